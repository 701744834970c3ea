/*
 * Copies PLC values, received as OPC UA item notifications, into the in-memory TopFhj device model
 * held by DeviceManager.Instance. ItemNotificationHandle picks a handler by the prefix of the item
 * name. Each handler then switches on the exact name, converts entity.Value with OpcUaHelper to
 * the type of the target property, and writes it in place into one part of the shared model: the
 * GtTopList slots, the parameter groups, the status groups, the CwSf and CeSf axis groups, or the
 * inputs, outputs and error flags. A name that matches no case changes nothing. Any exception
 * raised while converting or storing is caught in the dispatcher and logged with the item name, so
 * a failing notification never reaches the caller.
 */
using Com.Common;
using Com.TcPLC_UA;
using System;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// Holds no state of its own. Every handler reads DeviceManager.Instance.TopFhj at call time
    /// and writes into the objects it exposes, so whatever those objects hold after a call is all
    /// the effect this class has.
    /// </summary>
    class TopFhjItemNotificationHandle
    {
        /// <summary>
        /// Entry point for one changed PLC item. It checks the prefix of entity.Name against a
        /// fixed sequence of prefixes and hands the whole entity to the first handler that matches.
        /// Anything that matches none of the named prefixes goes to doOtherHandle. The handlers
        /// return nothing, so the only result is the mutated device model or, on failure, a log
        /// entry.
        /// </summary>
        internal static void ItemNotificationHandle(ItemNotificationEntity entity)
        {
            try
            {
                // Prefixes are tested in this order and the first match wins. Each handler only
                // recognises exact names, so an item sent to the wrong handler is silently ignored
                // rather than rejected.
                if (entity.Name.StartsWith("TOP_Gt"))
                {
                    doGtHandle(entity);
                }
                else if (entity.Name.StartsWith("TOP_SF"))
                {
                    // This TOP_SF test must stay ahead of the TOP_S test below. "TOP_S" is itself
                    // a prefix of "TOP_SF", so with the two swapped, an item such as
                    // TOP_SF_T_P01_JogVelocity would reach doStatusHandle, find no case and be
                    // dropped.
                    doSfHandle(entity);
                }
                else if (entity.Name.StartsWith("TOP_S"))
                {
                    // Receives every TOP_S name that is not TOP_SF, for example
                    // TOP_S_C_02_AutoMode or TOP_S_T_05.
                    doStatusHandle(entity);
                }
                else if (entity.Name.StartsWith("TOP_PA"))
                {
                    doParamHandle(entity);
                }
                else if (entity.Name.StartsWith("TOP_CW"))
                {
                    doCwHandle(entity);
                }
                else if (entity.Name.StartsWith("TOP_CE"))
                {
                    // TOP_CW and TOP_CE names go to separate handlers that share the same case
                    // layout but write into different axis objects (CwSf and CeSf).
                    doCeHandle(entity);
                }
                else
                {
                    // Fallback for all remaining names, including the TOP_InP_, TOP_OutP_ and
                    // TOP_ERROR_ARRAY items handled there. Unknown names also land here and fall
                    // through its switch without effect.
                    doOtherHandle(entity);
                }
            }
            catch (Exception ex)
            {
                // Catches conversion failures and out-of-range array reads from every handler.
                // Assignments made before the throw are not rolled back. The message joins the
                // item name and the exception message only, with no stack trace.
                LogHelper.Error("上面板复合机PLC项:" + entity.Name + "通知处理异常，" + ex.Message);
            }

        }

        /// <summary>
        /// Updates the GtTopList slots and three standalone reflection flags on TopGt. Single-item
        /// cases each set one Boolean. The three _Array cases refresh one flag across every slot at
        /// once.
        /// </summary>
        private static void doGtHandle(ItemNotificationEntity entity)
        {
            // Takes a reference to the live TopGt object, so each assignment below is visible to
            // other readers of DeviceManager.Instance.TopFhj as soon as it happens.
            TopGtEntity gtData = DeviceManager.Instance.TopFhj.TopGt;
            switch (entity.Name)
            {
                // Slot index is the trailing number minus 50. For example, Reflection50 writes
                // slot 0 and Reflection58 writes slot 8. No case in this switch writes slot 4
                // through IsReflection.
                case "TOP_Gt_Reflection50":
                    gtData.GtTopList[0].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection51":
                    gtData.GtTopList[1].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection52":
                    gtData.GtTopList[2].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection53":
                    gtData.GtTopList[3].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                // The _1 variant of 55 follows the same rule and targets slot 5. The _2 variant
                // further down does not touch the list.
                case "TOP_Gt_Reflection55_1":
                    gtData.GtTopList[5].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection56":
                    gtData.GtTopList[6].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection57":
                    gtData.GtTopList[7].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection58":
                    gtData.GtTopList[8].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection59":
                    gtData.GtTopList[9].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection60":
                    gtData.GtTopList[10].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection61":
                    gtData.GtTopList[11].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection62":
                    gtData.GtTopList[12].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection63":
                    gtData.GtTopList[13].IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                // Stored on a separate TopGt property instead of a list slot, so it does not
                // overwrite slot 5's IsReflection.
                case "TOP_Gt_Reflection55_2":
                    gtData.P01_55_2_IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                // The _Qg variants of 61 and 63 also go to their own properties, leaving slots 11
                // and 13 to the plain Reflection61 and Reflection63 items.
                case "TOP_Gt_Reflection61_Qg":
                    gtData.P02_Qg61_IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_Gt_Reflection63_Qg":
                    gtData.P02_Qg63_IsReflection = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;

                // Whole-array items set one flag for every slot by position: element i of the PLC
                // array becomes the flag on GtTopList[i].
                case "TOP_Gt_Run_Array":
                    bool[] gt_run_array = OpcUaHelper.DataValueConvertToArray<Boolean>(entity.Value);
                    // The loop runs to GtTopList.Count, not to the array length. Extra trailing
                    // PLC elements are ignored. A shorter array throws at the first missing index,
                    // after the earlier slots have already been updated, and the dispatcher logs
                    // it.
                    for (int i = 0; i < gtData.GtTopList.Count; i++)
                    {
                        gtData.GtTopList[i].IsRun = gt_run_array[i];
                    }
                    break;
                // Same positional copy as the run array, writing IsFault. The same length rule
                // applies.
                case "TOP_Gt_Fault_Array":
                    bool[] gt_fault_array = OpcUaHelper.DataValueConvertToArray<Boolean>(entity.Value);
                    for (int i = 0; i < gtData.GtTopList.Count; i++)
                    {
                        gtData.GtTopList[i].IsFault = gt_fault_array[i];
                    }
                    break;
                // Same positional copy, writing HaveGoods. The same length rule applies.
                case "TOP_Gt_Goods_Array":
                    bool[] gt_goods_array = OpcUaHelper.DataValueConvertToArray<Boolean>(entity.Value);
                    for (int i = 0; i < gtData.GtTopList.Count; i++)
                    {
                        gtData.GtTopList[i].HaveGoods = gt_goods_array[i];
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes the parameter values of TopFhj.Param into its WorkSetp and Info sub-objects, plus
        /// one top-level speed value. The type argument of each conversion sets the type of the
        /// value assigned, so it has to suit the property it feeds.
        /// </summary>
        private static void doParamHandle(ItemNotificationEntity entity)
        {
            TopFhjCompentParam paramData = DeviceManager.Instance.TopFhj.Param;
            switch (entity.Name)
            {
                // WorkSetp entries P01 to P04 and P08 are read as Int16, while P05 to P07 (length,
                // width, height) are read as Double.
                case "TOP_PA_WS_P01":
                    paramData.WorkSetp.P01_West = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "TOP_PA_WS_P02":
                    paramData.WorkSetp.P02_East = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "TOP_PA_WS_P03":
                    paramData.WorkSetp.P03_RequestWestSetp = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "TOP_PA_WS_P04":
                    paramData.WorkSetp.P04_RequestEastSetp = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "TOP_PA_WS_P05":
                    // The three dimension entries use Double, unlike the Int16 entries around
                    // them.
                    paramData.WorkSetp.P05_Length = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_WS_P06":
                    paramData.WorkSetp.P06_Width = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_WS_P07":
                    paramData.WorkSetp.P07_Height = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_WS_P08":
                    paramData.WorkSetp.P08_HaveBm = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;

                // Info entries P01 to P17 and P21 to P22 are read as Double. Only P18 (Int16) and
                // P19 to P20 (Single) differ.
                case "TOP_PA_IN_P01":
                    paramData.Info.P01 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P02":
                    paramData.Info.P02 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P03":
                    paramData.Info.P03 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P04":
                    paramData.Info.P04 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P05":
                    paramData.Info.P05 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P06":
                    paramData.Info.P06 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P07":
                    paramData.Info.P07 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P08":
                    paramData.Info.P08 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P09":
                    paramData.Info.P09 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P10":
                    paramData.Info.P10 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P11":
                    paramData.Info.P11 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P12":
                    paramData.Info.P12 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P13":
                    paramData.Info.P13 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P14":
                    paramData.Info.P14 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P15":
                    paramData.Info.P15 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P16":
                    paramData.Info.P16 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P17":
                    paramData.Info.P17 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P18":
                    // P18 is the only Info entry read as Int16.
                    paramData.Info.P18 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "TOP_PA_IN_P19":
                    // P19 and P20 are read as Single rather than Double, so their values come
                    // through at single precision.
                    paramData.Info.P19 = OpcUaHelper.DataValueConvert<Single>(entity.Value);
                    break;
                case "TOP_PA_IN_P20":
                    paramData.Info.P20 = OpcUaHelper.DataValueConvert<Single>(entity.Value);
                    break;
                case "TOP_PA_IN_P21":
                    paramData.Info.P21 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_IN_P22":
                    paramData.Info.P22 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_PA_P01_TopSpeed":
                    // Stored directly on Param rather than in a sub-group, and read as Single.
                    paramData.P01_TopSpeed = OpcUaHelper.DataValueConvert<Single>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// Writes jog and absolute-move settings into three axis groups of the same TopFhj.Param
        /// object used by doParamHandle. The letter after TOP_SF_ selects the group, and every
        /// value is read as Double.
        /// </summary>
        private static void doSfHandle(ItemNotificationEntity entity)
        {
            // Same Param instance that doParamHandle writes, so both handlers update one shared
            // object.
            TopFhjCompentParam paramData = DeviceManager.Instance.TopFhj.Param;
            switch (entity.Name)
            {
                // T selects TravelAxis. P01 to P03 are the jog velocity, acceleration and
                // deceleration, and P04 to P06 the same three for absolute moves.
                case "TOP_SF_T_P01_JogVelocity":
                    paramData.TravelAxis.P01_JogVelocity = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_T_P02_JogACC":
                    paramData.TravelAxis.P02_JogACC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_T_P03_JogDEC":
                    paramData.TravelAxis.P03_JogDEC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_T_P04_AbsVelocity":
                    paramData.TravelAxis.P04_AbsVelocity = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_T_P05_AbsACC":
                    paramData.TravelAxis.P05_AbsACC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_T_P06_AbsDEC":
                    paramData.TravelAxis.P06_AbsDEC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;

                // L selects LiftAxis, with the same six entries in the same order.
                case "TOP_SF_L_P01_JogVelocity":
                    paramData.LiftAxis.P01_JogVelocity = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_L_P02_JogACC":
                    paramData.LiftAxis.P02_JogACC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_L_P03_JogDEC":
                    paramData.LiftAxis.P03_JogDEC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_L_P04_AbsVelocity":
                    paramData.LiftAxis.P04_AbsVelocity = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_L_P05_AbsACC":
                    paramData.LiftAxis.P05_AbsACC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_L_P06_AbsDEC":
                    paramData.LiftAxis.P06_AbsDEC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;

                // C selects TurnAxis, with the same six entries in the same order.
                case "TOP_SF_C_P01_JogVelocity":
                    paramData.TurnAxis.P01_JogVelocity = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_C_P02_JogACC":
                    paramData.TurnAxis.P02_JogACC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_C_P03_JogDEC":
                    paramData.TurnAxis.P03_JogDEC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_C_P04_AbsVelocity":
                    paramData.TurnAxis.P04_AbsVelocity = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_C_P05_AbsACC":
                    paramData.TurnAxis.P05_AbsACC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
                case "TOP_SF_C_P06_AbsDEC":
                    paramData.TurnAxis.P06_AbsDEC = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// Writes status values into four groups of TopFhj.Status, chosen by the segment after
        /// TOP_S_: C into Com, LJJ into Ljj, T into Stop, CXJ into Cxj. Most entries are Booleans
        /// stored as received. Some Stop entries are inverted, and two Cxj entries are numeric.
        /// </summary>
        private static void doStatusHandle(ItemNotificationEntity entity)
        {
            TopFhjCompentStatus statusData = DeviceManager.Instance.TopFhj.Status;
            switch (entity.Name)
            {
                // Com flags SC_01 to SC_08 are stored exactly as the PLC reports them.
                case "TOP_S_C_01_AutoRequest":
                    statusData.Com.SC_01_AutoRequest = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_C_02_AutoMode":
                    statusData.Com.SC_02_AutoMode = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_C_03_InFlag":
                    statusData.Com.SC_03_InFlag = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_C_04_ReadyFlag":
                    statusData.Com.SC_04_ReadyFlag = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_C_05_PutFinishFlag":
                    statusData.Com.SC_05_PutFinishFlag = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_C_06_AllowAuto":
                    statusData.Com.SC_06_AllowAuto = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_C_07_AllowWest":
                    statusData.Com.SC_07_AllowWest = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_C_08_AllowEast":
                    statusData.Com.SC_08_AllowEast = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;

                // Ljj flags P01 to P06 are stored as received Booleans.
                case "TOP_S_LJJ_P01_GzRun":
                    statusData.Ljj.S_LJJ_P01_GzRun = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_LJJ_P02_GzFault":
                    statusData.Ljj.S_LJJ_P02_GzFault = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_LJJ_P03":
                    statusData.Ljj.S_LJJ_P03 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_LJJ_P04":
                    statusData.Ljj.S_LJJ_P04 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_LJJ_P05":
                    statusData.Ljj.S_LJJ_P05 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_LJJ_P06":
                    statusData.Ljj.S_LJJ_P06 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;

                // ST_01, ST_02, ST_03 and ST_06 are stored negated. For example, a PLC value of
                // true becomes ST_01 = false, and false becomes true. Code reading these
                // properties sees the inverted sense.
                case "TOP_S_T_01":
                    statusData.Stop.ST_01 = !OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_T_02":
                    statusData.Stop.ST_02 = !OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_T_03":
                    statusData.Stop.ST_03 = !OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_T_05":
                    // ST_05 and ST_08 are not negated, unlike the other Stop entries.
                    statusData.Stop.ST_05 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_T_06":
                    statusData.Stop.ST_06 = !OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_T_08":
                    statusData.Stop.ST_08 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;

                // P01_Num is read as Int16, P02 to P07 as Boolean and P08 as Double, so the Cxj
                // group mixes types.
                case "TOP_S_CXJ_P01_Num":
                    statusData.Cxj.P01_Num = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "TOP_S_CXJ_P02":
                    statusData.Cxj.P02 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_CXJ_P03":
                    statusData.Cxj.P03 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_CXJ_P04":
                    statusData.Cxj.P04 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_CXJ_P05":
                    statusData.Cxj.P05 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_CXJ_P06":
                    statusData.Cxj.P06 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_CXJ_P07":
                    statusData.Cxj.P07 = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_S_CXJ_P08":
                    // The only Double in the Cxj group.
                    statusData.Cxj.P08 = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// Writes state for the CwSf axis object. Travel selects TravelAxis, LEFT selects LeftAxis
        /// and Turn selects TurnAxis. Each axis takes Enable, Error, HomeDone and Ready as
        /// Booleans, plus Position as Double.
        /// </summary>
        private static void doCwHandle(ItemNotificationEntity entity)
        {
            // doCeHandle uses the same TopFhjCompentAxis type on a different instance (CeSf), so
            // values from the two prefixes never mix.
            TopFhjCompentAxis cwSfData = DeviceManager.Instance.TopFhj.CwSf;
            switch (entity.Name)
            {
                case "TOP_CW_Travel01_Enable":
                    cwSfData.TravelAxis.P01_Enable = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_Travel02_Error":
                    cwSfData.TravelAxis.P02_Error = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_Travel03_HomeDone":
                    cwSfData.TravelAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_Travel04_Ready":
                    // The item name says Ready but the target property is P04_AxisReady. The same
                    // mapping holds for all three axes.
                    cwSfData.TravelAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_Travel05_Position":
                    cwSfData.TravelAxis.P05_Position = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;

                // Case labels are exact and case-sensitive. The upper-case LEFT segment must match
                // the PLC item name as sent, unlike the mixed-case Travel and Turn.
                case "TOP_CW_LEFT01_Enable":
                    cwSfData.LeftAxis.P01_Enable = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_LEFT02_Error":
                    cwSfData.LeftAxis.P02_Error = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_LEFT03_HomeDone":
                    cwSfData.LeftAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_LEFT04_Ready":
                    cwSfData.LeftAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_LEFT05_Position":
                    cwSfData.LeftAxis.P05_Position = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;

                case "TOP_CW_Turn01_Enable":
                    cwSfData.TurnAxis.P01_Enable = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_Turn02_Error":
                    cwSfData.TurnAxis.P02_Error = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_Turn03_HomeDone":
                    cwSfData.TurnAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_Turn04_Ready":
                    cwSfData.TurnAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CW_Turn05_Position":
                    cwSfData.TurnAxis.P05_Position = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// Same layout as doCwHandle, with the same five entries per axis, but every value lands in
        /// TopFhj.CeSf.
        /// </summary>
        private static void doCeHandle(ItemNotificationEntity entity)
        {
            // Separate axis object from CwSf, so a TOP_CE item only ever changes CeSf.
            TopFhjCompentAxis ceSfData = DeviceManager.Instance.TopFhj.CeSf;
            switch (entity.Name)
            {
                case "TOP_CE_Travel01_Enable":
                    ceSfData.TravelAxis.P01_Enable = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_Travel02_Error":
                    ceSfData.TravelAxis.P02_Error = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_Travel03_HomeDone":
                    ceSfData.TravelAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_Travel04_Ready":
                    ceSfData.TravelAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_Travel05_Position":
                    // Position is the only Double per axis here as well. The other four entries
                    // are Booleans.
                    ceSfData.TravelAxis.P05_Position = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;

                case "TOP_CE_LEFT01_Enable":
                    ceSfData.LeftAxis.P01_Enable = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_LEFT02_Error":
                    ceSfData.LeftAxis.P02_Error = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_LEFT03_HomeDone":
                    ceSfData.LeftAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_LEFT04_Ready":
                    ceSfData.LeftAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_LEFT05_Position":
                    ceSfData.LeftAxis.P05_Position = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;

                case "TOP_CE_Turn01_Enable":
                    ceSfData.TurnAxis.P01_Enable = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_Turn02_Error":
                    ceSfData.TurnAxis.P02_Error = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_Turn03_HomeDone":
                    ceSfData.TurnAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_Turn04_Ready":
                    ceSfData.TurnAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_CE_Turn05_Position":
                    ceSfData.TurnAxis.P05_Position = OpcUaHelper.DataValueConvert<Double>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// Handles the items that match no other prefix: input signals, output signals and the
        /// error flag array. Array items are copied element by element into arrays already on Input
        /// and Output, and the error array is split into ten named flags.
        /// </summary>
        private static void doOtherHandle(ItemNotificationEntity entity)
        {
            // Works on the TopFhj device itself, since these items span its Input, Output and
            // Error parts.
            TopFhjDevice topFhj = DeviceManager.Instance.TopFhj;
            switch (entity.Name)
            {
                // The loop length comes from the destination EastXpSignalArray. The PLC array must
                // be at least that long, or the copy throws part way and the dispatcher logs it.
                // Surplus PLC elements are ignored.
                case "TOP_InP_01_Array":
                    bool[] in1 = OpcUaHelper.DataValueConvertToArray<Boolean>(entity.Value);
                    for (int i = 0; i < topFhj.Input.EastXpSignalArray.Length; i++)
                    {
                        topFhj.Input.EastXpSignalArray[i] = in1[i];
                    }
                    break;
                // Same bounded copy into WestXpSignalArray. East and West come from two separate
                // items.
                case "TOP_InP_02_Array":
                    bool[] in2 = OpcUaHelper.DataValueConvertToArray<Boolean>(entity.Value);
                    for (int i = 0; i < topFhj.Input.WestXpSignalArray.Length; i++)
                    {
                        topFhj.Input.WestXpSignalArray[i] = in2[i];
                    }
                    break;
                case "TOP_InP_03":
                    // Input items 03 to 05 are single Booleans for the Cxj run, fault and cut
                    // flags.
                    topFhj.Input.CxjRunFlag = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_InP_04":
                    topFhj.Input.CxjFaultFlag = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_InP_05":
                    topFhj.Input.CxjCutFlag = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;

                case "TOP_OutP_01":
                    // Output item 01 is a single Boolean stored as DLQG.
                    topFhj.Output.DLQG = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_OutP_02_Array":
                    // Same destination-bounded copy, into Output.EastDCF_SignalArray.
                    bool[] out2 = OpcUaHelper.DataValueConvertToArray<Boolean>(entity.Value);
                    for (int i = 0; i < topFhj.Output.EastDCF_SignalArray.Length; i++)
                    {
                        topFhj.Output.EastDCF_SignalArray[i] = out2[i];
                    }
                    break;
                case "TOP_OutP_03_Array":
                    // Same destination-bounded copy, into Output.WestDCF_SignalArray.
                    bool[] out3 = OpcUaHelper.DataValueConvertToArray<Boolean>(entity.Value);
                    for (int i = 0; i < topFhj.Output.WestDCF_SignalArray.Length; i++)
                    {
                        topFhj.Output.WestDCF_SignalArray[i] = out3[i];
                    }
                    break;
                case "TOP_OutP_04":
                    // Output items 04 to 09 are plain Booleans for the Ljj and Cxj auto, pause and
                    // stop outputs. Note that 08 is CxjStop and 09 is CxjPause, the reverse of the
                    // Ljj order.
                    topFhj.Output.LjjAuto = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_OutP_05":
                    topFhj.Output.LjjPause = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_OutP_06":
                    topFhj.Output.LjjStop = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_OutP_07":
                    topFhj.Output.CxjAuto = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_OutP_08":
                    topFhj.Output.CxjStop = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                case "TOP_OutP_09":
                    topFhj.Output.CxjPause = OpcUaHelper.DataValueConvert<Boolean>(entity.Value);
                    break;
                // One array carries all ten error flags. It is indexed directly with no length
                // check, so it must have at least ten elements.
                case "TOP_ERROR_ARRAY":
                    bool[] ERR_ARRAY = OpcUaHelper.DataValueConvertToArray<Boolean>(entity.Value);
                    // Element i goes to flag E(i+1). For example, ERR_ARRAY[0] becomes E01 and
                    // ERR_ARRAY[9] becomes E10. With a seven-element array, E01 to E07 are set and
                    // then reading index 7 throws, leaving E08 to E10 unchanged. Elements past
                    // index 9 are ignored.
                    topFhj.Error.E01 = ERR_ARRAY[0];
                    topFhj.Error.E02 = ERR_ARRAY[1];
                    topFhj.Error.E03 = ERR_ARRAY[2];
                    topFhj.Error.E04 = ERR_ARRAY[3];
                    topFhj.Error.E05 = ERR_ARRAY[4];
                    topFhj.Error.E06 = ERR_ARRAY[5];
                    topFhj.Error.E07 = ERR_ARRAY[6];
                    topFhj.Error.E08 = ERR_ARRAY[7];
                    topFhj.Error.E09 = ERR_ARRAY[8];
                    topFhj.Error.E10 = ERR_ARRAY[9];
                    break;
            }
        }
    }
}
