/*
 * Checks what DeviceManager builds for each system position: its devices and tower index ranges,
 * and which PLC item lists InitOpClinet subscribes. It also covers how the OPC link behaves in
 * DEBUG mode, on a bad URL, after a reconnect, and for reads and writes. UsePosition gives a
 * DeviceManager set up for the given position and run mode. The subscribed items are read from
 * private fields of DeviceManager and OpcClient by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Common;
using Com.TcPLC_UA;
using Com.Welrivex.Device;
using Xunit;
using static Program.Tests.TestSupport;

namespace Program.Tests
{
    public class DeviceManagerTests
    {
        private static int[] Indexes(List<GzBaseDevice> list) => list.Select(x => x.Index).ToArray();

        /// <summary>
        /// Inclusive at both ends: Range(23, 31) gives 23..31, nine indexes.
        /// </summary>
        private static int[] Range(int from, int to) => Enumerable.Range(from, to - from + 1).ToArray();

        [Fact]
        public void EachPositionGetsItsDevicesAndTowerRanges()
        {
            // 21 devices: Md itself plus its 20 main and rail towers; this position has no shared
            // tower list.
            var dm = UsePosition(EmSysPosition.MD);
            Assert.Null(dm.GtList);
            Assert.Equal(1 + 20, dm.AllDevices.Count);
            Assert.Contains(dm.Md, dm.AllDevices);
            Assert.All(dm.Md.Gt.GtMainList.Concat(dm.Md.Gt.GtRailList), x => Assert.Contains(x, dm.AllDevices));

            dm = UsePosition(EmSysPosition.BBM);
            // BBM has all 31 towers plus two further devices, 33 in all; MainBBm holds towers
            // 1–12.
            Assert.Equal(Range(1, 31), Indexes(dm.GtList));
            Assert.Equal(Range(1, 12), Indexes(dm.MainBBm.GtMainList));
            Assert.NotNull(dm.BBm.Cap);
            Assert.Equal(31 + 2, dm.AllDevices.Count);

            dm = UsePosition(EmSysPosition.TOP);
            Assert.Equal(Range(23, 31), Indexes(dm.TopFhj.MainGt.MainList));
            Assert.Equal(14, dm.TopFhj.TopGt.GtTopList.Count);
            // TOP has 31 towers, TopFhj and its 14 top towers; TopFhj's main-line towers are
            // 23–31.
            Assert.Equal(31 + 1 + 14, dm.AllDevices.Count);
            Assert.Null(dm.TBmFhj);

            dm = UsePosition(EmSysPosition.TBmFhj);
            Assert.Equal(Range(23, 31), Indexes(dm.TBmFhj.MainGt.MainList));
            // Unlike BBm at the BBM position, TBm here has no Cap.
            Assert.Null(dm.TBm.Cap);
            Assert.Equal(31 + 2, dm.AllDevices.Count);

            dm = UsePosition(EmSysPosition.Main);
            Assert.Equal(Range(13, 22), Indexes(dm.Ym.MainGt.MainList));
            Assert.Equal(15, dm.Ym.Rwl.AxisList.Count);
            // Main has 31 towers plus three devices, with Batch right after the towers at index
            // 31; Ym's main-line towers are 13–22.
            Assert.Equal(31 + 3, dm.AllDevices.Count);
            Assert.Same(dm.Batch, dm.AllDevices[31]);
            Assert.Null(dm.Md);
        }

        private static Dictionary<string, string> Subscribed(DeviceManager dm)
        {
            // Reads DeviceManager's private OPC client, then that client's connection parameters,
            // whose SubscribeItems map item names to NodeIds.
            var client = typeof(DeviceManager).GetField("_client", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dm);
            var param = (ConnectParam)typeof(OpcClient).GetField("_param", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
            return param.SubscribeItems;
        }

        private static string[] Names(params List<PlcItemConfigVm>[] lists) => lists.SelectMany(x => x).Select(x => x.ItemName).OrderBy(x => x).ToArray();

        [Fact]
        public void InitOpClinetSubscribesThePositionsListsAndConnects()
        {
            var dm = UsePosition(EmSysPosition.Main);
            dm.InitOpClinet();
            Assert.True(dm.OpcConnection);
            var items = Subscribed(dm);
            Assert.Equal(Names(PlcItemGtHelper.PlcItemList, PlcItemMainHelper.PlcItemList, PlcItemMainHelper.DB_QtyItemList,
                PlcItemYmHelper.PlcItemList, PlcItemYm2Helper.PlcItemList, PlcItemMainHelper.YmItemList), items.Keys.OrderBy(x => x).ToArray());
            // A NodeId is "ns=3;s=" followed by the item name.
            Assert.Equal("ns=3;s=YM_ST_P49", items["YM_ST_P49"]);
            // 各处理类判断的 818 个项都在某个列表中
            Assert.Equal(818, Names(PlcItemGtHelper.PlcItemList, PlcItemMdHelper.PlcItemList, PlcItemTopFhjHelper.PlcItemList, PlcItemTBmFhjHelper.PlcItemList,
                PlcItemMainBBmHelper.PlcItemList, PlcItemMainHelper.PlcItemList, PlcItemMainHelper.DB_QtyItemList, PlcItemMainHelper.TBmItemList,
                PlcItemMainHelper.YmItemList, PlcItemYm2Helper.PlcItemList, PlcItemYmHelper.PlcItemList).Distinct().Count());

            dm = UsePosition(EmSysPosition.TOP);
            dm.InitOpClinet();
            // TOP and TBmFhj each add their own list and share TBmItemList from PlcItemMainHelper.
            Assert.Equal(Names(PlcItemGtHelper.PlcItemList, PlcItemTopFhjHelper.PlcItemList, PlcItemMainHelper.TBmItemList), Subscribed(dm).Keys.OrderBy(x => x).ToArray());

            dm = UsePosition(EmSysPosition.TBmFhj);
            dm.InitOpClinet();
            Assert.Equal(Names(PlcItemGtHelper.PlcItemList, PlcItemTBmFhjHelper.PlcItemList, PlcItemMainHelper.TBmItemList), Subscribed(dm).Keys.OrderBy(x => x).ToArray());

            dm = UsePosition(EmSysPosition.BBM);
            dm.InitOpClinet();
            // BBM adds its own list to the tower list; MD subscribes only its own list.
            Assert.Equal(Names(PlcItemGtHelper.PlcItemList, PlcItemMainBBmHelper.PlcItemList), Subscribed(dm).Keys.OrderBy(x => x).ToArray());

            dm = UsePosition(EmSysPosition.MD);
            dm.InitOpClinet();
            Assert.Equal(Names(PlcItemMdHelper.PlcItemList), Subscribed(dm).Keys.OrderBy(x => x).ToArray());
        }

        [Fact]
        public void OpcLinkIsAbsentInDebugAndFailsOnABadUrl()
        {
            var dm = UsePosition(EmSysPosition.Main, EmSysRunModel.DEBUG);
            dm.InitOpClinet();
            // DEBUG opens no link, and ReConnectOpc does not open one either.
            Assert.False(dm.OpcConnection);
            dm.ReConnectOpc();
            Assert.False(dm.OpcConnection);

            dm = UsePosition(EmSysPosition.Main);
            // OpcClient rejects a URL that is not an absolute opc.tcp one; InitOpClinet shows this
            // only through OpcConnection staying false.
            SysParam.OpcUrl = "http://127.0.0.1/";
            dm.InitOpClinet();
            Assert.False(dm.OpcConnection);
        }

        [Fact]
        public void ReConnectOpcKeepsTheLinkAndItsSubscriptions()
        {
            var dm = UsePosition(EmSysPosition.Main);
            dm.InitOpClinet();
            // After the reconnect, a write still reaches the model, so the subscription survived.
            dm.ReConnectOpc();
            Assert.True(dm.OpcConnection);
            dm.WriteItemValue("ns=3;s=MAIN_DBQTY_P01", (short)12);
            WaitFor(() => dm.Main.DbQty.P01 == 12);
        }

        [Fact]
        public void ItemValuesAreWrittenAndReadBack()
        {
            var dm = UsePosition(EmSysPosition.Main);
            dm.InitOpClinet();
            Assert.True(dm.WriteItemValue("ns=3;s=MAIN_PA_P07", 2.5f));
            // A float 2.5 written is read back as the double 2.5.
            Assert.Equal(2.5, dm.ReadItemValue<double>("ns=3;s=MAIN_PA_P07"));
            Assert.True(dm.WriteItemValueArray("ns=3;s=Main_GT_P_RunArray", new[] { true, false, true }));
            Assert.Equal(new[] { true, false, true }, dm.ReadItemValueArray<bool>("ns=3;s=Main_GT_P_RunArray"));
            // A node that was never written has no value; the failure reaches the caller as an
            // Exception whose message starts with the NodeId.
            var ex = Assert.Throws<Exception>(() => dm.ReadItemValue<int>("ns=3;s=NoValue"));
            Assert.StartsWith("读取NodeId:ns=3;s=NoValue 的值异常", ex.Message);
        }

        [Fact]
        public void ReadAndWriteFailWhenNotConnected()
        {
            var dm = UsePosition(EmSysPosition.Main, EmSysRunModel.DEBUG);
            dm.InitOpClinet();
            // Without a link, writes return false and reads throw with "未连接" in the message.
            Assert.False(dm.WriteItemValue("ns=3;s=MAIN_PA_P07", 1f));
            Assert.False(dm.WriteItemValueArray("ns=3;s=Main_GT_P_RunArray", new[] { true }));
            Assert.Contains("未连接", Assert.Throws<Exception>(() => dm.ReadItemValue<int>("ns=3;s=MAIN_PA_P07")).Message);
            Assert.Contains("未连接", Assert.Throws<Exception>(() => dm.ReadItemValueArray<int>("ns=3;s=MAIN_PA_P07")).Message);
        }
    }
}
