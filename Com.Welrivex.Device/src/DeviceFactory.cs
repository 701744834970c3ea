/*
 * Builds the device objects with fixed codes and names, and fills the lists their constructors
 * leave unset. GzFactory.CreateList is the shared tower builder: the main line, the top laminator
 * and the stacker each get a run of consecutively numbered towers. PlcManagerFactory chooses which
 * PLC manager the program talks to.
 */
using System.Collections.Generic;
using System.Linq;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// 光塔工厂
    /// </summary>
    public static class GzFactory
    {
        /// <summary>
        /// 主线光塔的数量，按主控PLC数组的顺序编号 1..31
        /// </summary>
        public const int GtCount = 31;

        /// <summary>
        /// 创建主线光塔
        /// </summary>
        public static List<GzBaseDevice> Create()
        {
            // Gives GT01 to GT31 with Index 1 to 31.
            return CreateList("GT", 1, GtCount);
        }

        /// <summary>
        /// 创建一组编号连续的光塔
        /// </summary>
        internal static List<GzBaseDevice> CreateList(string code, int firstIndex, int count)
        {
            // The code pads the number to two digits. ("TOP_GT", 50, 14) gives TOP_GT50 to
            // TOP_GT63, and ("MD_GM", 0, 10) gives MD_GM00 to MD_GM09. Numbers past 99 print three
            // digits. A count of 0 gives an empty list, and a negative count throws
            // ArgumentOutOfRangeException.
            return Enumerable.Range(firstIndex, count)
                .Select(i => new GzBaseDevice() { Code = code + i.ToString("00"), Name = i + "号光塔", Index = i })
                .ToList();
        }
    }

    /// <summary>
    /// BBM设备工厂
    /// </summary>
    public static class BBmDeviceFactory
    {
        /// <summary>
        /// 创建下部电膜设备，带抓手信号
        /// </summary>
        public static BmBaseDevice Create()
        {
            // Only this factory sets Cap, so the BBM device carries gripper signals and the TBM
            // one does not.
            return new BmBaseDevice() { Code = "BBM", Name = "下部电膜设备", Cap = new BmCapEntity() };
        }

        /// <summary>
        /// 创建BBM主设备
        /// </summary>
        public static MainBBmDevice CreateMainBBm()
        {
            return new MainBBmDevice() { Code = "MainBBm", Name = "BBM主设备" };
        }
    }

    /// <summary>
    /// 单电膜设备工厂
    /// </summary>
    public static class TBmDeviceFactory
    {
        /// <summary>
        /// 创建单电膜设备，没有抓手信号
        /// </summary>
        public static BmBaseDevice Create()
        {
            // Cap stays null here.
            return new BmBaseDevice() { Code = "TBM", Name = "单电膜设备" };
        }
    }

    /// <summary>
    /// 复合机工厂
    /// </summary>
    public static class FhjTopFactory
    {
        /// <summary>
        /// 创建上面板复合机，光塔编号 50..63 对应 GtTopList[0..13]
        /// </summary>
        public static TopFhjDevice CreateTopFhj()
        {
            var d = new TopFhjDevice() { Code = "TopFhj", Name = "上面板复合机" };
            // Towers 50 to 63 land at positions 0 to 13, so position equals tower number minus 50.
            d.TopGt.GtTopList = GzFactory.CreateList("TOP_GT", 50, 14);
            return d;
        }

        /// <summary>
        /// 创建玻镁板复合机（单膜替边）
        /// </summary>
        public static TBmFhjDevice CreateBmFhj()
        {
            return new TBmFhjDevice() { Code = "TBmFhj", Name = "玻镁板复合机" };
        }
    }

    /// <summary>
    /// 码垛机工厂
    /// </summary>
    public static class MdjFactory
    {
        /// <summary>
        /// 创建码垛机；光塔的 Index 是其在PLC数组中的位置
        /// </summary>
        public static MdDevice Create()
        {
            var d = new MdDevice() { Code = "MD", Name = "码垛机" };
            // Both lists start at 0, so each tower's Index equals its position in the PLC array.
            d.Gt.GtMainList = GzFactory.CreateList("MD_GM", 0, 10);
            d.Gt.GtRailList = GzFactory.CreateList("MD_GR", 0, 10);
            return d;
        }
    }

    /// <summary>
    /// 主控设备工厂
    /// </summary>
    public static class MainFactory
    {
        /// <summary>
        /// 创建主控设备
        /// </summary>
        public static MainDevice Create()
        {
            return new MainDevice() { Code = "Main", Name = "主控" };
        }
    }

    /// <summary>
    /// 岩棉支线工厂
    /// </summary>
    public static class YmFactory
    {
        /// <summary>
        /// 创建岩棉支线；往返线轴依次为 LiftAxis、FoamUpper、FoamLower、FoamUpward、SepTravelAxis、Reinforce1..10
        /// </summary>
        public static YmDevice Create()
        {
            var d = new YmDevice() { Code = "Ym", Name = "岩棉支线" };
            // Creates 15 separate instances, one per axis; each axis is identified by its position
            // in the list, not by a name.
            d.Rwl.AxisList = Enumerable.Range(0, 15).Select(i => new YmRwlAxisEntity()).ToList();
            return d;
        }
    }

    /// <summary>
    /// PLC管理对象工厂
    /// </summary>
    public static class PlcManagerFactory
    {
        /// <summary>
        /// BBM和TBM的S7 PLC不在此处，使用模拟PLC
        /// </summary>
        public static IPlcManager Create()
        {
            // Every call builds a new PlcTestManager; no other manager type is returned.
            return new PlcTestManager();
        }
    }
}
