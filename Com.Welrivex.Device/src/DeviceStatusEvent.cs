namespace Com.Welrivex.Device
{
    /// <summary>
    /// 设备状态发生变化
    /// </summary>
    public class DeviceStatusEvent : DeviceEvent
    {
        /// <summary>
        /// 状态编码
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// 状态类型
        /// </summary>
        public int StatusTypeInt { get; set; }

        /// <summary>
        /// 是否生效，仅在true的情况下赋值
        /// </summary>
        public bool IsAffect { get; set; }

        /// <summary>
        /// 状态值
        /// </summary>
        public bool Status { get; set; }
    }
}
