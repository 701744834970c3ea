namespace Com.Welrivex.Device
{
    /// <summary>
    /// Each call picks the PLC by plcIndex, and GetConnection and WriteValue report their result as
    /// a bool.
    /// </summary>
    public interface IPlcManager
    {
        /// <summary>
        /// 获取连接状态
        /// </summary>
        /// <param name="plcIndex"></param>
        /// <returns></returns>
        bool GetConnection(int plcIndex);

        /// <summary>
        /// 初始化Plc连接
        /// </summary>
        /// <param name="param"></param>
        void InitPlc(PlcConnectParam param);

        /// <summary>
        /// 写Plc数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="plcIndex"></param>
        /// <param name="nodeId"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        bool WriteValue<T>(int plcIndex, string nodeId, T data);
    }
}
