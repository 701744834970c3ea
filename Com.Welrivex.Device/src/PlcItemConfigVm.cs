namespace Com.Welrivex.Device
{
    /// <summary>
    /// PLC配置项
    /// </summary>
    public class PlcItemConfigVm
    {
        /// <summary>
        /// PLC的标识
        /// </summary>
        public int PlcIndex { get; set; }

        /// <summary>
        /// PLC项的名称
        /// </summary>
        public string ItemName { get; set; }


        /// <summary>
        /// 点位编号
        /// </summary>
        public string NodeId { get; set; }

        /// <summary>
        ///长度
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// Defaults to true, so an item is subscribed unless NeedRead is set false; DeviceManager
        /// filters subscriptions on this flag.
        /// </summary>
        private bool _needRead=true;
        /// <summary>
        /// 是否单独读
        /// </summary>
        public bool NeedRead { get => _needRead; set => _needRead = value; }
    }
}
