/*
 * Connects a DeviceManager at one position, writes PLC items through it and waits until the device
 * model shows each value. There is one test per position. OpcClient notifies the clients that
 * subscribed the written node, and the handlers map item names onto towers, lines and parameter
 * objects. Array items are spread element by element, and several boolean items are held inverted
 * in the model.
 */
using System.Linq;
using Com.Common;
using Com.Welrivex.Device;
using Xunit;
using static Program.Tests.TestSupport;

namespace Program.Tests
{
    /// <summary>
    /// 写入PLC项后，通知经替身和各处理类到达设备模型
    /// </summary>
    public class NotificationTests
    {
        private static DeviceManager Connected(EmSysPosition position)
        {
            var dm = UsePosition(position);
            dm.InitOpClinet();
            return dm;
        }

        /// <summary>
        /// Adds the namespace part of the NodeId and fails the test if the write is refused, as it
        /// is without a link.
        /// </summary>
        private static void Write<T>(DeviceManager dm, string item, T value) => Assert.True(dm.WriteItemValue("ns=3;s=" + item, value));

        private static void WriteArray<T>(DeviceManager dm, string item, T[] value) => Assert.True(dm.WriteItemValueArray("ns=3;s=" + item, value));

        [Fact]
        public void MainPositionUpdatesTowersMainLineAndRockWool()
        {
            var dm = Connected(EmSysPosition.Main);
            // 31 alternating values starting with true: element 2 is true and element 1 is false,
            // as checked on GtList below.
            WriteArray(dm, "Main_GT_P_RunArray", Enumerable.Range(0, 31).Select(i => i % 2 == 0).ToArray());
            // Item number 31 lands on GtList[30], the last of the 31 towers.
            Write(dm, "Main_GT_P_Reflection_31", true);
            Write(dm, "MAIN_DBQTY_P29", 1.5f);
            // Ten shorts 1..10 fill P_31_Array, so element 9 holds 10.
            WriteArray(dm, "MAIN_PA_MAIN_P31_Array", Enumerable.Range(1, 10).Select(i => (short)i).ToArray());
            // Written false, yet JT_21 is expected true: the model holds this signal inverted, as
            // it does P16_Stop, JT_31, P01_Emergency and C11_Emergency below.
            Write(dm, "MAIN_YM_JT_21", false);
            Write(dm, "YM_ST_P48", 7);
            Write(dm, "YM_ST_P49", 8);
            // Reinforce10 fills AxisList[14], the last of the 15 axes.
            Write(dm, "YM_RWL_AX_Reinforce10_P07", 12.5);
            Write(dm, "YM_PA_P45", (ushort)45);
            WriteArray(dm, "YM_MR_Para_C01_P02", new short[] { 1, 2, 3, 4 });

            WaitFor(() => dm.GtList[30].IsReflection && dm.Ym.ParaMain.P45 == 45 && dm.Ym.MrPara.C01_P02_Array[3] == 4);
            WaitFor(() => dm.GtList[2].IsRun && !dm.GtList[1].IsRun && dm.Main.DbQty.P29 == 1.5f && dm.Main.Param.P_31_Array[9] == 10);
            WaitFor(() => dm.Ym.MainGt.JT_21 && dm.Ym.Status2.P48 == 7 && dm.Ym.Status2.P49 == 8 && dm.Ym.Rwl.AxisList[14].P07_ActualPos == 12.5);
        }

        [Fact]
        public void BbmPositionUpdatesMainBBm()
        {
            var dm = Connected(EmSysPosition.BBM);
            Write(dm, "Main_GT_P_Reflection_6_2", true);
            Write(dm, "MAIN_BBM_P16", false);
            Write(dm, "MAIN_BBM_P24", 2.25);
            Write(dm, "MAIN_BBM_DBQTY_P53", true);
            WaitFor(() => dm.MainBBm.R_6_O && dm.MainBBm.P16_Stop && dm.MainBBm.P24_CXJ == 2.25 && dm.MainBBm.P53_BM);
        }

        [Fact]
        public void TopPositionUpdatesTopFhjAndItsMainLineSignals()
        {
            var dm = Connected(EmSysPosition.TOP);
            Write(dm, "TOP_Gt_Reflection63", true);
            // Only the tenth of ten flags is set, so E10 is true and E09 false.
            WriteArray(dm, "TOP_ERROR_ARRAY", Enumerable.Range(0, 10).Select(i => i == 9).ToArray());
            Write(dm, "TOP_PA_P01_TopSpeed", 3.5f);
            Write(dm, "MAIN_TOP_JT_31", false);
            Write(dm, "MAIN_TOP_P8", (short)8);
            WaitFor(() => dm.TopFhj.TopGt.GtTopList[13].IsReflection && dm.TopFhj.Error.E10 && !dm.TopFhj.Error.E09);
            WaitFor(() => dm.TopFhj.Param.P01_TopSpeed == 3.5f && dm.TopFhj.MainGt.JT_31 && dm.TopFhj.MainGt.P8 == 8);
        }

        [Fact]
        public void TBmFhjPositionUpdatesTBmFhjAndItsMainLineSignals()
        {
            var dm = Connected(EmSysPosition.TBmFhj);
            Write(dm, "TBM_CWM_C02", true);
            Write(dm, "TBM_Axis_C01", false);
            // Of the 32 axis error flags, only the last is set.
            WriteArray(dm, "TBM_Axis_Err_Array", Enumerable.Range(0, 32).Select(i => i == 31).ToArray());
            Write(dm, "TBM_SF_C_P01_JogVelocity", 9.5);
            Write(dm, "MAIN_TOP_R_26_OUT", true);
            Write(dm, "TBM_CW_Turn06_InSync", true);
            WaitFor(() => dm.TBmFhj.Para.CWM.P02 && dm.TBmFhj.P01_Emergency && dm.TBmFhj.ErrorArray[31]);
            WaitFor(() => dm.TBmFhj.Para.Turn.P01_JogVelocity == 9.5 && dm.TBmFhj.MainGt.R_26 && dm.TBmFhj.CwSf.TurnAxis.P06_InSync);
        }

        [Fact]
        public void MdPositionUpdatesThePalletizer()
        {
            var dm = Connected(EmSysPosition.MD);
            WriteArray(dm, "MD_GM03_RunArray", Enumerable.Range(0, 10).Select(i => i == 9).ToArray());
            // Speeds 0..9, so rail tower 7 reads 7.
            WriteArray(dm, "MD_GR05_SpeedArray", Enumerable.Range(0, 10).Select(i => (float)i).ToArray());
            Write(dm, "MD_C11_Emergency", false);
            // All 40 errors are set, so every ErrorList entry must be true.
            WriteArray(dm, "MD_E01_Array", Enumerable.Repeat(true, 40).ToArray());
            Write(dm, "MD_L02_Height", 1.25);
            WaitFor(() => dm.Md.Gt.GtMainList[9].IsRun && !dm.Md.Gt.GtMainList[8].IsRun && dm.Md.Gt.GtRailList[7].Speed == 7f);
            WaitFor(() => dm.Md.MdCom.C11_Emergency && dm.Md.ErrorList.All(x => x) && dm.Md.Limit.Height == 1.25);
        }
    }
}
