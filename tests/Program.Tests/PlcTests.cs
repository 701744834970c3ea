/*
 * Runs the S7 connection handshake through DeviceManager against the simulated PLC for the BBM and
 * TBmFhj positions. Each test first rebuilds DeviceManager with UsePosition and then calls
 * InitPlcClinet. Writes go through WriteS7Plc by PLC index and tag name, and the values are read
 * back from the position's device object. Flags that change asynchronously are polled with WaitFor
 * rather than asserted at once.
 */
using System.Threading;
using Com.Common;
using Com.Welrivex.Device;
using Xunit;
using static Program.Tests.TestSupport;

namespace Program.Tests
{
    /// <summary>
    /// S7 连接经 DeviceManager 走模拟PLC的握手
    /// </summary>
    public class PlcTests
    {
        [Fact]
        public void BbmHandshakeStoresSizesAndCyclesTheFlags()
        {
            var dm = UsePosition(EmSysPosition.BBM);
            var param = new PlcConnectParam() { PlcIndex = DeviceManager.BBmPlcIndex, Ip = SysParam.BBmPlcIp };
            dm.InitPlcClinet(param);
            var d = dm.BBm;
            Assert.True(param.Connection);
            Assert.True(dm.PlcConnection(DeviceManager.BBmPlcIndex));
            // Right after connecting, all three request flags are expected to be up.
            Assert.True(d.SL.SlCapRequsetFlag && d.SL.SlRequestFlag && d.Cap.CapRequestFlag);

            // WriteS7Plc returns true on success, and the int 1150 is read back as the float
            // field.
            Assert.True(dm.WriteS7Plc(DeviceManager.BBmPlcIndex, "BMM_Cm05_ProductWidth", 1150));
            Assert.Equal(1150f, d.Cm.Cm05_ProductWidth);

            dm.WriteS7Plc(DeviceManager.BBmPlcIndex, "BMM_Cap04_WriteRequestAction", true);
            dm.WriteS7Plc(DeviceManager.BBmPlcIndex, "BMM_SL04_WriteRequestAction", true);
            // Setting both write-request actions must echo them and also raise both finish flags.
            WaitFor(() => d.Cap.CapWriteRequestAction && d.Cap.CapFinishFlag && d.SL.SlWriteRequestAction && d.SL.SlFinishFlag);

            dm.WriteS7Plc(DeviceManager.BBmPlcIndex, "BMM_SL06_W_ID", 499);
            dm.WriteS7Plc(DeviceManager.BBmPlcIndex, "BMM_SL05_WriteFinishAction", true);
            // With ID 499 the finish action first drops the request flag, and the next wait
            // expects it to come back up.
            WaitFor(() => d.SL.SlWriteFinishAction && !d.SL.SlRequestFlag);
            WaitFor(() => d.SL.SlRequestFlag);

            // 线号到 500 后不再请求
            dm.WriteS7Plc(DeviceManager.BBmPlcIndex, "BMM_SL06_W_ID", 500);
            dm.WriteS7Plc(DeviceManager.BBmPlcIndex, "BMM_SL05_WriteFinishAction", true);
            WaitFor(() => !d.SL.SlRequestFlag);
            // The 3.5 s wait gives the request flag time to come back as it did for 499, and it
            // must stay down.
            Thread.Sleep(3500);
            Assert.False(d.SL.SlRequestFlag);
        }

        [Fact]
        public void TbmHasNoGripperAndTakesEveryOtherIndex()
        {
            var dm = UsePosition(EmSysPosition.TBmFhj);
            dm.InitPlcClinet(new PlcConnectParam() { PlcIndex = DeviceManager.TBmPlcIndex, Ip = SysParam.TBmPlcIp });
            Assert.True(dm.TBm.SL.SlRequestFlag);
            // TBm has no Cap device at all.
            Assert.Null(dm.TBm.Cap);
            Assert.True(dm.WriteS7Plc(9, "BMM_Cm02_BmWidth", 1220.5));
            // 1220.5 is exactly representable as a float, so an exact comparison holds.
            Assert.Equal(1220.5f, dm.TBm.Cm.Cm02_BmWidth);
        }
    }
}
