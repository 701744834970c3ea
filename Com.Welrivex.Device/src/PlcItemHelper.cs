/*
 * Static lists of PLC item names for each machine, each turned into config entries by
 * PlcItemListBuilder so that a NodeId is always "ns=3;s=" followed by the item name. Each list is
 * built once, when its class is first used, and the same List instance is returned on every read.
 * A caller that adds to or removes from a list therefore changes it for every other reader.
 * Entries keep the order written. Renaming an item here changes the node the program addresses.
 */
using System.Collections.Generic;
using System.Linq;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// 由项名称生成PLC配置项，NodeId 为 ns=3;s=项名称
    /// </summary>
    internal static class PlcItemListBuilder
    {
        /// <summary>
        /// Duplicate names give duplicate entries, since nothing is merged. Calling with no names
        /// returns an empty list.
        /// </summary>
        internal static List<PlcItemConfigVm> Create(params string[] names)
        {
            // For example, "MD_L01_Count" gives ItemName MD_L01_Count and NodeId
            // ns=3;s=MD_L01_Count, the OPC UA text form of a string identifier in namespace index
            // 3. A null name would give the NodeId "ns=3;s=" with an empty identifier.
            return names.Select(n => new PlcItemConfigVm() { ItemName = n, NodeId = "ns=3;s=" + n }).ToList();
        }
    }

    /// <summary>
    /// 主线光塔PLC项
    /// </summary>
    public static class PlcItemGtHelper
    {
        /// <summary>
        /// 光塔项（Main_GT_*）
        /// </summary>
        public static List<PlcItemConfigVm> PlcItemList { get; } = PlcItemListBuilder.Create(
            "Main_GT_P_FaultArray", "Main_GT_P_RunArray", "Main_GT_P_HaveGoodsArray", "Main_GT_P_Reflection_1",
            "Main_GT_P_Reflection_2", "Main_GT_P_Reflection_3", "Main_GT_P_Reflection_4", "Main_GT_P_Reflection_6_1",
            "Main_GT_P_Reflection_6_2", "Main_GT_P_Reflection_7", "Main_GT_P_Reflection_8", "Main_GT_P_Reflection_9",
            "Main_GT_P_Reflection_10", "Main_GT_P_Reflection_11", "Main_GT_P_Reflection_12", "Main_GT_P_Reflection_13",
            "Main_GT_P_Reflection_14", "Main_GT_P_Reflection_15", "Main_GT_P_Reflection_16", "Main_GT_P_Reflection_17",
            "Main_GT_P_Reflection_18", "Main_GT_P_Reflection_19_I", "Main_GT_P_Reflection_19_O",
            "Main_GT_P_Reflection_20_I", "Main_GT_P_Reflection_20_O", "Main_GT_P_Reflection_21",
            "Main_GT_P_Reflection_22", "Main_GT_P_Reflection_23", "Main_GT_P_Reflection_24", "Main_GT_P_Reflection_25",
            "Main_GT_P_Reflection_26_I", "Main_GT_P_Reflection_27", "Main_GT_P_Reflection_28",
            "Main_GT_P_Reflection_29", "Main_GT_P_Reflection_30", "Main_GT_P_Reflection_31");
    }

    /// <summary>
    /// 码垛机PLC项
    /// </summary>
    public static class PlcItemMdHelper
    {
        /// <summary>
        /// 码垛机项（MD_*）
        /// </summary>
        public static List<PlcItemConfigVm> PlcItemList { get; } = PlcItemListBuilder.Create(
            "MD_C00_Pasue", "MD_C01_LeftBlockReady", "MD_C02_RightBlockReady", "MD_C03_RemoveAlready",
            "MD_C04_EastUnitGripped", "MD_C05_WestUnitGripped", "MD_C06_AutoMode", "MD_C07_Pause", "MD_C11_Emergency",
            "MD_C14_AllowAuto", "MD_C15_HeightSelect", "MD_C16_HeightAdd", "MD_C18_TotalCount",
            "MD_C19_SingleOrDouble", "MD_SF1_C_Enable", "MD_SF1_C_Error", "MD_SF1_C_HomingDone", "MD_SF1_C_Ready",
            "MD_SF1_C_InSync", "MD_SF1_C_ActualPos", "MD_SF1_C_P01_JogVelocity", "MD_SF1_C_P02_JogACC",
            "MD_SF1_C_P03_JogDEC", "MD_SF1_C_P04_AbsVelocity", "MD_SF1_C_P05_AbsACC", "MD_SF1_C_P06_AbsDEC",
            "MD_SF2_C_Enable", "MD_SF2_C_Error", "MD_SF2_C_HomingDone", "MD_SF2_C_Ready", "MD_SF2_C_InSync",
            "MD_SF2_C_ActualPos", "MD_SF2_C_ActualWidth", "MD_SF2_C_P01_JogVelocity", "MD_SF2_C_P02_JogACC",
            "MD_SF2_C_P03_JogDEC", "MD_SF2_C_P04_AbsVelocity", "MD_SF2_C_P05_AbsACC", "MD_SF2_C_P06_AbsDEC",
            "MD_SF2_C_P07_ErrSubLength", "MD_SF1_L_Enable", "MD_SF1_L_Error", "MD_SF1_L_HomingDone", "MD_SF1_L_Ready",
            "MD_SF1_L_InSync", "MD_SF1_L_ActualPos", "MD_SF1_L_P01_JogVelocity", "MD_SF1_L_P02_JogACC",
            "MD_SF1_L_P03_JogDEC", "MD_SF1_L_P04_AbsVelocity", "MD_SF1_L_P05_AbsACC", "MD_SF1_L_P06_AbsDEC",
            "MD_SF2_L_Enable", "MD_SF2_L_Error", "MD_SF2_L_HomingDone", "MD_SF2_L_Ready", "MD_SF2_L_InSync",
            "MD_SF2_L_ActualPos", "MD_SF2_L_P01_JogVelocity", "MD_SF2_L_P02_JogACC", "MD_SF2_L_P03_JogDEC",
            "MD_SF2_L_P04_AbsVelocity", "MD_SF2_L_P05_AbsACC", "MD_SF2_L_P06_AbsDEC", "MD_SF2_L_P07_ErrSubLength",
            "MD_SF1_T_Enable", "MD_SF1_T_Error", "MD_SF1_T_HomingDone", "MD_SF1_T_Ready", "MD_SF1_T_InSync",
            "MD_SF1_T_ActualPos", "MD_SF1_T_P01_JogVelocity", "MD_SF1_T_P02_JogACC", "MD_SF1_T_P03_JogDEC",
            "MD_SF1_T_P04_AbsVelocity", "MD_SF1_T_P05_AbsACC", "MD_SF1_T_P06_AbsDEC", "MD_SF2_T_Enable",
            "MD_SF2_T_Error", "MD_SF2_T_HomingDone", "MD_SF2_T_Ready", "MD_SF2_T_InSync", "MD_SF2_T_ActualPos",
            "MD_SF2_T_P01_JogVelocity", "MD_SF2_T_P02_JogACC", "MD_SF2_T_P03_JogDEC", "MD_SF2_T_P04_AbsVelocity",
            "MD_SF2_T_P05_AbsACC", "MD_SF2_T_P06_AbsDEC", "MD_SF2_T_P07_ErrSubLength", "MD_B01_P_Length",
            "MD_B02_P_Width", "MD_B03_P_Heigth", "MD_B04_P_IsMale", "MD_B05_P_Length", "MD_B06_P_Width",
            "MD_B07_P_Heigth", "MD_B08_P_IsMale", "MD_WI01_LiftZeroToRollerHeight", "MD_WI01_LiftMaxHeight",
            "MD_WI01_ClampAddWidth", "MD_WI01_LiftSaftyPos", "MD_WI01_LiftZeroToPlateHeight", "MD_WI01_PlateHeight",
            "MD_WI01_RollerToPlateWidth", "MD_WI01_ClampReleaseWidth", "MD_P01_1_Ready", "MD_P01_2_Ready",
            "MD_P01_3_Ready", "MD_P01_4_Ready", "MD_P01_5_Ready", "MD_P01_6_Ready", "MD_P02_1_Height",
            "MD_P04_1_Count", "MD_P02_2_Height", "MD_P04_2_Count", "MD_P02_3_Height", "MD_P04_3_Count",
            "MD_P02_4_Height", "MD_P04_4_Count", "MD_P02_5_Height", "MD_P04_5_Count", "MD_P02_6_Height",
            "MD_P04_6_Count", "MD_P03_1_Finish", "MD_P03_2_Finish", "MD_P03_3_Finish", "MD_P03_4_Finish",
            "MD_P03_5_Finish", "MD_P03_6_Finish", "MD_P06_1_InTime", "MD_P06_2_InTime", "MD_P06_3_InTime",
            "MD_P06_4_InTime", "MD_P06_5_InTime", "MD_P06_6_InTime", "MD_P05_1_In", "MD_P05_2_In", "MD_P05_3_In",
            "MD_P05_4_In", "MD_P05_5_In", "MD_P05_6_In", "MD_GM03_RunArray", "MD_GM04_FaultArray",
            "MD_GM05_SpeedArray", "MD_GM06_ReflectionArray", "MD_GM07_41_Reflection", "MD_GM08_43_Reflection",
            "MD_GR03_RunArray", "MD_GR04_FaultArray", "MD_GR05_SpeedArray", "MD_GR06_ReflectionArray", "MD_E01_Array",
            "MD_T02_A", "MD_T02_B", "MD_T03_Width", "MD_L00_WorkStep", "MD_L01_Count", "MD_L02_Height");
    }

    /// <summary>
    /// 上面板复合机PLC项
    /// </summary>
    public static class PlcItemTopFhjHelper
    {
        /// <summary>
        /// 上面板复合机项（TOP_*）
        /// </summary>
        public static List<PlcItemConfigVm> PlcItemList { get; } = PlcItemListBuilder.Create(
            "TOP_Gt_Reflection50", "TOP_Gt_Reflection51", "TOP_Gt_Reflection52", "TOP_Gt_Reflection53",
            "TOP_Gt_Reflection55_1", "TOP_Gt_Reflection56", "TOP_Gt_Reflection57", "TOP_Gt_Reflection58",
            "TOP_Gt_Reflection59", "TOP_Gt_Reflection60", "TOP_Gt_Reflection61", "TOP_Gt_Reflection62",
            "TOP_Gt_Reflection63", "TOP_Gt_Reflection55_2", "TOP_Gt_Reflection61_Qg", "TOP_Gt_Reflection63_Qg",
            "TOP_Gt_Run_Array", "TOP_Gt_Fault_Array", "TOP_Gt_Goods_Array", "TOP_PA_WS_P01", "TOP_PA_WS_P02",
            "TOP_PA_WS_P03", "TOP_PA_WS_P04", "TOP_PA_WS_P05", "TOP_PA_WS_P06", "TOP_PA_WS_P07", "TOP_PA_WS_P08",
            "TOP_PA_IN_P01", "TOP_PA_IN_P02", "TOP_PA_IN_P03", "TOP_PA_IN_P04", "TOP_PA_IN_P05", "TOP_PA_IN_P06",
            "TOP_PA_IN_P07", "TOP_PA_IN_P08", "TOP_PA_IN_P09", "TOP_PA_IN_P10", "TOP_PA_IN_P11", "TOP_PA_IN_P12",
            "TOP_PA_IN_P13", "TOP_PA_IN_P14", "TOP_PA_IN_P15", "TOP_PA_IN_P16", "TOP_PA_IN_P17", "TOP_PA_IN_P18",
            "TOP_PA_IN_P19", "TOP_PA_IN_P20", "TOP_PA_IN_P21", "TOP_PA_IN_P22", "TOP_PA_P01_TopSpeed",
            "TOP_SF_T_P01_JogVelocity", "TOP_SF_T_P02_JogACC", "TOP_SF_T_P03_JogDEC", "TOP_SF_T_P04_AbsVelocity",
            "TOP_SF_T_P05_AbsACC", "TOP_SF_T_P06_AbsDEC", "TOP_SF_L_P01_JogVelocity", "TOP_SF_L_P02_JogACC",
            "TOP_SF_L_P03_JogDEC", "TOP_SF_L_P04_AbsVelocity", "TOP_SF_L_P05_AbsACC", "TOP_SF_L_P06_AbsDEC",
            "TOP_SF_C_P01_JogVelocity", "TOP_SF_C_P02_JogACC", "TOP_SF_C_P03_JogDEC", "TOP_SF_C_P04_AbsVelocity",
            "TOP_SF_C_P05_AbsACC", "TOP_SF_C_P06_AbsDEC", "TOP_S_C_01_AutoRequest", "TOP_S_C_02_AutoMode",
            "TOP_S_C_03_InFlag", "TOP_S_C_04_ReadyFlag", "TOP_S_C_05_PutFinishFlag", "TOP_S_C_06_AllowAuto",
            "TOP_S_C_07_AllowWest", "TOP_S_C_08_AllowEast", "TOP_S_LJJ_P01_GzRun", "TOP_S_LJJ_P02_GzFault",
            "TOP_S_LJJ_P03", "TOP_S_LJJ_P04", "TOP_S_LJJ_P05", "TOP_S_LJJ_P06", "TOP_S_T_01", "TOP_S_T_02",
            "TOP_S_T_03", "TOP_S_T_05", "TOP_S_T_06", "TOP_S_T_08", "TOP_S_CXJ_P01_Num", "TOP_S_CXJ_P02",
            "TOP_S_CXJ_P03", "TOP_S_CXJ_P04", "TOP_S_CXJ_P05", "TOP_S_CXJ_P06", "TOP_S_CXJ_P07", "TOP_S_CXJ_P08",
            "TOP_CW_Travel01_Enable", "TOP_CW_Travel02_Error", "TOP_CW_Travel03_HomeDone", "TOP_CW_Travel04_Ready",
            "TOP_CW_Travel05_Position", "TOP_CW_LEFT01_Enable", "TOP_CW_LEFT02_Error", "TOP_CW_LEFT03_HomeDone",
            "TOP_CW_LEFT04_Ready", "TOP_CW_LEFT05_Position", "TOP_CW_Turn01_Enable", "TOP_CW_Turn02_Error",
            "TOP_CW_Turn03_HomeDone", "TOP_CW_Turn04_Ready", "TOP_CW_Turn05_Position", "TOP_CE_Travel01_Enable",
            "TOP_CE_Travel02_Error", "TOP_CE_Travel03_HomeDone", "TOP_CE_Travel04_Ready", "TOP_CE_Travel05_Position",
            "TOP_CE_LEFT01_Enable", "TOP_CE_LEFT02_Error", "TOP_CE_LEFT03_HomeDone", "TOP_CE_LEFT04_Ready",
            "TOP_CE_LEFT05_Position", "TOP_CE_Turn01_Enable", "TOP_CE_Turn02_Error", "TOP_CE_Turn03_HomeDone",
            "TOP_CE_Turn04_Ready", "TOP_CE_Turn05_Position", "TOP_InP_01_Array", "TOP_InP_02_Array", "TOP_InP_03",
            "TOP_InP_04", "TOP_InP_05", "TOP_OutP_01", "TOP_OutP_02_Array", "TOP_OutP_03_Array", "TOP_OutP_04",
            "TOP_OutP_05", "TOP_OutP_06", "TOP_OutP_07", "TOP_OutP_08", "TOP_OutP_09", "TOP_ERROR_ARRAY");
    }

    /// <summary>
    /// 玻镁板复合机PLC项
    /// </summary>
    public static class PlcItemTBmFhjHelper
    {
        /// <summary>
        /// 玻镁板复合机项（TBM_*）
        /// </summary>
        public static List<PlcItemConfigVm> PlcItemList { get; } = PlcItemListBuilder.Create(
            "TBM_PA_WS_P01", "TBM_PA_WS_P02", "TBM_PA_WS_P03", "TBM_PA_WS_P04", "TBM_PA_BI_P01", "TBM_PA_BI_P02",
            "TBM_PA_BI_P03", "TBM_PA_BI_P04", "TBM_PA_BI_P05", "TBM_PA_Info_P01", "TBM_PA_Info_P02", "TBM_PA_Info_P03",
            "TBM_PA_Info_P04", "TBM_PA_Info_P05", "TBM_PA_Info_P06", "TBM_PA_Info_P07", "TBM_PA_Info_P08",
            "TBM_PA_Info_P09", "TBM_PA_Info_P10", "TBM_PA_Info_P11", "TBM_PA_Info_P12", "TBM_PA_Info_P13",
            "TBM_PA_Info_P14", "TBM_SF_L_P01_JogVelocity", "TBM_SF_L_P02_JogACC", "TBM_SF_L_P03_JogDEC",
            "TBM_SF_L_P04_AbsVelocity", "TBM_SF_L_P05_AbsACC", "TBM_SF_L_P06_AbsDEC", "TBM_SF_T_P01_JogVelocity",
            "TBM_SF_T_P02_JogACC", "TBM_SF_T_P03_JogDEC", "TBM_SF_T_P04_AbsVelocity", "TBM_SF_T_P05_AbsACC",
            "TBM_SF_T_P06_AbsDEC", "TBM_SF_C_P01_JogVelocity", "TBM_SF_C_P02_JogACC", "TBM_SF_C_P03_JogDEC",
            "TBM_SF_C_P04_AbsVelocity", "TBM_SF_C_P05_AbsACC", "TBM_SF_C_P06_AbsDEC", "TBM_CWM_C01", "TBM_CWM_C02",
            "TBM_CWM_C03", "TBM_CWM_C04", "TBM_Axis_Valve_P01_Array", "TBM_Axis_Valve_P02_Array",
            "TBM_Axis_Valve_P03_Array", "TBM_Axis_Valve_P04_Array", "TBM_Axis_Valve_P05", "TBM_Axis_Valve_P06",
            "TBM_Axis_Valve_P07", "TBM_Axis_Valve_P08", "TBM_Axis_Valve_P09", "TBM_Axis_C01", "TBM_Axis_Err_Array",
            "TBM_CW_LEFT01_Enable", "TBM_CW_LEFT02_Error", "TBM_CW_LEFT03_HomeDone", "TBM_CW_LEFT04_Ready",
            "TBM_CW_LEFT05_Position", "TBM_CW_LEFT06_InSync", "TBM_CW_Travel01_Enable", "TBM_CW_Travel02_Error",
            "TBM_CW_Travel03_HomeDone", "TBM_CW_Travel04_Ready", "TBM_CW_Travel05_Position", "TBM_CW_Travel06_InSync",
            "TBM_CW_Turn01_Enable", "TBM_CW_Turn02_Error", "TBM_CW_Turn03_HomeDone", "TBM_CW_Turn04_Ready",
            "TBM_CW_Turn05_Position", "TBM_CW_Turn06_InSync", "TBM_CE_LEFT01_Enable", "TBM_CE_LEFT02_Error",
            "TBM_CE_LEFT03_HomeDone", "TBM_CE_LEFT04_Ready", "TBM_CE_LEFT05_Position", "TBM_CE_Travel01_Enable",
            "TBM_CE_Travel02_Error", "TBM_CE_Travel03_HomeDone", "TBM_CE_Travel04_Ready", "TBM_CE_Travel05_Position",
            "TBM_CE_Turn01_Enable", "TBM_CE_Turn02_Error", "TBM_CE_Turn03_HomeDone", "TBM_CE_Turn04_Ready",
            "TBM_CE_Turn05_Position");
    }

    /// <summary>
    /// BBM主设备PLC项
    /// </summary>
    public static class PlcItemMainBBmHelper
    {
        /// <summary>
        /// BBM主设备项（MAIN_BBM_*）
        /// </summary>
        public static List<PlcItemConfigVm> PlcItemList { get; } = PlcItemListBuilder.Create(
            "MAIN_BBM_P_ProductCount", "MAIN_BBM_P01", "MAIN_BBM_P02", "MAIN_BBM_P03", "MAIN_BBM_P04", "MAIN_BBM_P05",
            "MAIN_BBM_P06", "MAIN_BBM_P07", "MAIN_BBM_P08", "MAIN_BBM_P09", "MAIN_BBM_P10", "MAIN_BBM_P11",
            "MAIN_BBM_P12", "MAIN_BBM_P13", "MAIN_BBM_P14", "MAIN_BBM_P15", "MAIN_BBM_P16", "MAIN_BBM_P17",
            "MAIN_BBM_P18", "MAIN_BBM_P19", "MAIN_BBM_P20", "MAIN_BBM_P21", "MAIN_BBM_P22", "MAIN_BBM_P23",
            "MAIN_BBM_P24", "MAIN_BBM_P25", "MAIN_BBM_P26", "MAIN_BBM_P27", "MAIN_BBM_P28", "MAIN_BBM_JT_LJ",
            "MAIN_BBM_DBQTY_P53");
    }

    /// <summary>
    /// 主控PLC项
    /// </summary>
    public static class PlcItemMainHelper
    {
        /// <summary>
        /// 主线参数项（MAIN_PA_*）
        /// </summary>
        public static List<PlcItemConfigVm> PlcItemList { get; } = PlcItemListBuilder.Create(
            "MAIN_PA_P01", "MAIN_PA_P02", "MAIN_PA_P03", "MAIN_PA_P04", "MAIN_PA_P05", "MAIN_PA_P06", "MAIN_PA_P07",
            "MAIN_PA_P08", "MAIN_PA_P09", "MAIN_PA_P10", "MAIN_PA_P11", "MAIN_PA_P12", "MAIN_PA_P13", "MAIN_PA_P14",
            "MAIN_PA_P15", "MAIN_PA_P16", "MAIN_PA_P17", "MAIN_PA_P18", "MAIN_PA_P19", "MAIN_PA_P20", "MAIN_PA_P21",
            "MAIN_PA_P22", "MAIN_PA_P23", "MAIN_PA_P24", "MAIN_PA_P25", "MAIN_PA_P26", "MAIN_PA_P27",
            "MAIN_PA_MAIN_P30_Array", "MAIN_PA_MAIN_P31_Array");

        /// <summary>
        /// 主线数量项（MAIN_DBQTY_*）
        /// </summary>
        public static List<PlcItemConfigVm> DB_QtyItemList { get; } = PlcItemListBuilder.Create(
            "MAIN_DBQTY_P01", "MAIN_DBQTY_P02", "MAIN_DBQTY_P03", "MAIN_DBQTY_P04", "MAIN_DBQTY_P05", "MAIN_DBQTY_P06",
            "MAIN_DBQTY_P07", "MAIN_DBQTY_P08", "MAIN_DBQTY_P09", "MAIN_DBQTY_P28", "MAIN_DBQTY_P29", "MAIN_DBQTY_P30",
            "MAIN_DBQTY_P31", "MAIN_DBQTY_P32", "MAIN_DBQTY_P36", "MAIN_DBQTY_P37", "MAIN_DBQTY_P38", "MAIN_DBQTY_P39",
            "MAIN_DBQTY_P40", "MAIN_DBQTY_P44", "MAIN_DBQTY_P45", "MAIN_DBQTY_P46", "MAIN_DBQTY_P47", "MAIN_DBQTY_P48",
            "MAIN_DBQTY_P52", "MAIN_DBQTY_P53", "MAIN_DBQTY_P56", "MAIN_DBQTY_P59");

        /// <summary>
        /// 复合机段主线项（MAIN_TOP_*）
        /// </summary>
        public static List<PlcItemConfigVm> TBmItemList { get; } = PlcItemListBuilder.Create(
            "MAIN_TOP_R_26_OUT", "MAIN_TOP_R_28_OUT", "MAIN_TOP_JT_31", "MAIN_TOP_SW_31", "MAIN_TOP_P1", "MAIN_TOP_P2",
            "MAIN_TOP_P3", "MAIN_TOP_P4", "MAIN_TOP_P5", "MAIN_TOP_P6", "MAIN_TOP_P7", "MAIN_TOP_P8");

        /// <summary>
        /// 岩棉段主线项（MAIN_YM_*）
        /// </summary>
        public static List<PlcItemConfigVm> YmItemList { get; } = PlcItemListBuilder.Create(
            "MAIN_YM_JT_21", "MAIN_YM_R_19_OUT", "MAIN_YM_R_20_OUT", "MAIN_YM_JT_FH", "MAIN_YM_SW_20",
            "MAIN_YM_Ym_Redy");
    }

    /// <summary>
    /// 模笼PLC项
    /// </summary>
    public static class PlcItemYm2Helper
    {
        /// <summary>
        /// 模笼项（YM_MR_*）
        /// </summary>
        public static List<PlcItemConfigVm> PlcItemList { get; } = PlcItemListBuilder.Create(
            "YM_MR_Para_C01_P01", "YM_MR_Para_C01_P02", "YM_MR_Para_C01_P03", "YM_MR_Para_C02_P01",
            "YM_MR_Para_C02_P02", "YM_MR_Para_C02_P03", "YM_MR_Para_C02_P04", "YM_MR_Para_C02_P05",
            "YM_MR_Para_C02_P06", "YM_MR_Para_C02_P07", "YM_MR_Para_C02_P08", "YM_MR_Para_C02_P09",
            "YM_MR_Para_C02_P10", "YM_MR_Para_C02_P11", "YM_MR_Para_C02_P12", "YM_MR_Para_C02_P13",
            "YM_MR_Para_C03_P01", "YM_MR_Para_C04_P01", "YM_MR_Para_C04_P02", "YM_MR_Para_C04_P03",
            "YM_MR_Para_C04_P04", "YM_MR_Para_C04_P05", "YM_MR_Para_C04_P06", "YM_MR_Para_C04_P07",
            "YM_MR_Para_C04_P08", "YM_MR_Para_C04_P09", "YM_MR_Para_C04_P10", "YM_MR_Para_C05_P01",
            "YM_MR_Para_C05_P02", "YM_MR_Para_C05_P03", "YM_MR_Para_C05_P04", "YM_MR_Para_C05_P05",
            "YM_MR_Para_C05_P06", "YM_MR_Para_C06_P01", "YM_MR_Para_C06_P02", "YM_MR_Para_C06_P03",
            "YM_MR_Para_C06_P04", "YM_MR_Para_C06_P05", "YM_MR_Para_C06_P06", "YM_MR_Para_C06_P07",
            "YM_MR_Para_C06_P08", "YM_MR_Para_C06_P09", "YM_MR_Para_C06_P10", "YM_MR_Para_C06_P11",
            "YM_MR_Para_C06_P12", "YM_MR_Para_C07_P01", "YM_MR_Para_C07_P02", "YM_MR_Para_C07_P03",
            "YM_MR_Para_C07_P04", "YM_MR_Para_C07_P05", "YM_MR_Para_C08_P01", "YM_MR_Para_C08_P02",
            "YM_MR_Para_C09_P01", "YM_MR_Para_C09_P02", "YM_MR_Para_C10_P01", "YM_MR_Para_C10_P02", "YM_MR_DB_C01_P01",
            "YM_MR_DB_C01_P02", "YM_MR_DB_C01_P03", "YM_MR_DB_C01_P04", "YM_MR_DB_C02_P01", "YM_MR_DB_C02_P02",
            "YM_MR_DB_C02_P03", "YM_MR_DB_C03_P01", "YM_MR_DB_C03_P02", "YM_MR_DB_C03_P03", "YM_MR_DB_C04_P01",
            "YM_MR_DB_C04_P02", "YM_MR_DB_C04_P03", "YM_MR_DB_C05_P01", "YM_MR_DB_C05_P02", "YM_MR_DB_C05_P03",
            "YM_MR_DB_C05_P04", "YM_MR_DB_C06_P01", "YM_MR_DB_C06_P02", "YM_MR_DB_C06_P03", "YM_MR_DB_C07_P01",
            "YM_MR_DB_C07_P02", "YM_MR_DB_C08_P01", "YM_MR_DB_C08_P02", "YM_MR_DB_C08_P03", "YM_MR_DB_C09_P01",
            "YM_MR_DB_C09_P02", "YM_MR_DB_C09_P03", "YM_MR_DB_C09_P04", "YM_MR_DB_C09_P05", "YM_MR_DB_C09_P06",
            "YM_MR_DB_C09_P07", "YM_MR_DB_C09_P08", "YM_MR_DB_C09_P09", "YM_MR_DB_C09_P10", "YM_MR_DB_C09_P11",
            "YM_MR_DB_C09_P12", "YM_MR_DB_C09_P13", "YM_MR_DB_C09_P14", "YM_MR_DB_C10_P01", "YM_MR_DB_C10_P02",
            "YM_MR_DB_C10_P03", "YM_MR_DB_C10_P04", "YM_MR_DB_C10_P05", "YM_MR_DB_C10_P06", "YM_MR_DB_C11_P01",
            "YM_MR_DB_C11_P02", "YM_MR_DB_C11_P03", "YM_MR_DB_C12_P01", "YM_MR_DB_C12_P02");
    }

    /// <summary>
    /// 岩棉支线PLC项
    /// </summary>
    public static class PlcItemYmHelper
    {
        /// <summary>
        /// 岩棉支线项（YM_* 除 YM_MR_*）
        /// </summary>
        public static List<PlcItemConfigVm> PlcItemList { get; } = PlcItemListBuilder.Create(
            "YM_RWL_Err_P01", "YM_RWL_Err_P02", "YM_RWL_Err_P03", "YM_RWL_Err_P04", "YM_RWL_Err_P05", "YM_RWL_Err_P06",
            "YM_RWL_Err_P07", "YM_RWL_Err_P08", "YM_RWL_Err_P09", "YM_RWL_Err_HmJg_P01", "YM_RWL_Err_HmJg_P02",
            "YM_RWL_AX_LiftAxis_P03", "YM_RWL_AX_LiftAxis_P04", "YM_RWL_AX_LiftAxis_P05", "YM_RWL_AX_LiftAxis_P06",
            "YM_RWL_AX_LiftAxis_P07", "YM_RWL_AX_LiftAxis_P08_Brake", "YM_RWL_AX_FoamUpper_P03",
            "YM_RWL_AX_FoamUpper_P04", "YM_RWL_AX_FoamUpper_P05", "YM_RWL_AX_FoamUpper_P06", "YM_RWL_AX_FoamUpper_P07",
            "YM_RWL_AX_FoamLower_P03", "YM_RWL_AX_FoamLower_P04", "YM_RWL_AX_FoamLower_P05", "YM_RWL_AX_FoamLower_P06",
            "YM_RWL_AX_FoamLower_P07", "YM_RWL_AX_FoamUpward_P03", "YM_RWL_AX_FoamUpward_P04",
            "YM_RWL_AX_FoamUpward_P05", "YM_RWL_AX_FoamUpward_P06", "YM_RWL_AX_FoamUpward_P07",
            "YM_RWL_AX_SepTravelAxis_P03", "YM_RWL_AX_SepTravelAxis_P04", "YM_RWL_AX_SepTravelAxis_P05",
            "YM_RWL_AX_SepTravelAxis_P06", "YM_RWL_AX_SepTravelAxis_P07", "YM_RWL_AX_Reinforce1_P03",
            "YM_RWL_AX_Reinforce1_P04", "YM_RWL_AX_Reinforce1_P05", "YM_RWL_AX_Reinforce1_P06",
            "YM_RWL_AX_Reinforce1_P07", "YM_RWL_AX_Reinforce2_P03", "YM_RWL_AX_Reinforce2_P04",
            "YM_RWL_AX_Reinforce2_P05", "YM_RWL_AX_Reinforce2_P06", "YM_RWL_AX_Reinforce2_P07",
            "YM_RWL_AX_Reinforce3_P03", "YM_RWL_AX_Reinforce3_P04", "YM_RWL_AX_Reinforce3_P05",
            "YM_RWL_AX_Reinforce3_P06", "YM_RWL_AX_Reinforce3_P07", "YM_RWL_AX_Reinforce4_P03",
            "YM_RWL_AX_Reinforce4_P04", "YM_RWL_AX_Reinforce4_P05", "YM_RWL_AX_Reinforce4_P06",
            "YM_RWL_AX_Reinforce4_P07", "YM_RWL_AX_Reinforce5_P03", "YM_RWL_AX_Reinforce5_P04",
            "YM_RWL_AX_Reinforce5_P05", "YM_RWL_AX_Reinforce5_P06", "YM_RWL_AX_Reinforce5_P07",
            "YM_RWL_AX_Reinforce6_P03", "YM_RWL_AX_Reinforce6_P04", "YM_RWL_AX_Reinforce6_P05",
            "YM_RWL_AX_Reinforce6_P06", "YM_RWL_AX_Reinforce6_P07", "YM_RWL_AX_Reinforce7_P03",
            "YM_RWL_AX_Reinforce7_P04", "YM_RWL_AX_Reinforce7_P05", "YM_RWL_AX_Reinforce7_P06",
            "YM_RWL_AX_Reinforce7_P07", "YM_RWL_AX_Reinforce8_P03", "YM_RWL_AX_Reinforce8_P04",
            "YM_RWL_AX_Reinforce8_P05", "YM_RWL_AX_Reinforce8_P06", "YM_RWL_AX_Reinforce8_P07",
            "YM_RWL_AX_Reinforce9_P03", "YM_RWL_AX_Reinforce9_P04", "YM_RWL_AX_Reinforce9_P05",
            "YM_RWL_AX_Reinforce9_P06", "YM_RWL_AX_Reinforce9_P07", "YM_RWL_AX_Reinforce10_P03",
            "YM_RWL_AX_Reinforce10_P04", "YM_RWL_AX_Reinforce10_P05", "YM_RWL_AX_Reinforce10_P06",
            "YM_RWL_AX_Reinforce10_P07", "YM_ST_P01", "YM_ST_P02", "YM_ST_P03", "YM_ST_P04", "YM_ST_P05", "YM_ST_P06",
            "YM_ST_P07", "YM_ST_P08", "YM_ST_P09", "YM_ST_P10", "YM_ST_P11", "YM_ST_P12", "YM_ST_P13", "YM_ST_P14",
            "YM_ST_P15", "YM_ST_P16", "YM_ST_P17", "YM_ST_P18", "YM_ST_P19", "YM_ST_P20", "YM_ST_P21", "YM_ST_P22",
            "YM_ST_P23", "YM_ST_P24", "YM_ST_P38", "YM_ST_P39", "YM_ST_P40", "YM_ST_P41", "YM_ST_P42", "YM_ST_P43",
            "YM_ST_P44", "YM_ST_P45", "YM_ST_P46", "YM_ST_P48", "YM_ST_P49", "YM_ST_P50", "YM_ST_P51", "YM_ST_P52",
            "YM_ST_P53", "YM_ST_P54", "YM_ST_P55", "YM_ST_P56", "YM_ST_P57", "YM_ST_P58", "YM_ST_P59", "YM_ST_P60",
            "YM_ST_P61", "YM_ST_P62", "YM_ST_P63", "YM_ST_P64", "YM_ST_P65", "YM_ST_P66", "YM_ST_P67", "YM_ST_P68",
            "YM_ST_P69", "YM_ST_P70", "YM_ST_P71", "YM_ST_P72", "YM_ST_P73", "YM_PA_P01", "YM_PA_P02", "YM_PA_P03",
            "YM_PA_P04", "YM_PA_P05", "YM_PA_P06", "YM_PA_P07", "YM_PA_P08", "YM_PA_P09", "YM_PA_P10", "YM_PA_P11",
            "YM_PA_P12", "YM_PA_P13", "YM_PA_P14", "YM_PA_P15", "YM_PA_P16", "YM_PA_P17", "YM_PA_P18", "YM_PA_P19",
            "YM_PA_P20", "YM_PA_P21", "YM_PA_P22", "YM_PA_P23", "YM_PA_P24", "YM_PA_P25", "YM_PA_P26", "YM_PA_P45",
            "YM_PA_P46", "YM_PA_P47", "YM_PA_P48", "YM_PA_P49", "YM_PA_P50", "YM_PA_P51", "YM_PA_P52", "YM_PA_P53");
    }
}
