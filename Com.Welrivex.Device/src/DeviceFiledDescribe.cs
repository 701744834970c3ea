namespace Com.Welrivex.Device
{
    /// <summary>
    /// Describes one device property by its code, display name and type.
    /// </summary>
    public class DeviceFiledDescribe
    {
        /// <summary>
        /// 属性编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 属性名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 属性类型
        /// </summary>
        public EmDeviceFiledDescribeType Type { get; set; }
    }
}
