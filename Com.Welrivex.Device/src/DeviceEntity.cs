/*
 * Plain data classes that group the values of each machine section: signals, parameters, axis
 * states, work steps and the like. None of them has methods or checks, so every property starts at
 * its type's default (false, 0 or null) and holds whatever a caller last assigned. The composite
 * classes create their nested entities and fixed-size arrays once, with the object, through
 * get-only properties, so callers fill them in place rather than replacing them. The GzBaseDevice
 * lists and AxisList are settable and start null until assigned. Field widths differ on purpose
 * (short, ushort, int, float, double), so a type change alters the range a value can hold.
 */
using System.Collections.Generic;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// BBM 抓手（Cap）交互信号
    /// </summary>
    public class BmCapEntity
    {
        /// <summary>
        /// Each flag and action boolean is a separate property that starts false, and nothing here
        /// keeps a request flag and its matching action in step.
        /// </summary>
        public bool CapRequestFlag { get; set; }
        public bool CapWriteRequestAction { get; set; }
        public bool CapFinishFlag { get; set; }
        public bool CapWriteFinishAction { get; set; }
        /// <summary>
        /// As a short, CapFinishId holds only -32768 to 32767, and an explicit cast from a larger
        /// int wraps instead of failing, e.g. 32768 becomes -32768.
        /// </summary>
        public short CapFinishId { get; set; }
    }

    /// <summary>
    /// BBM 板材尺寸写入值
    /// </summary>
    public class BmCmEntity
    {
        /// <summary>
        /// Single-precision floats keep about seven significant digits, so a value such as 1234.567
        /// survives while more decimal places are rounded away.
        /// </summary>
        public float Cm02_BmWidth { get; set; }
        public float Cm03_BmHeight { get; set; }
        public float Cm04_ProductLength { get; set; }
        public float Cm05_ProductWidth { get; set; }
        public float Cm06_ProProductLength { get; set; }
    }

    /// <summary>
    /// BBM 上料（SL）交互信号
    /// </summary>
    public class BmSlEntity
    {
        /// <summary>
        /// SlCapRequsetFlag and SLCapFinishFlag keep their spelling and casing as declared;
        /// anything that binds to these members by name depends on those exact strings.
        /// </summary>
        public bool SlCapRequsetFlag { get; set; }
        public bool SlRequestFlag { get; set; }
        public bool SlWriteCapRequestAction { get; set; }
        public bool SLCapFinishFlag { get; set; }
        public bool SlWriteRequestAction { get; set; }
        public bool SlFinishFlag { get; set; }
        public bool SlWriteFinishAction { get; set; }
        /// <summary>
        /// SlFinishId has the same short range as CapFinishId, -32768 to 32767.
        /// </summary>
        public short SlFinishId { get; set; }
    }

    /// <summary>
    /// 主线数量数据（DBQTY）
    /// </summary>
    public class MainDbQtyEntity
    {
        /// <summary>
        /// The P numbers are labels, not a contiguous index: P10 to P27, P33 to P35, P41 to P43,
        /// P49 to P51, P54, P55, P57 and P58 do not exist. P01 to P09 and P28 are shorts.
        /// </summary>
        public short P01 { get; set; }
        public short P02 { get; set; }
        public short P03 { get; set; }
        public short P04 { get; set; }
        public short P05 { get; set; }
        public short P06 { get; set; }
        public short P07 { get; set; }
        public short P08 { get; set; }
        public short P09 { get; set; }
        public short P28 { get; set; }
        /// <summary>
        /// From P29 on the fields are floats; assigning one to a short member needs an explicit
        /// cast that truncates, e.g. 12.9 becomes 12.
        /// </summary>
        public float P29 { get; set; }
        public float P30 { get; set; }
        public float P31 { get; set; }
        public float P32 { get; set; }
        public float P36 { get; set; }
        public float P37 { get; set; }
        public float P38 { get; set; }
        public float P39 { get; set; }
        public float P40 { get; set; }
        public float P44 { get; set; }
        public float P45 { get; set; }
        public float P46 { get; set; }
        public float P47 { get; set; }
        public float P48 { get; set; }
        /// <summary>
        /// P52, P53 and P59 are booleans and P56 is a short, so this class mixes three value types
        /// after the float block.
        /// </summary>
        public bool P52 { get; set; }
        public bool P53 { get; set; }
        public short P56 { get; set; }
        public bool P59 { get; set; }
    }

    /// <summary>
    /// 主线参数（PA）
    /// </summary>
    public class MainParamEntity
    {
        /// <summary>
        /// P01 to P06 are shorts, P07 to P20 floats, P21 a double, P22 and P23 shorts, P24 and P25
        /// floats, and P26 and P27 shorts.
        /// </summary>
        public short P01 { get; set; }
        public short P02 { get; set; }
        public short P03 { get; set; }
        public short P04 { get; set; }
        public short P05 { get; set; }
        public short P06 { get; set; }
        public float P07 { get; set; }
        public float P08 { get; set; }
        public float P09 { get; set; }
        public float P10 { get; set; }
        public float P11 { get; set; }
        public float P12 { get; set; }
        public float P13 { get; set; }
        public float P14 { get; set; }
        public float P15 { get; set; }
        public float P16 { get; set; }
        public float P17 { get; set; }
        public float P18 { get; set; }
        public float P19 { get; set; }
        public float P20 { get; set; }
        /// <summary>
        /// P21 is the only double here, and arithmetic that mixes it with the float members is
        /// carried out in double.
        /// </summary>
        public double P21 { get; set; }
        public short P22 { get; set; }
        public short P23 { get; set; }
        public float P24 { get; set; }
        public float P25 { get; set; }
        public short P26 { get; set; }
        public short P27 { get; set; }
        /// <summary>
        /// Both arrays are get-only and allocated at length 10 when the object is built, so valid
        /// indexes are 0 to 9 and index 10 throws IndexOutOfRangeException; elements are changed in
        /// place, never the array itself.
        /// </summary>
        public float[] P_30_Array { get; } = new float[10];
        /// <summary>
        /// Elements start at 0, like every short field in this class.
        /// </summary>
        public short[] P_31_Array { get; } = new short[10];
    }

    /// <summary>
    /// 码垛机伺服轴
    /// </summary>
    public class MdAxisEntity
    {
        /// <summary>
        /// The AP-prefixed members and the P-prefixed members each count from 1 on their own, so
        /// AP1 and P01 are different fields.
        /// </summary>
        public bool AP1_Enable { get; set; }
        public bool AP2_Error { get; set; }
        public bool AP3_HomingDone { get; set; }
        public bool AP4_Ready { get; set; }
        public bool AP5_InSync { get; set; }
        public double AP6_ActualPos { get; set; }
        public double AP7_ActualWidth { get; set; }
        /// <summary>
        /// These six motion fields match SfAxisParamEntity member for member, yet the two classes
        /// are unrelated types, so values have to be copied field by field between them.
        /// </summary>
        public double P01_JogVelocity { get; set; }
        public double P02_JogACC { get; set; }
        public double P03_JogDEC { get; set; }
        public double P04_AbsVelocity { get; set; }
        public double P05_AbsACC { get; set; }
        public double P06_AbsDEC { get; set; }
        public double P07_ErrSubLength { get; set; }
    }

    /// <summary>
    /// 码垛机板块信息
    /// </summary>
    public class MdBlockInfoEntity
    {
        /// <summary>
        /// Two groups repeat one pattern, P01 to P04 with P_ and P05 to P08 with C_, each three
        /// doubles then a short.
        /// </summary>
        public double P01_P_Length { get; set; }
        public double P02_P_Width { get; set; }
        public double P03_P_Heigth { get; set; }
        /// <summary>
        /// P04_P_IsMale and P08_C_IsMale are shorts rather than booleans, so any value in the short
        /// range can be stored, not just 0 or 1.
        /// </summary>
        public short P04_P_IsMale { get; set; }
        public double P05_C_Length { get; set; }
        public double P06_C_Width { get; set; }
        public double P07_C_Heigth { get; set; }
        public short P08_C_IsMale { get; set; }
    }

    /// <summary>
    /// 码垛机公用信号
    /// </summary>
    public class MdComEntity
    {
        /// <summary>
        /// C00_Pasue and C07_Pause are two distinct properties; setting one leaves the other
        /// unchanged. The C numbers skip 08 to 10, 12, 13 and 17.
        /// </summary>
        public bool C00_Pasue { get; set; }
        public bool C01_LeftBlockReady { get; set; }
        public bool C02_RightBlockReady { get; set; }
        public bool C03_RemoveAlready { get; set; }
        public bool C04_EastUnitGripped { get; set; }
        public bool C05_WestUnitGripped { get; set; }
        public bool C06_AutoMode { get; set; }
        public bool C07_Pause { get; set; }
        public bool C11_Emergency { get; set; }
        public bool C14_AllowAuto { get; set; }
        /// <summary>
        /// C15 and C16 are doubles, while the counters that follow are shorts.
        /// </summary>
        public double C15_HeightSelect { get; set; }
        public double C16_HeightAdd { get; set; }
        public short C18_TotalCount { get; set; }
        /// <summary>
        /// C19_SingleOrDouble is a short, not a bool or enum, so nothing limits it to two values.
        /// </summary>
        public short C19_SingleOrDouble { get; set; }
    }

    /// <summary>
    /// 码垛机光塔
    /// </summary>
    public class MdGtEntity
    {
        /// <summary>
        /// Both lists are settable and start null; iterating or adding to one before it is assigned
        /// throws NullReferenceException.
        /// </summary>
        public List<GzBaseDevice> GtMainList { get; set; }
        public List<GzBaseDevice> GtRailList { get; set; }
        /// <summary>
        /// The two reflection flags are independent booleans, both false on a fresh instance.
        /// </summary>
        public bool P01_41_IsReflection { get; set; }
        public bool P02_43_IsReflection { get; set; }
    }

    /// <summary>
    /// 码垛机限位数据
    /// </summary>
    public class MdLimitEntity
    {
        /// <summary>
        /// WorkStep and Count are shorts, Height a double; none of them is range-checked.
        /// </summary>
        public short WorkStep { get; set; }
        public short Count { get; set; }
        public double Height { get; set; }
    }

    /// <summary>
    /// 码垛机托盘
    /// </summary>
    public class MdPalletEntity
    {
        /// <summary>
        /// P01, P03 and P05 are booleans, P02 a double, and P04 and P06 are shorts.
        /// </summary>
        public bool P01_Read { get; set; }
        public double P02_Height { get; set; }
        public bool P03_Finish { get; set; }
        public short P04_Count { get; set; }
        public bool P05_In { get; set; }
        public short P06_InTime { get; set; }
    }

    /// <summary>
    /// 码垛机三角数据
    /// </summary>
    public class MdTriangEntity
    {
        /// <summary>
        /// A, B and Width are three independent doubles; this class computes and enforces no
        /// relation between them.
        /// </summary>
        public double A { get; set; }
        public double B { get; set; }
        public double Width { get; set; }
    }

    /// <summary>
    /// 码垛机工作参数
    /// </summary>
    public class MdWorkInfoEntity
    {
        /// <summary>
        /// All eight values are doubles, and no ordering between the heights, widths and positions
        /// is checked here.
        /// </summary>
        public double P01_LiftZeroToRollerHeight { get; set; }
        public double P02_LiftMaxHeight { get; set; }
        public double P03_ClampAddWidth { get; set; }
        public double P04_LiftSaftyPos { get; set; }
        public double P05_LiftZeroToPlateHeight { get; set; }
        public double P06_PlateHeight { get; set; }
        public double P07_RollerToPlateWidth { get; set; }
        public double P08_ClampReleaseWidth { get; set; }
    }

    /// <summary>
    /// 复合机伺服轴运动参数
    /// </summary>
    public class SfAxisParamEntity
    {
        /// <summary>
        /// TBmCompentParam and TopFhjCompentParam each hold three separate instances of this class,
        /// so filling one axis's settings leaves the other two unchanged.
        /// </summary>
        public double P01_JogVelocity { get; set; }
        public double P02_JogACC { get; set; }
        public double P03_JogDEC { get; set; }
        public double P04_AbsVelocity { get; set; }
        public double P05_AbsACC { get; set; }
        public double P06_AbsDEC { get; set; }
    }

    /// <summary>
    /// 复合机伺服轴状态
    /// </summary>
    public class SfAxisStateEntity
    {
        /// <summary>
        /// P05_Position is the only double; the other five are booleans that start false.
        /// MdAxisEntity and YmRwlAxisEntity hold similar fields under other names and types.
        /// </summary>
        public bool P01_Enable { get; set; }
        public bool P02_Error { get; set; }
        public bool P03_HomeDone { get; set; }
        public bool P04_AxisReady { get; set; }
        public double P05_Position { get; set; }
        public bool P06_InSync { get; set; }
    }

    /// <summary>
    /// 玻镁板复合机板块参数
    /// </summary>
    public class TBmBlockEntity
    {
        /// <summary>
        /// Five doubles, all 0 until assigned.
        /// </summary>
        public double P01 { get; set; }
        public double P02 { get; set; }
        public double P03 { get; set; }
        public double P04 { get; set; }
        public double P05 { get; set; }
    }

    /// <summary>
    /// 玻镁板复合机一组伺服轴
    /// </summary>
    public class TBmCompentAxis
    {
        /// <summary>
        /// Each axis gets its own instance when the group is built, and the get-only properties
        /// keep that instance for the group's lifetime; TopFhjCompentAxis inherits all three
        /// unchanged.
        /// </summary>
        public SfAxisStateEntity LeftAxis { get; } = new SfAxisStateEntity();
        public SfAxisStateEntity TravelAxis { get; } = new SfAxisStateEntity();
        public SfAxisStateEntity TurnAxis { get; } = new SfAxisStateEntity();
    }

    /// <summary>
    /// 玻镁板复合机参数
    /// </summary>
    public class TBmCompentParam
    {
        /// <summary>
        /// All seven parts are created eagerly, so none is ever null; Lift, Travel and Turn are
        /// three distinct SfAxisParamEntity objects.
        /// </summary>
        public TBmWorkStepEntity WorkStep { get; } = new TBmWorkStepEntity();
        public TBmBlockEntity Block { get; } = new TBmBlockEntity();
        public TBmInfoEntity Info { get; } = new TBmInfoEntity();
        public SfAxisParamEntity Lift { get; } = new SfAxisParamEntity();
        public SfAxisParamEntity Travel { get; } = new SfAxisParamEntity();
        public SfAxisParamEntity Turn { get; } = new SfAxisParamEntity();
        /// <summary>
        /// CWM is the only member named in capitals; it holds four independent booleans.
        /// </summary>
        public TBmCwmEntity CWM { get; } = new TBmCwmEntity();
    }

    /// <summary>
    /// 玻镁板复合机 CWM 信号
    /// </summary>
    public class TBmCwmEntity
    {
        /// <summary>
        /// Each flag starts false and is set only by callers.
        /// </summary>
        public bool P01 { get; set; }
        public bool P02 { get; set; }
        public bool P03 { get; set; }
        public bool P04 { get; set; }
    }

    /// <summary>
    /// 主线光塔信号（复合机段）
    /// </summary>
    public class TBmGtMainEntity
    {
        /// <summary>
        /// MainList is settable and starts null, while the flags below are plain booleans.
        /// </summary>
        public List<GzBaseDevice> MainList { get; set; }
        public bool R_26 { get; set; }
        public bool R_28 { get; set; }
        public bool JT_31 { get; set; }
        public bool SW_31 { get; set; }
        public bool P1 { get; set; }
        public bool P2 { get; set; }
        public bool P3 { get; set; }
        public bool P4 { get; set; }
        public bool P5 { get; set; }
        public bool P6 { get; set; }
        public bool P7 { get; set; }
        /// <summary>
        /// P8 is the only short in this class; P1 to P7 are booleans.
        /// </summary>
        public short P8 { get; set; }
    }

    /// <summary>
    /// 玻镁板复合机信息参数
    /// </summary>
    public class TBmInfoEntity
    {
        /// <summary>
        /// Fourteen doubles, P01 to P14, with no checks between them.
        /// </summary>
        public double P01 { get; set; }
        public double P02 { get; set; }
        public double P03 { get; set; }
        public double P04 { get; set; }
        public double P05 { get; set; }
        public double P06 { get; set; }
        public double P07 { get; set; }
        public double P08 { get; set; }
        public double P09 { get; set; }
        public double P10 { get; set; }
        public double P11 { get; set; }
        public double P12 { get; set; }
        public double P13 { get; set; }
        public double P14 { get; set; }
    }

    /// <summary>
    /// 玻镁板复合机电磁阀
    /// </summary>
    public class TBmValveEntity
    {
        /// <summary>
        /// Each of the four arrays is get-only with 16 elements, indexes 0 to 15, and all start
        /// false. No code here converts between the arrays and the short fields P05 to P09.
        /// </summary>
        public bool[] P01_Array { get; } = new bool[16];
        public bool[] P02_Array { get; } = new bool[16];
        public bool[] P03_Array { get; } = new bool[16];
        public bool[] P04_Array { get; } = new bool[16];
        public short P05 { get; set; }
        public short P06 { get; set; }
        public short P07 { get; set; }
        public short P08 { get; set; }
        public short P09 { get; set; }
    }

    /// <summary>
    /// 玻镁板复合机工步
    /// </summary>
    public class TBmWorkStepEntity
    {
        /// <summary>
        /// Four shorts, each limited to -32768 to 32767.
        /// </summary>
        public short P01 { get; set; }
        public short P02 { get; set; }
        public short P03 { get; set; }
        public short P04 { get; set; }
    }

    /// <summary>
    /// 上面板复合机一组伺服轴，与玻镁板复合机相同
    /// </summary>
    public class TopFhjCompentAxis : TBmCompentAxis
    {
    }

    /// <summary>
    /// 上面板复合机参数
    /// </summary>
    public class TopFhjCompentParam
    {
        /// <summary>
        /// The member is spelled WorkSetp and its type TopFhjWorkSetpEntity; both names have to be
        /// used exactly as written.
        /// </summary>
        public TopFhjWorkSetpEntity WorkSetp { get; } = new TopFhjWorkSetpEntity();
        public TopFhjInfoEntity Info { get; } = new TopFhjInfoEntity();
        /// <summary>
        /// P01_TopSpeed is the only settable member here, a plain float, while the other members
        /// are get-only objects created with the instance.
        /// </summary>
        public float P01_TopSpeed { get; set; }
        /// <summary>
        /// TravelAxis, LiftAxis and TurnAxis are separate SfAxisParamEntity instances, listed in a
        /// different order than in TBmCompentParam.
        /// </summary>
        public SfAxisParamEntity TravelAxis { get; } = new SfAxisParamEntity();
        public SfAxisParamEntity LiftAxis { get; } = new SfAxisParamEntity();
        public SfAxisParamEntity TurnAxis { get; } = new SfAxisParamEntity();
    }

    /// <summary>
    /// 上面板复合机状态
    /// </summary>
    public class TopFhjCompentStatus
    {
        /// <summary>
        /// All four status groups are allocated with the object and cannot be replaced, only
        /// updated in place.
        /// </summary>
        public TopFhjStatusComEntity Com { get; } = new TopFhjStatusComEntity();
        public TopFhjStatusLjjEntity Ljj { get; } = new TopFhjStatusLjjEntity();
        public TopFhjStatusStopEntity Stop { get; } = new TopFhjStatusStopEntity();
        public TopFhjStatusCxjEntity Cxj { get; } = new TopFhjStatusCxjEntity();
    }

    /// <summary>
    /// 上面板复合机故障
    /// </summary>
    public class TopFhjErrorEntity
    {
        /// <summary>
        /// E01 to E10 are independent booleans, so a fresh instance has none of them set.
        /// </summary>
        public bool E01 { get; set; }
        public bool E02 { get; set; }
        public bool E03 { get; set; }
        public bool E04 { get; set; }
        public bool E05 { get; set; }
        public bool E06 { get; set; }
        public bool E07 { get; set; }
        public bool E08 { get; set; }
        public bool E09 { get; set; }
        public bool E10 { get; set; }
    }

    /// <summary>
    /// 上面板复合机信息参数
    /// </summary>
    public class TopFhjInfoEntity
    {
        /// <summary>
        /// P01 to P17 are doubles, P18 is a short, P19 and P20 are floats, and P21 and P22 are
        /// doubles again.
        /// </summary>
        public double P01 { get; set; }
        public double P02 { get; set; }
        public double P03 { get; set; }
        public double P04 { get; set; }
        public double P05 { get; set; }
        public double P06 { get; set; }
        public double P07 { get; set; }
        public double P08 { get; set; }
        public double P09 { get; set; }
        public double P10 { get; set; }
        public double P11 { get; set; }
        public double P12 { get; set; }
        public double P13 { get; set; }
        public double P14 { get; set; }
        public double P15 { get; set; }
        public double P16 { get; set; }
        public double P17 { get; set; }
        /// <summary>
        /// Among the doubles, P18 alone is a short and truncates any fraction assigned through a
        /// cast.
        /// </summary>
        public short P18 { get; set; }
        public float P19 { get; set; }
        public float P20 { get; set; }
        public double P21 { get; set; }
        public double P22 { get; set; }
    }

    /// <summary>
    /// 上面板复合机输入信号
    /// </summary>
    public class TopFhjInputEntity
    {
        /// <summary>
        /// Both arrays are get-only with 16 elements, indexes 0 to 15, and start all false.
        /// </summary>
        public bool[] EastXpSignalArray { get; } = new bool[16];
        public bool[] WestXpSignalArray { get; } = new bool[16];
        /// <summary>
        /// The three Cxj flags are independent booleans; nothing prevents more than one from being
        /// true at once.
        /// </summary>
        public bool CxjRunFlag { get; set; }
        public bool CxjFaultFlag { get; set; }
        public bool CxjCutFlag { get; set; }
    }

    /// <summary>
    /// 上面板复合机输出信号
    /// </summary>
    public class TopFhjOutputEntity
    {
        /// <summary>
        /// DLQG is a lone boolean, separate from the two 16-element arrays that follow.
        /// </summary>
        public bool DLQG { get; set; }
        public bool[] EastDCF_SignalArray { get; } = new bool[16];
        public bool[] WestDCF_SignalArray { get; } = new bool[16];
        /// <summary>
        /// The Auto, Pause and Stop flags for Ljj and Cxj are independent, so the class allows any
        /// combination, including Auto and Stop together.
        /// </summary>
        public bool LjjAuto { get; set; }
        public bool LjjPause { get; set; }
        public bool LjjStop { get; set; }
        public bool CxjAuto { get; set; }
        public bool CxjStop { get; set; }
        public bool CxjPause { get; set; }
    }

    /// <summary>
    /// 上面板复合机公用状态
    /// </summary>
    public class TopFhjStatusComEntity
    {
        /// <summary>
        /// SC_01 to SC_08 are eight independent booleans that start false.
        /// </summary>
        public bool SC_01_AutoRequest { get; set; }
        public bool SC_02_AutoMode { get; set; }
        public bool SC_03_InFlag { get; set; }
        public bool SC_04_ReadyFlag { get; set; }
        public bool SC_05_PutFinishFlag { get; set; }
        public bool SC_06_AllowAuto { get; set; }
        public bool SC_07_AllowWest { get; set; }
        public bool SC_08_AllowEast { get; set; }
    }

    /// <summary>
    /// 上面板复合机插芯机状态
    /// </summary>
    public class TopFhjStatusCxjEntity
    {
        /// <summary>
        /// P01_Num is a short, P02 to P07 are booleans, and P08 is a double.
        /// </summary>
        public short P01_Num { get; set; }
        public bool P02 { get; set; }
        public bool P03 { get; set; }
        public bool P04 { get; set; }
        public bool P05 { get; set; }
        public bool P06 { get; set; }
        public bool P07 { get; set; }
        public double P08 { get; set; }
    }

    /// <summary>
    /// 上面板复合机连接机状态
    /// </summary>
    public class TopFhjStatusLjjEntity
    {
        /// <summary>
        /// Only P01 and P02 carry a suffix; P03 to P06 are unlabeled booleans.
        /// </summary>
        public bool S_LJJ_P01_GzRun { get; set; }
        public bool S_LJJ_P02_GzFault { get; set; }
        public bool S_LJJ_P03 { get; set; }
        public bool S_LJJ_P04 { get; set; }
        public bool S_LJJ_P05 { get; set; }
        public bool S_LJJ_P06 { get; set; }
    }

    /// <summary>
    /// 上面板复合机停止状态
    /// </summary>
    public class TopFhjStatusStopEntity
    {
        /// <summary>
        /// ST_04 and ST_07 do not exist, so the numbers skip; six booleans in total.
        /// </summary>
        public bool ST_01 { get; set; }
        public bool ST_02 { get; set; }
        public bool ST_03 { get; set; }
        public bool ST_05 { get; set; }
        public bool ST_06 { get; set; }
        public bool ST_08 { get; set; }
    }

    /// <summary>
    /// 上面板复合机工步
    /// </summary>
    public class TopFhjWorkSetpEntity
    {
        /// <summary>
        /// West and East step values sit in separate shorts, as do the two requested steps, and
        /// nothing ties a requested step to a current one.
        /// </summary>
        public short P01_West { get; set; }
        public short P02_East { get; set; }
        public short P03_RequestWestSetp { get; set; }
        public short P04_RequestEastSetp { get; set; }
        public double P05_Length { get; set; }
        public double P06_Width { get; set; }
        public double P07_Height { get; set; }
        /// <summary>
        /// P08_HaveBm is a short, not a bool, so it can hold any short value.
        /// </summary>
        public short P08_HaveBm { get; set; }
    }

    /// <summary>
    /// 上面板复合机光塔
    /// </summary>
    public class TopGtEntity
    {
        /// <summary>
        /// GtTopList is settable and starts null, so it must be assigned before use.
        /// </summary>
        public List<GzBaseDevice> GtTopList { get; set; }
        public bool P01_55_2_IsReflection { get; set; }
        /// <summary>
        /// P02_Qg61 and P02_Qg63 share the P02 prefix but are two separate properties.
        /// </summary>
        public bool P02_Qg61_IsReflection { get; set; }
        public bool P02_Qg63_IsReflection { get; set; }
    }

    /// <summary>
    /// 主线光塔信号（岩棉段）
    /// </summary>
    public class YmMainGtEntity
    {
        /// <summary>
        /// MainList starts null; the six booleans after it start false.
        /// </summary>
        public List<GzBaseDevice> MainList { get; set; }
        public bool R_19_OUT { get; set; }
        public bool R_20_OUT { get; set; }
        public bool JT_21 { get; set; }
        public bool JT_FH { get; set; }
        public bool SW_20 { get; set; }
        public bool Ym_Ready { get; set; }
    }

    /// <summary>
    /// 岩棉支线参数
    /// </summary>
    public class YmParaEntity
    {
        /// <summary>
        /// P04, P07 and P13 are 32-bit ints, and every other member is a float.
        /// </summary>
        public float P01 { get; set; }
        public float P02 { get; set; }
        public float P03 { get; set; }
        public int P04 { get; set; }
        public float P05 { get; set; }
        public float P06 { get; set; }
        public int P07 { get; set; }
        public float P08 { get; set; }
        public float P09 { get; set; }
        public float P10 { get; set; }
        public float P11 { get; set; }
        public float P12 { get; set; }
        public int P13 { get; set; }
        public float P14 { get; set; }
        public float P15 { get; set; }
        public float P16 { get; set; }
        public float P17 { get; set; }
        public float P18 { get; set; }
        public float P19 { get; set; }
        public float P20 { get; set; }
        public float P21 { get; set; }
        public float P22 { get; set; }
        public float P23 { get; set; }
        public float P24 { get; set; }
        public float P25 { get; set; }
        public float P26 { get; set; }
    }

    /// <summary>
    /// 岩棉支线主参数
    /// </summary>
    public class YmParaMainEntity
    {
        /// <summary>
        /// P45 is the only unsigned field here, ranging 0 to 65535; P46 to P48 are shorts and P49
        /// to P53 floats.
        /// </summary>
        public ushort P45 { get; set; }
        public short P46 { get; set; }
        public short P47 { get; set; }
        public short P48 { get; set; }
        public float P49 { get; set; }
        public float P50 { get; set; }
        public float P51 { get; set; }
        public float P52 { get; set; }
        public float P53 { get; set; }
    }

    /// <summary>
    /// 往返线轴
    /// </summary>
    public class YmRwlAxisEntity
    {
        /// <summary>
        /// Numbering starts at P03, and P07_ActualPos is the only double.
        /// </summary>
        public bool P03_Enable { get; set; }
        public bool P04_Error { get; set; }
        public bool P05_HomeDone { get; set; }
        public bool P06_Ready { get; set; }
        public double P07_ActualPos { get; set; }
        public bool P08_Brake { get; set; }
    }

    /// <summary>
    /// 往返线
    /// </summary>
    public class YmRwlCompent
    {
        /// <summary>
        /// Error and HmJg are created with the object, while AxisList is settable and stays null
        /// until assigned, so code has to check it before iterating.
        /// </summary>
        public YmRwlErrorEntity Error { get; } = new YmRwlErrorEntity();
        public YmRwlHmJgEntity HmJg { get; } = new YmRwlHmJgEntity();
        public List<YmRwlAxisEntity> AxisList { get; set; }
    }

    /// <summary>
    /// 往返线故障
    /// </summary>
    public class YmRwlErrorEntity
    {
        /// <summary>
        /// P03_Array has 16 elements, indexes 0 to 15, and sits among eight scalar booleans.
        /// </summary>
        public bool P01 { get; set; }
        public bool P02 { get; set; }
        public bool[] P03_Array { get; } = new bool[16];
        public bool P04 { get; set; }
        public bool P05 { get; set; }
        public bool P06 { get; set; }
        public bool P07 { get; set; }
        public bool P08 { get; set; }
        public bool P09 { get; set; }
    }

    /// <summary>
    /// 往返线荷物架
    /// </summary>
    public class YmRwlHmJgEntity
    {
        /// <summary>
        /// P01_Array has 16 get-only elements, and P02 is a separate flag.
        /// </summary>
        public bool[] P01_Array { get; } = new bool[16];
        public bool P02 { get; set; }
    }

    /// <summary>
    /// 岩棉支线状态（开关量）
    /// </summary>
    public class YmStatus1Entity
    {
        /// <summary>
        /// The class holds 33 booleans, P01 to P24 and then P38 to P46; the numbers in between do
        /// not exist here.
        /// </summary>
        public bool P01 { get; set; }
        public bool P02 { get; set; }
        public bool P03 { get; set; }
        public bool P04 { get; set; }
        public bool P05 { get; set; }
        public bool P06 { get; set; }
        public bool P07 { get; set; }
        public bool P08 { get; set; }
        public bool P09 { get; set; }
        public bool P10 { get; set; }
        public bool P11 { get; set; }
        public bool P12 { get; set; }
        public bool P13 { get; set; }
        public bool P14 { get; set; }
        public bool P15 { get; set; }
        public bool P16 { get; set; }
        public bool P17 { get; set; }
        public bool P18 { get; set; }
        public bool P19 { get; set; }
        public bool P20 { get; set; }
        public bool P21 { get; set; }
        public bool P22 { get; set; }
        public bool P23 { get; set; }
        public bool P24 { get; set; }
        public bool P38 { get; set; }
        public bool P39 { get; set; }
        public bool P40 { get; set; }
        public bool P41 { get; set; }
        public bool P42 { get; set; }
        public bool P43 { get; set; }
        public bool P44 { get; set; }
        public bool P45 { get; set; }
        public bool P46 { get; set; }
    }

    /// <summary>
    /// 岩棉支线状态（数值）
    /// </summary>
    public class YmStatus2Entity
    {
        /// <summary>
        /// P48 to P50 are ints, P51 a bool, P52 and P53 ushorts, P54 to P57 shorts, and P58 to P73
        /// floats.
        /// </summary>
        public int P48 { get; set; }
        public int P49 { get; set; }
        public int P50 { get; set; }
        public bool P51 { get; set; }
        /// <summary>
        /// P52 and P53 are unsigned, so they cannot hold a negative value; an unchecked cast from
        /// -1 gives 65535.
        /// </summary>
        public ushort P52 { get; set; }
        public ushort P53 { get; set; }
        public short P54 { get; set; }
        public short P55 { get; set; }
        public short P56 { get; set; }
        public short P57 { get; set; }
        public float P58 { get; set; }
        public float P59 { get; set; }
        public float P60 { get; set; }
        public float P61 { get; set; }
        public float P62 { get; set; }
        public float P63 { get; set; }
        public float P64 { get; set; }
        public float P65 { get; set; }
        public float P66 { get; set; }
        public float P67 { get; set; }
        public float P68 { get; set; }
        public float P69 { get; set; }
        public float P70 { get; set; }
        public float P71 { get; set; }
        public float P72 { get; set; }
        public float P73 { get; set; }
    }
}
