namespace Com.Welrivex.Device
{
    /// <summary>
    /// Holds the current and previous value of one status flag, so a change shows as Status
    /// differing from LastStatus.
    /// </summary>
    public class DeviceStatus
    {
        /// <summary>
        /// 状态编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 状态类型
        /// </summary>
        public EmDeviceStatusType Type { get; set; }


        /// <summary>
        /// 当前状态
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 上一次状态
        /// </summary>
        public bool LastStatus { get; set; }
    }
}
