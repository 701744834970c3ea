/*
 * Applies value-change notifications for PLC items named with the TBM_ prefix to the in-memory
 * model held by DeviceManager.Instance.TBmFhj. ItemNotificationHandle is the single entry point.
 * It picks a handler by the item name's prefix, and each handler switches on the full name. The
 * handler converts entity.Value with OpcUaHelper to the target type and writes it into one
 * property of the shared device object. The device object is fetched from the singleton on every
 * call, so the handlers keep no state of their own. Items whose name matches no prefix or no case
 * are dropped without effect, and exceptions from a handler are logged rather than rethrown.
 */
using Com.Common;
using Com.TcPLC_UA;
using System;


namespace Com.Welrivex.Device
{
    /// <summary>
    /// Holds only static methods and no fields, so every result ends up on the shared TBmFhj device
    /// object.
    /// </summary>
    internal class TBmFhjItemNotificationHandle
    {
        /// <summary>
        /// Entry point for one notification. Prefixes are tested in order and the first match
        /// returns. The order matters where one prefix starts another: TBM_CWM_ names also start
        /// with TBM_CW and so are routed through the CW branch. Example: TBM_SF_T_P02_JogACC fails
        /// TBM_PA, matches TBM_SF and goes to doSfHandle.
        /// </summary>
        internal static void ItemNotificationHandle(ItemNotificationEntity entity)
        {
            try
            {
                if (entity.Name.StartsWith("TBM_PA"))
                {
                    doParaHandle(entity);
                    return;
                }

                if (entity.Name.StartsWith("TBM_SF"))
                {
                    doSfHandle(entity);
                    return;
                }

                // TBM_Axis_ covers the valve values, the emergency input and the error array, not
                // axis status; axis status arrives under TBM_CW and TBM_CE.
                if (entity.Name.StartsWith("TBM_Axis"))
                {
                    doAxisHandle( entity);
                    return;
                }

                // Both handlers are called because this prefix also catches TBM_CWM_ items. For
                // TBM_CWM_C02, doCwHandle matches no case, then doOtherHandle writes Para.CWM.P02.
                // For a TBM_CW_ name the reverse happens: doCwHandle writes it and doOtherHandle
                // ignores it.
                if (entity.Name.StartsWith("TBM_CW"))
                {
                    doCwHandle(entity);
                    doOtherHandle( entity);
                    return;
                }

                // No other tested prefix starts with TBM_CE, so only doCeHandle is needed here.
                if (entity.Name.StartsWith("TBM_CE"))
                {
                    doCeHandle(entity);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Reached when a conversion or an array copy throws. The log line carries the item
                // name and the exception message, and the notification is not retried. The device
                // keeps its previous value, or for arrays a partly updated one.
                Common.LogHelper.Error("玻镁板复合机PLC项:" + entity.Name + "通知处理异常，" + ex.Message);
            }
        }

        /// <summary>
        /// Handles TBM_PA_ items: WS names go to Para.WorkStep as short, BI names to Para.Block as
        /// double, and Info names to Para.Info as double. A TBM_PA_ name with no case, such as
        /// TBM_PA_WS_P05 or TBM_PA_Info_P15, falls through the switch and changes nothing.
        /// </summary>
        private static void doParaHandle(ItemNotificationEntity entity)
        {
            // Read from the singleton on each call rather than cached, so the write goes to
            // whatever device instance DeviceManager holds at that moment.
            TBmFhjDevice _tBmFhj = DeviceManager.Instance.TBmFhj;
            switch (entity.Name)
            {

                // WorkStep values are converted to short, unlike the double used for the Block and
                // Info groups below.
                case "TBM_PA_WS_P01":
                    _tBmFhj.Para.WorkStep.P01 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "TBM_PA_WS_P02":
                    _tBmFhj.Para.WorkStep.P02 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "TBM_PA_WS_P03":
                    _tBmFhj.Para.WorkStep.P03 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "TBM_PA_WS_P04":
                    _tBmFhj.Para.WorkStep.P04 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;


                case "TBM_PA_BI_P01":
                    _tBmFhj.Para.Block.P01 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_BI_P02":
                    _tBmFhj.Para.Block.P02 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_BI_P03":
                    _tBmFhj.Para.Block.P03= OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_BI_P04":
                    _tBmFhj.Para.Block.P04 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_BI_P05":
                    _tBmFhj.Para.Block.P05 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;

                // Info has fourteen entries, P01 to P14. A new one needs both a case here and a
                // matching property on Para.Info, otherwise it is silently ignored.
                case "TBM_PA_Info_P01":
                    _tBmFhj.Para.Info.P01 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P02":
                    _tBmFhj.Para.Info.P02 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P03":
                    _tBmFhj.Para.Info.P03 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P04":
                    _tBmFhj.Para.Info.P04 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P05":
                    _tBmFhj.Para.Info.P05 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P06":
                    _tBmFhj.Para.Info.P06 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P07":
                    _tBmFhj.Para.Info.P07 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P08":
                    _tBmFhj.Para.Info.P08 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P09":
                    _tBmFhj.Para.Info.P09 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P10":
                    _tBmFhj.Para.Info.P10 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P11":
                    _tBmFhj.Para.Info.P11 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P12":
                    _tBmFhj.Para.Info.P12 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P13":
                    _tBmFhj.Para.Info.P13 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_PA_Info_P14":
                    _tBmFhj.Para.Info.P14 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;

            }
        }

        /// <summary>
        /// Handles TBM_SF_ items. The letter after TBM_SF_ selects the group: L writes Para.Lift, T
        /// writes Para.Travel and C writes Para.Turn. The P01 to P06 suffix selects the field of
        /// the same name in that group. All eighteen values are converted to double.
        /// </summary>
        private static void doSfHandle(ItemNotificationEntity entity)
        {
            // Para is taken once and used by every case. It is reached through the same
            // TBmFhj.Para path that doParaHandle and doOtherHandle write through.
            TBmCompentParam  para = DeviceManager.Instance.TBmFhj.Para;
            switch (entity.Name)
            {


                case "TBM_SF_L_P01_JogVelocity":
                    para.Lift.P01_JogVelocity = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_L_P02_JogACC":
                    para.Lift.P02_JogACC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_L_P03_JogDEC":
                    para.Lift.P03_JogDEC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_L_P04_AbsVelocity":
                    para.Lift.P04_AbsVelocity = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_L_P05_AbsACC":
                    para.Lift.P05_AbsACC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_L_P06_AbsDEC":
                    para.Lift.P06_AbsDEC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;

                case "TBM_SF_T_P01_JogVelocity":
                    para.Travel.P01_JogVelocity = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_T_P02_JogACC":
                    para.Travel.P02_JogACC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_T_P03_JogDEC":
                    para.Travel.P03_JogDEC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_T_P04_AbsVelocity":
                    para.Travel.P04_AbsVelocity = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_T_P05_AbsACC":
                    para.Travel.P05_AbsACC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_T_P06_AbsDEC":
                    para.Travel.P06_AbsDEC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;


                // The C items map to Turn, not to a group named C; keep this pairing when adding
                // items to this block.
                case "TBM_SF_C_P01_JogVelocity":
                    para.Turn.P01_JogVelocity = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_C_P02_JogACC":
                    para.Turn.P02_JogACC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_C_P03_JogDEC":
                    para.Turn.P03_JogDEC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_C_P04_AbsVelocity":
                    para.Turn.P04_AbsVelocity = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_C_P05_AbsACC":
                    para.Turn.P05_AbsACC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_SF_C_P06_AbsDEC":
                    para.Turn.P06_AbsDEC = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;

            }
        }      

        /// <summary>
        /// Writes the four TBM_CWM_C01 to C04 flags into Para.CWM.P01 to P04 as bool. It is called
        /// only from the TBM_CW branch of ItemNotificationHandle, after doCwHandle, so a TBM_CW_
        /// axis name passed here matches no case and is ignored.
        /// </summary>
        private static void doOtherHandle(ItemNotificationEntity entity)
        {
            TBmFhjDevice  _tBmFhj = DeviceManager.Instance.TBmFhj;
            switch (entity.Name)
            {
                case "TBM_CWM_C01":
                    _tBmFhj.Para.CWM.P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CWM_C02":
                    _tBmFhj.Para.CWM.P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CWM_C03":
                    _tBmFhj.Para.CWM.P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CWM_C04":
                    _tBmFhj.Para.CWM.P04 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// Handles TBM_Axis_ items: four valve bool arrays, five short valve values, the emergency
        /// flag and the error array.
        /// </summary>
        private static void doAxisHandle(ItemNotificationEntity entity)
        {
            TBmFhjDevice _tBmFhj = DeviceManager.Instance.TBmFhj;
            switch (entity.Name)
            {

                // Array items are copied element by element into the existing device array, so its
                // reference and length stay fixed and code holding that array sees the new values.
                // The loop runs over the device array's length. Extra received elements are
                // ignored. A shorter received array throws once the index passes its end, after
                // the earlier elements are written, and ItemNotificationHandle logs it.
                case "TBM_Axis_Valve_P01_Array":
                    var p01 = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                    for (int i = 0; i < _tBmFhj.Valve.P01_Array.Length; i++)
                    {
                        _tBmFhj.Valve.P01_Array[i] = p01[i];
                    }
                    break;
                case "TBM_Axis_Valve_P02_Array":
                    var p02 = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                    for (int i = 0; i < _tBmFhj.Valve.P02_Array.Length; i++)
                    {
                        _tBmFhj.Valve.P02_Array[i] = p02[i];
                    }
                    break;
                case "TBM_Axis_Valve_P03_Array":
                    var p03 = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                    for (int i = 0; i < _tBmFhj.Valve.P03_Array.Length; i++)
                    {
                        _tBmFhj.Valve.P03_Array[i] = p03[i];
                    }
                    break;
                case "TBM_Axis_Valve_P04_Array":
                    var p04 = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                    for (int i = 0; i < _tBmFhj.Valve.P04_Array.Length; i++)
                    {
                        _tBmFhj.Valve.P04_Array[i] = p04[i];
                    }
                    break;
                // The single valve values P05 to P09 are short, while P01 to P04 are bool arrays
                // copied above.
                case "TBM_Axis_Valve_P05":
                    _tBmFhj.Valve.P05 = OpcUaHelper.DataValueConvert<short >(entity.Value);
                    break;
                case "TBM_Axis_Valve_P06":
                    _tBmFhj.Valve.P06 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "TBM_Axis_Valve_P07":
                    _tBmFhj.Valve.P07 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "TBM_Axis_Valve_P08":
                    _tBmFhj.Valve.P08 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "TBM_Axis_Valve_P09":
                    _tBmFhj.Valve.P09 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;

                case "TBM_Axis_C01":
                    // The stored flag is the inverse of the PLC value: a PLC true gives
                    // P01_Emergency false, and a PLC false gives true.
                    _tBmFhj.P01_Emergency = !OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_Axis_Err_Array":
                    // Same copy rule as the valve arrays: bounded by ErrorArray.Length, with extra
                    // received entries dropped and a short one throwing partway.
                    var fault = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                    for (int i = 0; i < _tBmFhj.ErrorArray.Length; i++)
                    {
                        _tBmFhj.ErrorArray[i] = fault[i];
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles TBM_CW_ status items for the three axes of CwSf: LEFT goes to LeftAxis, Travel
        /// to TravelAxis and Turn to TurnAxis. Each axis has six items, 01 to 06, written to
        /// Enable, Error, HomeDone, AxisReady, Position and InSync. Position is double and the rest
        /// are bool. TBM_CWM_ names also arrive here and match no case.
        /// </summary>
        private static void doCwHandle(ItemNotificationEntity entity)
        {
            TBmCompentAxis  cwSf = DeviceManager.Instance.TBmFhj.CwSf;
            switch (entity.Name)
            {
                // Each case converts and assigns with no comparison to the previous value, so a
                // repeated notification simply rewrites the same value.
                case "TBM_CW_LEFT01_Enable":
                    cwSf.LeftAxis.P01_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_LEFT02_Error":
                    cwSf.LeftAxis.P02_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_LEFT03_HomeDone":
                    cwSf.LeftAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_LEFT04_Ready":
                    // The item suffix is Ready, but the target property is P04_AxisReady; the same
                    // pairing holds for the Travel and Turn axes and in doCeHandle.
                    cwSf.LeftAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_LEFT05_Position":
                    cwSf.LeftAxis.P05_Position = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_CW_LEFT06_InSync":
                    cwSf.LeftAxis.P06_InSync = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Travel01_Enable":
                    cwSf.TravelAxis.P01_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Travel02_Error":
                    cwSf.TravelAxis.P02_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Travel03_HomeDone":
                    cwSf.TravelAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Travel04_Ready":
                    cwSf.TravelAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Travel05_Position":
                    cwSf.TravelAxis.P05_Position = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_CW_Travel06_InSync":
                    cwSf.TravelAxis.P06_InSync = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Turn01_Enable":
                    cwSf.TurnAxis.P01_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Turn02_Error":
                    cwSf.TurnAxis.P02_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Turn03_HomeDone":
                    cwSf.TurnAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Turn04_Ready":
                    cwSf.TurnAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CW_Turn05_Position":
                    cwSf.TurnAxis.P05_Position = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_CW_Turn06_InSync":
                    cwSf.TurnAxis.P06_InSync = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
            }
        }

        /// <summary>
        /// Handles TBM_CE_ status items for CeSf, following the same LEFT, Travel and Turn layout
        /// as doCwHandle but with five items per axis. There is no InSync case, so a TBM_CE_ InSync
        /// name would fall through and change nothing.
        /// </summary>
        private static void doCeHandle(ItemNotificationEntity entity)
        {
            // Fetched from the singleton on each call, like the other handlers, so the write
            // targets the current device's CeSf.
            TBmCompentAxis ceSf = DeviceManager.Instance.TBmFhj.CeSf;
            switch (entity.Name)
            {
                case "TBM_CE_LEFT01_Enable":
                    ceSf.LeftAxis.P01_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_LEFT02_Error":
                    ceSf.LeftAxis.P02_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_LEFT03_HomeDone":
                    ceSf.LeftAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_LEFT04_Ready":
                    ceSf.LeftAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_LEFT05_Position":
                    ceSf.LeftAxis.P05_Position = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                case "TBM_CE_Travel01_Enable":
                    ceSf.TravelAxis.P01_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_Travel02_Error":
                    ceSf.TravelAxis.P02_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_Travel03_HomeDone":
                    ceSf.TravelAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_Travel04_Ready":
                    ceSf.TravelAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_Travel05_Position":
                    ceSf.TravelAxis.P05_Position = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                // Turn axis items mirror the LEFT and Travel blocks above: bool for Enable, Error,
                // HomeDone and AxisReady, and double for Position.
                case "TBM_CE_Turn01_Enable":
                    ceSf.TurnAxis.P01_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_Turn02_Error":
                    ceSf.TurnAxis.P02_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_Turn03_HomeDone":
                    ceSf.TurnAxis.P03_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_Turn04_Ready":
                    ceSf.TurnAxis.P04_AxisReady = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "TBM_CE_Turn05_Position":
                    ceSf.TurnAxis.P05_Position = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
            }
        }
    }
}
