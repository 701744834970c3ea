namespace Com.Welrivex.Device
{
    /// <summary>
    /// PLC设备，S7协议和基恩士协议的设备
    /// </summary>
    public class PlcDevice : BaseDevice
    {
        /// <summary>
        /// 执行查询
        /// </summary>
        public override void DoDeviceQuery()
        {
            // The common status query always runs before the device-specific query, so overrides
            // of DoDeviceSpaiclQuery run after it.
            CommonDeviceQuery();
            DoDeviceSpaiclQuery();
        }

        /// <summary>
        /// 具体设备查询
        /// </summary>
        protected virtual void DoDeviceSpaiclQuery()
        {

        }
        /// <summary>
        /// 对状态进行特殊的处理
        /// </summary>
        /// <param name="s"></param>
        protected virtual void DoStatusSpaicl(DeviceStatus s)
        {

        }


        /// <summary>
        /// 通用的设备查询
        /// </summary>
        protected void CommonDeviceQuery()
        {
            DeviceStatusQuery();
        }

        /// <summary>
        /// 执行设备状态查询
        /// </summary>
        private void DeviceStatusQuery()
        {
            // A device without a status list skips the status query.
            if (StatusList == null) return;
        }
    }
}
