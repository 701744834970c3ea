/*
 * Routes value-change notifications for main-line PLC items to per-group handlers, chosen by the
 * item name's prefix. Each handler fetches one shared state object from DeviceManager.Instance. It
 * converts the notification's OPC UA value to the type a given field expects and writes it there.
 * Names that match no prefix or no case are ignored. Any exception thrown while dispatching,
 * converting or assigning is caught once at the top and logged with the item name, so one bad
 * notification does not stop later ones.
 */
using Com.Common;
using Com.Welrivex.Db;
using Com.TcPLC_UA;
using System;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// 主线PLC数据通知
    /// </summary>
    internal class MainItemNotificationHandle
    {
        /// <summary>
        /// Entry point for a single notification. The caller supplies the item name and its raw OPC
        /// UA value, and the method returns nothing. Its only effect is the field write done by the
        /// matching handler.
        /// </summary>
        internal static void ItemNotificationHandle(ItemNotificationEntity entity)
        {
            // The try covers all five handlers. A conversion or indexing exception in any of them
            // ends up in the log instead of reaching the caller.
            try
            {
                // The prefixes are checked in order, and none of the five is a prefix of another,
                // so the order does not change the result. For example, "MAIN_BBM_DBQTY_P53"
                // begins with "MAIN_BBM" and not "MAIN_DBQTY", so it goes to doBBmHandle.
                if (entity.Name.StartsWith("MAIN_DBQTY"))
                {
                    doDbQtyHandle(entity);
                }
                else if (entity.Name.StartsWith("MAIN_TOP"))
                {
                    doTopHandle(entity);
                }
                else if (entity.Name.StartsWith("MAIN_YM"))  // 主线物料系统
                {
                    doYmHandle(entity);
                }
                else if (entity.Name.StartsWith("MAIN_PA"))
                {
                    doPaHandle(entity);
                }
                else if (entity.Name.StartsWith("MAIN_BBM"))
                {
                    doBBmHandle(entity);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message and item name are logged. The field the notification
                // targeted keeps its previous value, because the assignment never ran.
                LogHelper.Error($"主线PLC项:{entity.Name}通知处理异常，{ex.Message}");
            }
        }

        /// <summary>
        /// Copies quantity items into the main device's DbQty object. Each case converts to the
        /// field's own type: Int16 for P01–P09, P28 and P56; float for P29–P48; bool for P52, P53
        /// and P59.
        /// </summary>
        private static void doDbQtyHandle(ItemNotificationEntity entity)
        {
            // The target object is read again on every notification, so the write goes to whatever
            // DbQty object the device manager holds at that moment.
            MainDbQtyEntity qty = DeviceManager.Instance.Main.DbQty;
                // The names are matched exactly here. An item such as "MAIN_DBQTY_P10" passes the
                // prefix check but reaches the default case and is dropped.
                switch (entity.Name)
                {
                    case "MAIN_DBQTY_P01":
                        qty.P01 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P02":
                        qty.P02 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        // P02 is the only quantity forwarded elsewhere. After it is stored, the
                        // same value goes to the current batch's UpdateCompleteQty. The ?. skips
                        // that call when no batch is set, and the stored value is kept either way.
                        DeviceManager.Instance.Batch?.UpdateCompleteQty(qty.P02);
                        break;
                    case "MAIN_DBQTY_P03":
                        qty.P03 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P04":
                        qty.P04 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P05":
                        qty.P05 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P06":
                        qty.P06 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P07":
                        qty.P07 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P08":
                        qty.P08 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P09":
                        qty.P09 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P28":
                        qty.P28 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P29":
                        // From P29 onward the values are converted as float, not Int16. If the PLC
                        // sends another type, the conversion helper decides whether to convert or
                        // throw.
                        qty.P29 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P30":
                        qty.P30 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P31":
                        qty.P31 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P32":
                        qty.P32 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P36":
                        qty.P36 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P37":
                        qty.P37 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P38":
                        qty.P38 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P39":
                        qty.P39 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P40":
                        qty.P40 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P44":
                        qty.P44 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P45":
                        qty.P45 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P46":
                        qty.P46 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P47":
                        qty.P47 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P48":
                        qty.P48 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P52":
                        // The P52 and P53 flags are stored exactly as received, with no inversion,
                        // unlike several flags in the handlers below.
                        qty.P52 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P53":
                        qty.P53 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                        break;
                    case "MAIN_DBQTY_P56":
                        qty.P56 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                        break;
                case "MAIN_DBQTY_P59":
                    qty.P59 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // Unlisted DBQTY names end here with no write and no log entry.
                default:
                        break;
                }
        }

        /// <summary>
        /// Writes top-group signals into a main-gate object. Which device owns that object depends
        /// on the configured system position.
        /// </summary>
        private static void doTopHandle(ItemNotificationEntity entity)
        {
            TBmGtMainEntity gt=null;
            // SysParam.SysPosition is read on each call. If the position changes at run time,
            // later notifications go to the other device's MainGt.
            if (SysParam.SysPosition == EmSysPosition.TOP)
            {
                gt = DeviceManager.Instance.TopFhj.MainGt;
            }
            else if (SysParam.SysPosition == EmSysPosition.TBmFhj)
            {
                gt = DeviceManager.Instance.TBmFhj.MainGt;
            }
            // Positions other than TOP and TBmFhj have no target here, so these notifications
            // are dropped.
            if (gt == null) { return; }
            // Most top signals are bools copied as they are. P8 is the exception and is read as
            // Int16.
            switch (entity.Name)
            {
                case "MAIN_TOP_R_26_OUT":
                    gt.R_26 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_R_28_OUT":
                    gt.R_28 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_JT_31":  // 常闭
                    // The value stored is the opposite of the PLC bit. A PLC true becomes JT_31 =
                    // false, and a PLC false becomes true.
                    gt.JT_31 = !OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_SW_31":
                    gt.SW_31 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_P1":
                    gt.P1 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_P2":
                    gt.P2 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_P3":
                    gt.P3 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_P4":
                    gt.P4 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_P5":
                    gt.P5 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_P6":
                    gt.P6 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_P7":
                    gt.P7 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_TOP_P8":
                    // P8 is an Int16 even though it sits among bool cases, so a bool value from
                    // the PLC for this item would go through the Int16 conversion.
                    gt.P8 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes YM signals into the Ym device's main-gate object and ignores any other names.
        /// </summary>
        private static void doYmHandle(ItemNotificationEntity entity)
        {
            // The Ym device is used here whatever SysParam.SysPosition is, unlike doTopHandle.
            YmMainGtEntity gt = DeviceManager.Instance.Ym.MainGt;
            switch (entity.Name)
            {
                case "MAIN_YM_JT_21":
                    // JT_21 is inverted like JT_31, so a PLC true is stored as false.
                    gt.JT_21 = !OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_YM_R_19_OUT":
                    gt.R_19_OUT = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_YM_R_20_OUT":
                    gt.R_20_OUT = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_YM_JT_FH":
                    // JT_FH is copied without inversion, even though JT_21 above is inverted.
                    gt.JT_FH = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_YM_SW_20":
                    gt.SW_20 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_YM_Ym_Redy":
                    // The ready flag is stored inverted. A PLC false marks Ym_Ready as true.
                    gt.Ym_Ready = !OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 处理PLC参数项通知
        /// </summary>
        /// <param name="entity"></param>
        private static void doPaHandle(ItemNotificationEntity entity)
        {
            // Parameter items go into the main device's Param object. They are Int16, float, one
            // double (P21) and two arrays, and the type of each is fixed per case.
            MainParamEntity pa = DeviceManager.Instance.Main.Param;
            switch (entity.Name)
            {
                case "MAIN_PA_P01":
                    pa.P01 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P02":
                    pa.P02 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P03":
                    pa.P03 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P04":
                    pa.P04 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P05":
                    pa.P05 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P06":
                    pa.P06 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P07":
                    pa.P07 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P08":
                    pa.P08 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P09":
                    pa.P09 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P10":
                    pa.P10 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P11":
                    pa.P11 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P12":
                    pa.P12 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P13":
                    pa.P13 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P14":
                    pa.P14 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P15":
                    pa.P15 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P16":
                    pa.P16 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P17":
                    pa.P17 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P18":
                    pa.P18 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P19":
                    pa.P19 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P20":
                    pa.P20 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P21":
                    // P21 is the only scalar parameter converted as double. The two fields around
                    // it are Int16 and float.
                    pa.P21 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MAIN_PA_P22":
                    pa.P22 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P23":
                    pa.P23 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P24":
                    pa.P24 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P25":
                    pa.P25 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "MAIN_PA_P26":
                    pa.P26 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_P27":
                    pa.P27 = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_PA_MAIN_P30_Array":
                    // The element values are copied into the existing P_30_Array, so that array
                    // keeps its identity and length. The array converted from the notification is
                    // not stored.
                    float[] arr1 = OpcUaHelper.DataValueConvertToArray<float>(entity.Value);
                    // The loop runs to the target's length. A longer source has its extra elements
                    // ignored: length 3 from a source of 5 copies indexes 0–2. A shorter source
                    // throws IndexOutOfRangeException after the leading elements are copied, and
                    // that exception is logged by the outer catch.
                    for (int i = 0; i < pa.P_30_Array.Length; i++)
                    {
                        pa.P_30_Array[i] = arr1[i];
                    }
                    break;
                case "MAIN_PA_MAIN_P31_Array":
                    // P31 is copied the same way as P30, but as Int16 elements into P_31_Array.
                    // The same length rule applies.
                    Int16[] arr2 = OpcUaHelper.DataValueConvertToArray<Int16>(entity.Value);
                    for (int i = 0; i < pa.P_31_Array.Length; i++)
                    {
                        pa.P_31_Array[i] = arr2[i];
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 运行1#包膜机系统
        /// </summary>
        /// <param name="entity"></param>
        private static void doBBmHandle(ItemNotificationEntity entity)
        {
            // The main BBM device object is taken straight from the device manager, not from a
            // sub-object of Main as the other handlers do.
            MainBBmDevice mainBBm = DeviceManager.Instance.MainBBm;
            switch (entity.Name)
            {
                // The product count is an Int16 and is stored as received.
                case "MAIN_BBM_P_ProductCount":
                    mainBBm.P_ProductCount = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;

                case "MAIN_BBM_P01":
                    // P01 to P15 are plain bool copies. The suffix on each field name groups them,
                    // and the value is not changed.
                    mainBBm.P01_LJ1 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P02":
                    mainBBm.P02_LJ1 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P03":
                    mainBBm.P03_LJ1 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P04":
                    mainBBm.P04_LJ1 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P05":
                    mainBBm.P05_LJ2 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P06":
                    mainBBm.P06_LJ2 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P07":
                    mainBBm.P07_LJ2 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P08":
                    mainBBm.P08_LJ2 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P09":
                    mainBBm.P09_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P10":
                    mainBBm.P10_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P11":
                    mainBBm.P11_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P12":
                    mainBBm.P12_JXQ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P13":
                    mainBBm.P13_JXQ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P14":
                    mainBBm.P14_JXQ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P15":
                    mainBBm.P15_JXQ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P16":
                    // P16 is stored inverted. A PLC true sets P16_Stop to false.
                    mainBBm.P16_Stop = !OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P17":
                    // P17 and P28 are Int16 and P24 and P25 are double, while the other CXJ items
                    // are bool. Each conversion uses the type written in its case.
                    mainBBm.P17_CXJ = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_BBM_P18":
                    mainBBm.P18_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P19":
                    mainBBm.P19_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P20":
                    mainBBm.P20_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P21":
                    mainBBm.P21_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P22":
                    mainBBm.P22_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P23":
                    mainBBm.P23_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P24":
                    // P24 and P25 are read as double, not float.
                    mainBBm.P24_CXJ = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MAIN_BBM_P25":
                    mainBBm.P25_CXJ = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "MAIN_BBM_P26":
                    mainBBm.P26_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P27":
                    mainBBm.P27_CXJ = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_P28":
                    mainBBm.P28_CXJ = OpcUaHelper.DataValueConvert<Int16>(entity.Value);
                    break;
                case "MAIN_BBM_JT_LJ":
                    // The JT_LJ value is the opposite of the PLC bit, like the other JT items in
                    // this file.
                    mainBBm.JT_LJ = !OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "MAIN_BBM_DBQTY_P53":
                    // This name contains "DBQTY" but starts with "MAIN_BBM", so it is handled here
                    // and written to P53_BM. The DbQty object is not updated.
                    mainBBm.P53_BM = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // Unlisted BBM names are dropped silently, as in the other handlers.
                default:
                    break;
            }
           
        }
    }
}
