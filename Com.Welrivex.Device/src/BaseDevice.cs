/*
 * Device models that mirror PLC state for the line's screens. BaseDevice supplies code, name, a
 * status list and two overridable hooks; each derived device holds the entity groups its PLC items
 * are read into. Most groups are created with the device and exposed get-only, so a reader can
 * keep a reference that stays valid while the values are refreshed in place. The few settable
 * members (Cap, GtMainList, the tower lists) are filled by the factories in DeviceFactory or by
 * the caller. GzBaseDevice models one light tower and is reused by the main line, the top
 * laminator and the stacker.
 */
using System.Collections.Generic;
using Com.Welrivex.Db.Entity.YmEntity;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// 设备基类
    /// </summary>
    public class BaseDevice
    {
        /// <summary>
        /// 设备编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 设备状态列表
        /// </summary>
        public List<DeviceStatus> StatusList { get; set; }

        /// <summary>
        /// 执行设备查询
        /// </summary>
        public virtual void DoDeviceQuery()
        {
        }

        /// <summary>
        /// 获取界面绘制的数据项；没有对应数据项时不显示
        /// </summary>
        public virtual DrawFiledVm GetDarwFiledResult(string filedCode)
        {
            // Default for devices with nothing to draw. It returns the requested code with IsShow
            // false and an empty value, never null, so a screen can ask any device for any code.
            return new DrawFiledVm() { Code = filedCode, IsShow = false, Value = string.Empty };
        }
    }

    /// <summary>
    /// 设备事件基类
    /// </summary>
    public class DeviceEvent
    {
    }

    /// <summary>
    /// S7 PLC 连接参数
    /// </summary>
    public class PlcConnectParam
    {
        /// <summary>
        /// PLC的标识
        /// </summary>
        public int PlcIndex { get; set; }

        /// <summary>
        /// PLC地址
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// 是否已连接
        /// </summary>
        public bool Connection { get; set; }
    }

    /// <summary>
    /// 电膜设备（S7 PLC），BBM 与 TBM
    /// </summary>
    public class BmBaseDevice : PlcDevice
    {
        /// <summary>
        /// SL and Cm always exist. Cap has a setter and stays null unless set; BBmDeviceFactory
        /// sets it and TBmDeviceFactory does not, so code reading Cap on the TBM device has to
        /// allow for null.
        /// </summary>
        public BmSlEntity SL { get; } = new BmSlEntity();
        public BmCapEntity Cap { get; set; }
        public BmCmEntity Cm { get; } = new BmCmEntity();
    }

    /// <summary>
    /// 光塔（工位）设备
    /// </summary>
    public class GzBaseDevice : BaseDevice
    {
        /// <summary>
        /// Index is the number given by GzFactory.CreateList: 1 to 31 on the main line, 50 to 63 on
        /// the top laminator, and 0 to 9 in the stacker lists.
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// The fault, run and goods flags sit beside per-tower array items such as
        /// Main_GT_P_FaultArray, Main_GT_P_RunArray and Main_GT_P_HaveGoodsArray.
        /// </summary>
        public bool IsFault { get; set; }
        public bool IsRun { get; set; }
        public bool HaveGoods { get; set; }
        public bool IsReflection { get; set; }
        /// <summary>
        /// Float speed; the stacker item list includes per-tower speed arrays (MD_GM05_SpeedArray,
        /// MD_GR05_SpeedArray).
        /// </summary>
        public float Speed { get; set; }
    }

    /// <summary>
    /// BBM 主线设备
    /// </summary>
    public class MainBBmDevice : BaseDevice
    {
        /// <summary>
        /// Settable and null until assigned; CreateMainBBm does not fill it.
        /// </summary>
        public List<GzBaseDevice> GtMainList { get; set; }
        public bool R_6_O { get; set; }
        /// <summary>
        /// A short, the same width as Batch.CompleteQty and the qty argument of
        /// BatchService.UpdateCompleteQty.
        /// </summary>
        public short P_ProductCount { get; set; }
        /// <summary>
        /// P01 to P28 match the MAIN_BBM_P01 to P28 item names by number. Most are bool, but P17
        /// and P28 are short and P24 and P25 are double, so values for those items must be
        /// converted to these types.
        /// </summary>
        public bool P01_LJ1 { get; set; }
        public bool P02_LJ1 { get; set; }
        public bool P03_LJ1 { get; set; }
        public bool P04_LJ1 { get; set; }
        public bool P05_LJ2 { get; set; }
        public bool P06_LJ2 { get; set; }
        public bool P07_LJ2 { get; set; }
        public bool P08_LJ2 { get; set; }
        public bool P09_CXJ { get; set; }
        public bool P10_CXJ { get; set; }
        public bool P11_CXJ { get; set; }
        public bool P12_JXQ { get; set; }
        public bool P13_JXQ { get; set; }
        public bool P14_JXQ { get; set; }
        public bool P15_JXQ { get; set; }
        public bool P16_Stop { get; set; }
        public short P17_CXJ { get; set; }
        public bool P18_CXJ { get; set; }
        public bool P19_CXJ { get; set; }
        public bool P20_CXJ { get; set; }
        public bool P21_CXJ { get; set; }
        public bool P22_CXJ { get; set; }
        public bool P23_CXJ { get; set; }
        public double P24_CXJ { get; set; }
        public double P25_CXJ { get; set; }
        public bool P26_CXJ { get; set; }
        public bool P27_CXJ { get; set; }
        public short P28_CXJ { get; set; }
        /// <summary>
        /// JT_LJ and P53_BM pair with MAIN_BBM_JT_LJ and MAIN_BBM_DBQTY_P53, the last two entries
        /// in PlcItemMainBBmHelper.
        /// </summary>
        public bool JT_LJ { get; set; }
        public bool P53_BM { get; set; }
    }

    /// <summary>
    /// 主控设备
    /// </summary>
    public class MainDevice : BaseDevice
    {
        public MainDbQtyEntity DbQty { get; } = new MainDbQtyEntity();
        public MainParamEntity Param { get; } = new MainParamEntity();
    }

    /// <summary>
    /// 码垛机设备
    /// </summary>
    public class MdDevice : BaseDevice
    {
        /// <summary>
        /// Every group is created with the device; MdjFactory only adds the two tower lists inside
        /// Gt.
        /// </summary>
        public MdComEntity MdCom { get; } = new MdComEntity();
        public MdAxisEntity ClampAxis1 { get; } = new MdAxisEntity();
        public MdAxisEntity ClampAxis2 { get; } = new MdAxisEntity();
        public MdAxisEntity LiftAxis1 { get; } = new MdAxisEntity();
        public MdAxisEntity LiftAxis2 { get; } = new MdAxisEntity();
        public MdAxisEntity TravelAxis1 { get; } = new MdAxisEntity();
        public MdAxisEntity TravelAxis2 { get; } = new MdAxisEntity();
        public MdBlockInfoEntity BlockInfo { get; } = new MdBlockInfoEntity();
        public MdWorkInfoEntity WorkInfo { get; } = new MdWorkInfoEntity();
        /// <summary>
        /// Six pallet slots, matching the _1 to _6 suffixes on the MD_P01 to MD_P06 pallet items.
        /// </summary>
        public MdPalletEntity Pallet1 { get; } = new MdPalletEntity();
        public MdPalletEntity Pallet2 { get; } = new MdPalletEntity();
        public MdPalletEntity Pallet3 { get; } = new MdPalletEntity();
        public MdPalletEntity Pallet4 { get; } = new MdPalletEntity();
        public MdPalletEntity Pallet5 { get; } = new MdPalletEntity();
        public MdPalletEntity Pallet6 { get; } = new MdPalletEntity();
        public MdGtEntity Gt { get; } = new MdGtEntity();
        /// <summary>
        /// Fixed at 32 flags and get-only, so an update overwrites elements rather than replacing
        /// the array.
        /// </summary>
        public bool[] ErrorList { get; } = new bool[32];
        public MdTriangEntity Triang { get; } = new MdTriangEntity();
        public MdLimitEntity Limit { get; } = new MdLimitEntity();
    }

    /// <summary>
    /// 玻镁板复合机（单膜替边）设备
    /// </summary>
    public class TBmFhjDevice : BaseDevice
    {
        public TBmGtMainEntity MainGt { get; } = new TBmGtMainEntity();
        public TBmCompentParam Para { get; } = new TBmCompentParam();
        public TBmValveEntity Valve { get; } = new TBmValveEntity();
        public bool P01_Emergency { get; set; }
        /// <summary>
        /// The same fixed 32-flag layout as MdDevice.ErrorList.
        /// </summary>
        public bool[] ErrorArray { get; } = new bool[32];
        /// <summary>
        /// CwSf and CeSf share one axis type, just as the TBM item names split into TBM_CW_* and
        /// TBM_CE_* groups.
        /// </summary>
        public TBmCompentAxis CwSf { get; } = new TBmCompentAxis();
        public TBmCompentAxis CeSf { get; } = new TBmCompentAxis();
    }

    /// <summary>
    /// 上面板复合机设备
    /// </summary>
    public class TopFhjDevice : BaseDevice
    {
        /// <summary>
        /// The tower list inside TopGt is assigned by FhjTopFactory.CreateTopFhj with 14 towers.
        /// </summary>
        public TopGtEntity TopGt { get; } = new TopGtEntity();
        /// <summary>
        /// Reuses the main-tower entity type of TBmFhjDevice.
        /// </summary>
        public TBmGtMainEntity MainGt { get; } = new TBmGtMainEntity();
        public TopFhjCompentParam Param { get; } = new TopFhjCompentParam();
        public TopFhjCompentStatus Status { get; } = new TopFhjCompentStatus();
        public TopFhjCompentAxis CwSf { get; } = new TopFhjCompentAxis();
        public TopFhjCompentAxis CeSf { get; } = new TopFhjCompentAxis();
        public TopFhjInputEntity Input { get; } = new TopFhjInputEntity();
        public TopFhjOutputEntity Output { get; } = new TopFhjOutputEntity();
        public TopFhjErrorEntity Error { get; } = new TopFhjErrorEntity();
    }

    /// <summary>
    /// 岩棉支线设备
    /// </summary>
    public class YmDevice : BaseDevice
    {
        public YmMainGtEntity MainGt { get; } = new YmMainGtEntity();
        public YmMrParaEntity MrPara { get; } = new YmMrParaEntity();
        public YmMrDB_ToChasingEntity MrDb { get; } = new YmMrDB_ToChasingEntity();
        /// <summary>
        /// Rwl.AxisList is filled by YmFactory with 15 axes, in the order its summary lists.
        /// </summary>
        public YmRwlCompent Rwl { get; } = new YmRwlCompent();
        public YmStatus1Entity Status1 { get; } = new YmStatus1Entity();
        public YmStatus2Entity Status2 { get; } = new YmStatus2Entity();
        public YmParaEntity Para { get; } = new YmParaEntity();
        public YmParaMainEntity ParaMain { get; } = new YmParaMainEntity();
    }
}
