/*
 * Routes updates for PLC items whose names begin "MD_" into the shared device model at
 * DeviceManager.Instance.Md. ItemNotificationHandle picks a handler from the item name's prefix,
 * and that handler switches on the exact name. Each case converts entity.Value through OpcUaHelper
 * to the target field's type and assigns it. Array items are either spread over device lists by
 * each device's Index or copied element by element into an existing array. The handlers keep no
 * state of their own, and any exception raised while handling one item is logged with the item
 * name rather than rethrown.
 */
using Com.Welrivex.Db;
using System;
using System.Collections.Generic;
using static Com.TcPLC_UA.OpcUaHelper;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// Static and stateless: every value it writes lands on DeviceManager.Instance.Md or on objects
    /// reached from it. Code that reads Md therefore sees the last value each item delivered, and
    /// nothing here has to be created or reset before use.
    /// </summary>
    internal class MdItemNotificationHandle
    {
        /// <summary>
        /// Handles one item update. The prefix tests run in a fixed order and each match returns at
        /// once, so an entity reaches exactly one handler. Names that match none of the six
        /// prefixes go to doOtherHandle. For example, "MD_SF2_L_ActualPos" fails the "MD_C" test,
        /// passes "MD_SF" and lands in doSfHandle. A name that matches a prefix but no case in that
        /// handler's switch changes nothing, because none of the switches has a default branch.
        /// </summary>
        internal static void ItemNotificationHandle(Com.TcPLC_UA.ItemNotificationEntity entity)
        {
            // One try wraps every handler. Any exception thrown while converting or assigning a
            // value, such as an array index past the end, is caught below and does not leave this
            // method.
            try
            {
                // "MD_C" items are the common flags and settings held in Md.MdCom. None of the six
                // prefixes tested here begins another one, so reordering these tests would not
                // change which handler an item reaches.
                if (entity.Name.StartsWith("MD_C"))
                {
                    doComHandle(entity);
                    return;
                }
                // "MD_SF" items carry the status values and motion parameters of six axes: two
                // clamp, two lift and two travel axes.
                if (entity.Name.StartsWith("MD_SF"))
                {
                    doSfHandle(entity);
                    return;
                }
                // "MD_B" items are the block dimension and IsMale values held in Md.BlockInfo.
                if (entity.Name.StartsWith("MD_B"))
                {
                    doBlockInfoHandle(entity);
                    return;
                }
                // "MD_WI" items are work settings held in Md.WorkInfo.
                if (entity.Name.StartsWith("MD_WI"))
                {
                    doWorkInfoHandle(entity);
                    return;
                }
                // "MD_P" items update the six pallet objects, Pallet1 to Pallet6.
                if (entity.Name.StartsWith("MD_P"))
                {
                    doPalletHandle(entity);
                    return;
                }
                // "MD_G" covers both the GM and the GR item groups; doGzHandle sends the GM group
                // to GtMainList and the GR group to GtRailList.
                if (entity.Name.StartsWith("MD_G"))
                {
                    doGzHandle(entity);
                    return;
                }
                // This is the fallback for every other name. doOtherHandle matches the E, T and L
                // items and ignores anything else.
                doOtherHandle(entity);
            }
            catch (Exception ex)
            {
                // Logs the failure and swallows it. The message records only the item name and
                // ex.Message, not the stack trace. Fields assigned before the exception keep their
                // new values. In the array loops, this means that devices or elements handled
                // before the failing index are updated, while later ones keep their old values.
                Com.Common.LogHelper.Error("码垛PLC项:" + entity.Name + "通知处理异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 处理公用数组数据
        /// </summary>
        /// <param name="entity"></param>
        private static void doComHandle(Com.TcPLC_UA.ItemNotificationEntity entity)
        {
            // Reads the MdCom reference once, and every case below writes into that object. Each
            // item name maps to exactly one field. The conversion type is fixed per case: bool for
            // the flags, double for C15 and C16, and short for C18 and C19. If the PLC item's data
            // type changes, the type argument here has to change with it.
            MdComEntity com = DeviceManager.Instance.Md.MdCom;

            switch (entity.Name)
            {
                case "MD_C00_Pasue":
                    // "MD_C00_Pasue" arrives as an array and only element 0 is kept. An empty
                    // array throws IndexOutOfRangeException, which the catch in
                    // ItemNotificationHandle logs, and C00_Pasue then keeps its previous value.
                    bool[] ary = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                    com.C00_Pasue = ary[0];
                    break;
                case "MD_C01_LeftBlockReady":
                    com.C01_LeftBlockReady = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_C02_RightBlockReady":
                    com.C02_RightBlockReady = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_C03_RemoveAlready":
                    com.C03_RemoveAlready = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_C04_EastUnitGripped":
                    com.C04_EastUnitGripped = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_C05_WestUnitGripped":
                    com.C05_WestUnitGripped = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_C06_AutoMode":
                    com.C06_AutoMode = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // This pause item is a plain bool and is stored directly, with no array indexing,
                // unlike C00_Pasue above.
                case "MD_C07_Pause":
                    com.C07_Pause = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_C11_Emergency":
                    // The stored value is the negation of the PLC value. If the PLC item reads
                    // false, C11_Emergency becomes true; if it reads true, C11_Emergency becomes
                    // false. Code reading C11_Emergency gets the inverted sense of the raw item.
                    com.C11_Emergency = !Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_C14_AllowAuto":
                    com.C14_AllowAuto = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_C15_HeightSelect":
                    // The two height values are read as double, while the flags around them are
                    // bools.
                    com.C15_HeightSelect = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_C16_HeightAdd":
                    com.C16_HeightAdd = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_C18_TotalCount":
                    // The total count and the single/double selector are read as short, so they
                    // carry 16-bit integer values.
                    com.C18_TotalCount = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_C19_SingleOrDouble":
                    com.C19_SingleOrDouble = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// 收放装置
        /// </summary>
        /// <param name="entity"></param>
        private static void doSfHandle(Com.TcPLC_UA.ItemNotificationEntity entity)
        {
            // Serves ClampAxis1/2, LiftAxis1/2 and TravelAxis1/2. Items are named MD_SFn_X_Field,
            // where n (1 or 2) picks the axis number and X (C, L or T) picks clamp, lift or
            // travel. Every axis receives the same status set: AP1_Enable to AP5_InSync as bools,
            // plus AP6_ActualPos as a double. It also receives parameters P01 to P06 as doubles.
            // For example, "MD_SF1_T_P04_AbsVelocity" sets TravelAxis1.P04_AbsVelocity.
            switch (entity.Name)
            {
                // ClampAxis1 items. They come first in the switch, but the switch matches on the
                // exact string, so case order has no effect.
                case "MD_SF1_C_Enable":
                    DeviceManager.Instance.Md.ClampAxis1.AP1_Enable = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_C_Error":
                    DeviceManager.Instance.Md.ClampAxis1.AP2_Error = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_C_HomingDone":
                    DeviceManager.Instance.Md.ClampAxis1.AP3_HomingDone = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_C_Ready":
                    DeviceManager.Instance.Md.ClampAxis1.AP4_Ready = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_C_InSync":
                    DeviceManager.Instance.Md.ClampAxis1.AP5_InSync = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_C_ActualPos":
                    // Actual positions and all the jog and absolute-move parameters are doubles,
                    // while the five status flags before them are bools.
                    DeviceManager.Instance.Md.ClampAxis1.AP6_ActualPos = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_C_P01_JogVelocity":
                    DeviceManager.Instance.Md.ClampAxis1.P01_JogVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_C_P02_JogACC":
                    DeviceManager.Instance.Md.ClampAxis1.P02_JogACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_C_P03_JogDEC":
                    DeviceManager.Instance.Md.ClampAxis1.P03_JogDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_C_P04_AbsVelocity":
                    DeviceManager.Instance.Md.ClampAxis1.P04_AbsVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_C_P05_AbsACC":
                    DeviceManager.Instance.Md.ClampAxis1.P05_AbsACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_C_P06_AbsDEC":
                    DeviceManager.Instance.Md.ClampAxis1.P06_AbsDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                // ClampAxis2 receives the same items as ClampAxis1, plus ActualWidth and
                // P07_ErrSubLength.
                case "MD_SF2_C_Enable":
                    DeviceManager.Instance.Md.ClampAxis2.AP1_Enable = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_C_Error":
                    DeviceManager.Instance.Md.ClampAxis2.AP2_Error = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_C_HomingDone":
                    DeviceManager.Instance.Md.ClampAxis2.AP3_HomingDone = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_C_Ready":
                    DeviceManager.Instance.Md.ClampAxis2.AP4_Ready = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_C_InSync":
                    DeviceManager.Instance.Md.ClampAxis2.AP5_InSync = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_C_ActualPos":
                    DeviceManager.Instance.Md.ClampAxis2.AP6_ActualPos = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_C_ActualWidth":
                    // AP7_ActualWidth is filled for ClampAxis2 only; no other axis has an
                    // ActualWidth case here.
                    DeviceManager.Instance.Md.ClampAxis2.AP7_ActualWidth = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_C_P01_JogVelocity":
                    DeviceManager.Instance.Md.ClampAxis2.P01_JogVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_C_P02_JogACC":
                    DeviceManager.Instance.Md.ClampAxis2.P02_JogACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_C_P03_JogDEC":
                    DeviceManager.Instance.Md.ClampAxis2.P03_JogDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_C_P04_AbsVelocity":
                    DeviceManager.Instance.Md.ClampAxis2.P04_AbsVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_C_P05_AbsACC":
                    DeviceManager.Instance.Md.ClampAxis2.P05_AbsACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_C_P06_AbsDEC":
                    DeviceManager.Instance.Md.ClampAxis2.P06_AbsDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_C_P07_ErrSubLength":
                    // P07_ErrSubLength has a case for ClampAxis2, LiftAxis2 and TravelAxis2 only.
                    // An SF1 item with this suffix would find no case and be ignored.
                    DeviceManager.Instance.Md.ClampAxis2.P07_ErrSubLength = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                // LiftAxis1 items, with the same status and parameter set as ClampAxis1.
                case "MD_SF1_L_Enable":
                    DeviceManager.Instance.Md.LiftAxis1.AP1_Enable = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_L_Error":
                    DeviceManager.Instance.Md.LiftAxis1.AP2_Error = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_L_HomingDone":
                    DeviceManager.Instance.Md.LiftAxis1.AP3_HomingDone = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_L_Ready":
                    DeviceManager.Instance.Md.LiftAxis1.AP4_Ready = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_L_InSync":
                    DeviceManager.Instance.Md.LiftAxis1.AP5_InSync = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_L_ActualPos":
                    DeviceManager.Instance.Md.LiftAxis1.AP6_ActualPos = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_L_P01_JogVelocity":
                    DeviceManager.Instance.Md.LiftAxis1.P01_JogVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_L_P02_JogACC":
                    DeviceManager.Instance.Md.LiftAxis1.P02_JogACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_L_P03_JogDEC":
                    DeviceManager.Instance.Md.LiftAxis1.P03_JogDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_L_P04_AbsVelocity":
                    DeviceManager.Instance.Md.LiftAxis1.P04_AbsVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_L_P05_AbsACC":
                    DeviceManager.Instance.Md.LiftAxis1.P05_AbsACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_L_P06_AbsDEC":
                    DeviceManager.Instance.Md.LiftAxis1.P06_AbsDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                // LiftAxis2 items, including P07_ErrSubLength.
                case "MD_SF2_L_Enable":
                    DeviceManager.Instance.Md.LiftAxis2.AP1_Enable = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_L_Error":
                    DeviceManager.Instance.Md.LiftAxis2.AP2_Error = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_L_HomingDone":
                    DeviceManager.Instance.Md.LiftAxis2.AP3_HomingDone = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_L_Ready":
                    DeviceManager.Instance.Md.LiftAxis2.AP4_Ready = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_L_InSync":
                    DeviceManager.Instance.Md.LiftAxis2.AP5_InSync = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_L_ActualPos":
                    DeviceManager.Instance.Md.LiftAxis2.AP6_ActualPos = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_L_P01_JogVelocity":
                    DeviceManager.Instance.Md.LiftAxis2.P01_JogVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_L_P02_JogACC":
                    DeviceManager.Instance.Md.LiftAxis2.P02_JogACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_L_P03_JogDEC":
                    DeviceManager.Instance.Md.LiftAxis2.P03_JogDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_L_P04_AbsVelocity":
                    DeviceManager.Instance.Md.LiftAxis2.P04_AbsVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_L_P05_AbsACC":
                    DeviceManager.Instance.Md.LiftAxis2.P05_AbsACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_L_P06_AbsDEC":
                    DeviceManager.Instance.Md.LiftAxis2.P06_AbsDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_L_P07_ErrSubLength":
                    DeviceManager.Instance.Md.LiftAxis2.P07_ErrSubLength = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                // TravelAxis1 items, with the same status and parameter set as the other SF1 axes.
                case "MD_SF1_T_Enable":
                    DeviceManager.Instance.Md.TravelAxis1.AP1_Enable = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_T_Error":
                    DeviceManager.Instance.Md.TravelAxis1.AP2_Error = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_T_HomingDone":
                    DeviceManager.Instance.Md.TravelAxis1.AP3_HomingDone = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_T_Ready":
                    DeviceManager.Instance.Md.TravelAxis1.AP4_Ready = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_T_InSync":
                    DeviceManager.Instance.Md.TravelAxis1.AP5_InSync = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF1_T_ActualPos":
                    DeviceManager.Instance.Md.TravelAxis1.AP6_ActualPos = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_T_P01_JogVelocity":
                    DeviceManager.Instance.Md.TravelAxis1.P01_JogVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_T_P02_JogACC":
                    DeviceManager.Instance.Md.TravelAxis1.P02_JogACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_T_P03_JogDEC":
                    DeviceManager.Instance.Md.TravelAxis1.P03_JogDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_T_P04_AbsVelocity":
                    DeviceManager.Instance.Md.TravelAxis1.P04_AbsVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_T_P05_AbsACC":
                    DeviceManager.Instance.Md.TravelAxis1.P05_AbsACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF1_T_P06_AbsDEC":
                    DeviceManager.Instance.Md.TravelAxis1.P06_AbsDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                // TravelAxis2 items, including P07_ErrSubLength but without an ActualWidth case.
                case "MD_SF2_T_Enable":
                    DeviceManager.Instance.Md.TravelAxis2.AP1_Enable = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_T_Error":
                    DeviceManager.Instance.Md.TravelAxis2.AP2_Error = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_T_HomingDone":
                    DeviceManager.Instance.Md.TravelAxis2.AP3_HomingDone = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_T_Ready":
                    DeviceManager.Instance.Md.TravelAxis2.AP4_Ready = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_T_InSync":
                    DeviceManager.Instance.Md.TravelAxis2.AP5_InSync = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_SF2_T_ActualPos":
                    DeviceManager.Instance.Md.TravelAxis2.AP6_ActualPos = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_T_P01_JogVelocity":
                    DeviceManager.Instance.Md.TravelAxis2.P01_JogVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_T_P02_JogACC":
                    DeviceManager.Instance.Md.TravelAxis2.P02_JogACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_T_P03_JogDEC":
                    DeviceManager.Instance.Md.TravelAxis2.P03_JogDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_T_P04_AbsVelocity":
                    DeviceManager.Instance.Md.TravelAxis2.P04_AbsVelocity = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_T_P05_AbsACC":
                    DeviceManager.Instance.Md.TravelAxis2.P05_AbsACC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_T_P06_AbsDEC":
                    DeviceManager.Instance.Md.TravelAxis2.P06_AbsDEC = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_SF2_T_P07_ErrSubLength":
                    DeviceManager.Instance.Md.TravelAxis2.P07_ErrSubLength = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// 处理所有块信息
        /// </summary>
        /// <param name="entity"></param>
        private static void doBlockInfoHandle(Com.TcPLC_UA.ItemNotificationEntity entity)
        {
            // Reads the BlockInfo reference once. Items B01 to B04 fill the P01 to P04 fields, and
            // items B05 to B08 fill the P05_C to P08_C fields. Each item is matched on its exact
            // full name, not on its suffix. Lengths, widths and heights are doubles.
            MdBlockInfoEntity blockInfo = DeviceManager.Instance.Md.BlockInfo;

            switch (entity.Name)
            {
                case "MD_B01_P_Length":
                    blockInfo.P01_P_Length = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_B02_P_Width":
                    blockInfo.P02_P_Width = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_B03_P_Heigth":
                    blockInfo.P03_P_Heigth = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_B04_P_IsMale":
                    // IsMale is read as short, not bool, so whatever integer the PLC sends is
                    // stored unchanged rather than reduced to true or false.
                    blockInfo.P04_P_IsMale = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_B05_P_Length":
                    blockInfo.P05_C_Length = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_B06_P_Width":
                    blockInfo.P06_C_Width = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_B07_P_Heigth":
                    blockInfo.P07_C_Heigth = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_B08_P_IsMale":
                    // The second IsMale value is also a short and is stored in P08_C_IsMale.
                    blockInfo.P08_C_IsMale = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// 处理所有作业信息
        /// </summary>
        /// <param name="entity"></param>
        private static void doWorkInfoHandle(Com.TcPLC_UA.ItemNotificationEntity entity)
        {
            // Reads the WorkInfo reference once. Every item name here begins "MD_WI01_", and the
            // suffix after it chooses the field: for example, "MD_WI01_PlateHeight" goes to
            // P06_PlateHeight. All eight values are doubles.
            MdWorkInfoEntity workInfo = DeviceManager.Instance.Md.WorkInfo;

            switch (entity.Name)
            {
                case "MD_WI01_LiftZeroToRollerHeight":
                    workInfo.P01_LiftZeroToRollerHeight = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_WI01_LiftMaxHeight":
                    workInfo.P02_LiftMaxHeight = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_WI01_ClampAddWidth":
                    // The clamp add width and, further down, the clamp release width come through
                    // this same object as the lift heights.
                    workInfo.P03_ClampAddWidth = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_WI01_LiftSaftyPos":
                    workInfo.P04_LiftSaftyPos = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_WI01_LiftZeroToPlateHeight":
                    workInfo.P05_LiftZeroToPlateHeight = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_WI01_PlateHeight":
                    workInfo.P06_PlateHeight = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_WI01_RollerToPlateWidth":
                    workInfo.P07_RollerToPlateWidth = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_WI01_ClampReleaseWidth":
                    workInfo.P08_ClampReleaseWidth = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// 托盘
        /// </summary>
        /// <param name="entity"></param>
        private static void doPalletHandle(Com.TcPLC_UA.ItemNotificationEntity entity)
        {
            // Item names follow MD_Pxx_n_Field. Here n (1 to 6) selects PalletN and xx selects the
            // field: P01 Ready (bool), P02 Height (double), P03 Finish (bool), P04 Count (short),
            // P05 In (bool) and P06 InTime (short). For example, "MD_P04_3_Count" writes
            // Pallet3.P04_Count. Each pallet object is reached through DeviceManager.Instance.Md
            // on every call rather than cached.
            switch (entity.Name)
            {
                case "MD_P01_1_Ready":
                    // The Ready items are stored in the field named P01_Read on each pallet.
                    DeviceManager.Instance.Md.Pallet1.P01_Read = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P01_2_Ready":
                    DeviceManager.Instance.Md.Pallet2.P01_Read = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P01_3_Ready":
                    DeviceManager.Instance.Md.Pallet3.P01_Read = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P01_4_Ready":
                    DeviceManager.Instance.Md.Pallet4.P01_Read = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P01_5_Ready":
                    DeviceManager.Instance.Md.Pallet5.P01_Read = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P01_6_Ready":
                    DeviceManager.Instance.Md.Pallet6.P01_Read = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P02_1_Height":
                    // The height and count cases are interleaved pallet by pallet. Because the
                    // switch matches exact names, this ordering has no effect.
                    DeviceManager.Instance.Md.Pallet1.P02_Height = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_P04_1_Count":
                    // Counts are read as short.
                    DeviceManager.Instance.Md.Pallet1.P04_Count = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P02_2_Height":
                    DeviceManager.Instance.Md.Pallet2.P02_Height = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_P04_2_Count":
                    DeviceManager.Instance.Md.Pallet2.P04_Count = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P02_3_Height":
                    DeviceManager.Instance.Md.Pallet3.P02_Height = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_P04_3_Count":
                    DeviceManager.Instance.Md.Pallet3.P04_Count = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P02_4_Height":
                    DeviceManager.Instance.Md.Pallet4.P02_Height = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_P04_4_Count":
                    DeviceManager.Instance.Md.Pallet4.P04_Count = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P02_5_Height":
                    DeviceManager.Instance.Md.Pallet5.P02_Height = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_P04_5_Count":
                    DeviceManager.Instance.Md.Pallet5.P04_Count = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P02_6_Height":
                    DeviceManager.Instance.Md.Pallet6.P02_Height = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_P04_6_Count":
                    DeviceManager.Instance.Md.Pallet6.P04_Count = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P03_1_Finish":
                    // The Finish flags, one per pallet, are bools.
                    DeviceManager.Instance.Md.Pallet1.P03_Finish = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P03_2_Finish":
                    DeviceManager.Instance.Md.Pallet2.P03_Finish = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P03_3_Finish":
                    DeviceManager.Instance.Md.Pallet3.P03_Finish = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P03_4_Finish":
                    DeviceManager.Instance.Md.Pallet4.P03_Finish = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P03_5_Finish":
                    DeviceManager.Instance.Md.Pallet5.P03_Finish = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P03_6_Finish":
                    DeviceManager.Instance.Md.Pallet6.P03_Finish = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P06_1_InTime":
                    // InTime is read as a short integer, not as a time type, so any unit it
                    // carries comes from the PLC side.
                    DeviceManager.Instance.Md.Pallet1.P06_InTime = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P06_2_InTime":
                    DeviceManager.Instance.Md.Pallet2.P06_InTime = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P06_3_InTime":
                    DeviceManager.Instance.Md.Pallet3.P06_InTime = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P06_4_InTime":
                    DeviceManager.Instance.Md.Pallet4.P06_InTime = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P06_5_InTime":
                    DeviceManager.Instance.Md.Pallet5.P06_InTime = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P06_6_InTime":
                    DeviceManager.Instance.Md.Pallet6.P06_InTime = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_P05_1_In":
                    // The In flags, one per pallet, are bools.
                    DeviceManager.Instance.Md.Pallet1.P05_In = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P05_2_In":
                    DeviceManager.Instance.Md.Pallet2.P05_In = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P05_3_In":
                    DeviceManager.Instance.Md.Pallet3.P05_In = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P05_4_In":
                    DeviceManager.Instance.Md.Pallet4.P05_In = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P05_5_In":
                    DeviceManager.Instance.Md.Pallet5.P05_In = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_P05_6_In":
                    DeviceManager.Instance.Md.Pallet6.P05_In = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// 处理设备运行、故障、速度及反射信息
        /// </summary>
        /// <param name="entity"></param>
        private static void doGzHandle(Com.TcPLC_UA.ItemNotificationEntity entity)
        {
            // The GM items target GtMainList and the GR items target GtRailList. Each array case
            // converts the whole PLC array once, then gives each device the element at that
            // device's Index. List order therefore does not matter, but every device's Index must
            // be a valid position in the array. For example, the device with Index 4 in GtMainList
            // gets dataAry[4] of "MD_GM04_FaultArray" as its IsFault.
            switch (entity.Name)
            {
                // Each array case is wrapped in its own braces, so gzList and dataAry can be
                // declared again in the next case.
                case "MD_GM03_RunArray":
                    {
                        List<GzBaseDevice> gzList = DeviceManager.Instance.Md.Gt.GtMainList;
                        // The conversion happens once per update, before the loop; the loop only
                        // reads from this array.
                        bool[] dataAry = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        foreach (GzBaseDevice item in gzList)
                        {
                            // An Index at or past dataAry.Length throws. Devices handled earlier
                            // in the list keep their new values, later ones keep their old values,
                            // and the catch in ItemNotificationHandle logs the item name.
                            item.IsRun = dataAry[item.Index];
                        }
                    }
                    break;
                case "MD_GM04_FaultArray":
                    {
                        List<GzBaseDevice> gzList = DeviceManager.Instance.Md.Gt.GtMainList;
                        bool[] dataAry = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        foreach (GzBaseDevice item in gzList)
                        {
                            // The fault array uses the same Index lookup as the run array, so run
                            // and fault states for one device come from the same position in both
                            // arrays.
                            item.IsFault = dataAry[item.Index];
                        }
                    }
                    break;
                case "MD_GM05_SpeedArray":
                    {
                        List<GzBaseDevice> gzList = DeviceManager.Instance.Md.Gt.GtMainList;
                        // Speeds arrive as a float array, not double, and each element is assigned
                        // directly to Speed.
                        float[] dataAry = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<float>(entity.Value);
                        foreach (GzBaseDevice item in gzList)
                        {
                            item.Speed = dataAry[item.Index];
                        }
                    }
                    break;
                case "MD_GM06_ReflectionArray":
                    {
                        List<GzBaseDevice> gzList = DeviceManager.Instance.Md.Gt.GtMainList;
                        // Reflection states for the main list follow the same Index lookup as run
                        // and fault.
                        bool[] dataAry = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        foreach (GzBaseDevice item in gzList)
                        {
                            item.IsReflection = dataAry[item.Index];
                        }
                    }
                    break;
                case "MD_GM07_41_Reflection":
                    // The 41 and 43 reflection items are single bools stored on Gt itself, not on
                    // any device in the lists.
                    DeviceManager.Instance.Md.Gt.P01_41_IsReflection = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MD_GM08_43_Reflection":
                    DeviceManager.Instance.Md.Gt.P02_43_IsReflection = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // The rail group repeats the four array cases above against GtRailList. Devices in
                // this list are indexed into the GR arrays by their own Index values.
                case "MD_GR03_RunArray":
                    {
                        List<GzBaseDevice> gzList = DeviceManager.Instance.Md.Gt.GtRailList;
                        bool[] dataAry = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        foreach (GzBaseDevice item in gzList)
                        {
                            item.IsRun = dataAry[item.Index];
                        }
                    }
                    break;
                case "MD_GR04_FaultArray":
                    {
                        List<GzBaseDevice> gzList = DeviceManager.Instance.Md.Gt.GtRailList;
                        bool[] dataAry = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        foreach (GzBaseDevice item in gzList)
                        {
                            item.IsFault = dataAry[item.Index];
                        }
                    }
                    break;
                case "MD_GR05_SpeedArray":
                    {
                        List<GzBaseDevice> gzList = DeviceManager.Instance.Md.Gt.GtRailList;
                        // Rail speeds also arrive as float, the same as the main list's speeds.
                        float[] dataAry = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<float>(entity.Value);
                        foreach (GzBaseDevice item in gzList)
                        {
                            item.Speed = dataAry[item.Index];
                        }
                    }
                    break;
                case "MD_GR06_ReflectionArray":
                    {
                        List<GzBaseDevice> gzList = DeviceManager.Instance.Md.Gt.GtRailList;
                        bool[] dataAry = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        foreach (GzBaseDevice item in gzList)
                        {
                            item.IsReflection = dataAry[item.Index];
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 处理其他单个数据
        /// </summary>
        /// <param name="entity"></param>
        private static void doOtherHandle(Com.TcPLC_UA.ItemNotificationEntity entity)
        {
            // Handles the items outside the six prefixes: the error array, the Triang values and
            // the Limit values. Any other name is ignored.
            switch (entity.Name)
            {
                case "MD_E01_Array":
                    {
                        // The copy goes into the existing ErrorList array rather than replacing
                        // it. Any code that holds a reference to Md.ErrorList sees the new values
                        // without re-reading the property.
                        bool[] dataAry = DeviceManager.Instance.Md.ErrorList;
                        bool[] values = Com.TcPLC_UA.OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        // The loop length comes from ErrorList, not from the PLC array. Extra
                        // incoming elements are ignored: with 10 slots and 12 values, indexes 0 to
                        // 9 are copied. If the incoming array is shorter, the copy throws when i
                        // reaches its length, leaving the elements before that updated.
                        for (int i = 0; i < dataAry.Length; i++)
                        {
                            dataAry[i] = values[i];
                        }
                    }
                    break;
                case "MD_T02_A":
                    // Triang A, B and Width are all read as doubles.
                    DeviceManager.Instance.Md.Triang.A = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_T02_B":
                    DeviceManager.Instance.Md.Triang.B = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_T03_Width":
                    DeviceManager.Instance.Md.Triang.Width = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MD_L00_WorkStep":
                    // WorkStep and Count on Limit are read as short, while Height below is a
                    // double.
                    DeviceManager.Instance.Md.Limit.WorkStep = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_L01_Count":
                    DeviceManager.Instance.Md.Limit.Count = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "MD_L02_Height":
                    DeviceManager.Instance.Md.Limit.Height = Com.TcPLC_UA.OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
            }
        }
    }
}
