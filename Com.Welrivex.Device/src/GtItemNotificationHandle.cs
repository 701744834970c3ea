/*
 * Copies PLC item notifications received over OPC UA into the in-memory state of the GT devices
 * held by DeviceManager. One static method switches on the item name. Three array items set one
 * flag on every GT by position. Each reflection item sets IsReflection on the GT at a fixed list
 * index, or sets an output flag on MainBBm or Ym.MainGt when that object exists. Exceptions raised
 * while converting or assigning are caught and logged with the item name instead of reaching the
 * caller, and names with no case are ignored.
 */
using Com.Common;
using Com.TcPLC_UA;
using System;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// Has no state of its own: every notification reads and writes the shared
    /// DeviceManager.Instance objects, so results depend on those objects already being populated.
    /// </summary>
    class GtItemNotificationHandle
    {
        /// <summary>
        /// Handles one notification per call and writes at most one kind of flag. Any case that
        /// indexes gtList needs the list to be long enough: the reflection cases reach index 30, so
        /// a list of fewer than 31 GTs throws for the higher names, and that exception is logged
        /// here.
        /// </summary>
        internal static void ItemNotificationHandle(ItemNotificationEntity entity)
        {
            try
            {
                // The list reference is read once, so every case in this call works on the same
                // list instance.
                var gtList = DeviceManager.Instance.GtList;
                // Case labels are exact, case-sensitive string matches, so a name differing only
                // in letter case falls through to default.
                switch (entity.Name)
                {
                    case "Main_GT_P_FaultArray":
                        // The loop is bounded by gtList.Count, not by the array length. If the PLC
                        // sends 32 values for 31 GTs, the last value is ignored. If it sends 30,
                        // GTs 0 to 29 are updated before index 30 throws, leaving GT 30 with its
                        // old value and logging the error.
                        bool[] Main_GT_P_FaultArray = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        for (int i = 0; i < gtList.Count; i++)
                        {
                            gtList[i].IsFault = Main_GT_P_FaultArray[i];
                        }
                        break;

                    case "Main_GT_P_RunArray":
                        // Same positional mapping and length rule as the fault array: element i
                        // drives IsRun of gtList[i].
                        bool[] Main_GT_P_RunArray = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        for (int i = 0; i < gtList.Count; i++)
                        {
                            gtList[i].IsRun = Main_GT_P_RunArray[i];
                        }
                        break;
                    case "Main_GT_P_HaveGoodsArray":
                        // Same positional mapping: element i sets HaveGoods of gtList[i].
                        bool[] Main_GT_P_HaveGoodsArray = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        for (int i = 0; i < gtList.Count; i++)
                        {
                            gtList[i].HaveGoods = Main_GT_P_HaveGoodsArray[i];
                        }
                        break;
                    // Most reflection names map suffix n to index n - 1, for example
                    // Main_GT_P_Reflection_7 to gtList[6]. Each case converts one scalar bool
                    // rather than an array.
                    case "Main_GT_P_Reflection_1":
                        gtList[0].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_2":
                        gtList[1].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_3":
                        gtList[2].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_4":
                        gtList[3].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    // Suffix _6_1 follows the n - 1 rule and goes to gtList[5], while _6_2 below
                    // writes to a different object.
                    case "Main_GT_P_Reflection_6_1":
                        gtList[5].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_6_2":
                        // When MainBBm is null the value is neither converted nor stored, and the
                        // notification is silently dropped.
                        if (DeviceManager.Instance.MainBBm != null)
                            DeviceManager.Instance.MainBBm.R_6_O = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;

                    case "Main_GT_P_Reflection_7":
                        gtList[6].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_8":
                        gtList[7].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_9":
                        gtList[8].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_10":
                        gtList[9].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_11":
                        gtList[10].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_12":
                        gtList[11].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_13":
                        gtList[12].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_14":
                        gtList[13].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_15":
                        gtList[14].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_16":
                        gtList[15].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_17":
                        gtList[16].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_18":
                        gtList[17].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    // For 19 and 20, the _I item sets the GT's IsReflection and the _O item sets
                    // an output flag on Ym.MainGt.
                    case "Main_GT_P_Reflection_19_I":
                        gtList[18].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_19_O":
                        // Only Ym is null-checked; if Ym exists but MainGt is null, the assignment
                        // throws and the error is logged below.
                        if (DeviceManager.Instance.Ym != null)
                            DeviceManager.Instance.Ym.MainGt.R_19_OUT = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_20_I":
                        gtList[19].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_20_O":
                        if (DeviceManager.Instance.Ym != null)
                            DeviceManager.Instance.Ym.MainGt.R_20_OUT = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;

                    case "Main_GT_P_Reflection_21":
                        gtList[20].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_22":
                        gtList[21].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_23":
                        gtList[22].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_24":
                        gtList[23].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_25":
                        gtList[24].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    // Only the _I form of 26 is handled here; it follows the n - 1 rule to
                    // gtList[25].
                    case "Main_GT_P_Reflection_26_I":
                        gtList[25].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_27":
                        gtList[26].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_28":
                        gtList[27].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_29":
                        gtList[28].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "Main_GT_P_Reflection_30":
                        gtList[29].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    // Highest index written by this method, so gtList must hold at least 31
                    // entries for every reflection name to succeed.
                    case "Main_GT_P_Reflection_31":
                        gtList[30].IsReflection = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    // Names not listed above are ignored with no log entry.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs the item name together with the exception message. The stack trace is not
                // recorded, and the method returns normally.
                LogHelper.Error("锟台PLC项:" + entity.Name + "通知处理异常，" + ex.Message);
            }


        }
    }
}
