/*
 * Routes each OPC UA subscription change from the rock-wool branch PLC into the shared device
 * model reached through DeviceManager.Instance.Ym. ItemNotificationHandle picks one of six private
 * handlers by the prefix of the item name. That handler then matches the full name in a switch,
 * converts entity.Value with OpcUaHelper to the type of the target member, and stores it there.
 * Scalar members are overwritten. Array members are filled element by element, and the array
 * itself is never reassigned. Nothing is returned, names that match no prefix or no case are
 * dropped without a log entry, and any exception anywhere in the chain is caught and logged once
 * at the top.
 */
using Com.Welrivex.Db.Entity.YmEntity;
using Com.Common;
using Com.TcPLC_UA;
using System;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// 岩棉支线PLC数据变更处理
    /// </summary>
    internal class YmItemNotificationHandle
    {
        /// <summary>
        /// 订阅变量通知事件处理
        /// </summary>
        /// <param name="entity"></param>
        internal static void ItemNotificationHandle(ItemNotificationEntity entity)
        {
            // One try block covers every handler. A conversion or indexing failure in any case
            // ends processing of that single notification, gets logged below and never reaches the
            // caller. Members written before the throw keep their new values; the rest keep their
            // old ones.
            try
            {
                // Prefixes are tested in this order and the first match wins. None of the six is a
                // prefix of another, so today the order does not change routing. A new prefix that
                // begins with an existing one, such as one starting with YM_ST, must be tested
                // before that branch or its names will be captured by the earlier handler.
                // YM_RWL_Err_HmJg names land here too, because they start with YM_RWL_Err.
                if (entity.Name.StartsWith("YM_RWL_Err"))
                {
                    // Handles error flags, writing them into the Error and HmJg groups of Ym.Rwl.
                    doRwlErrHandle(entity);
                }
                else if (entity.Name.StartsWith("YM_MR_Para"))
                {
                    // Handles cage parameters held in Ym.MrPara, mostly doubles with a few short,
                    // float, int and bool members and several arrays.
                    doMrParaHandle(entity);
                }
                else if (entity.Name.StartsWith("YM_MR_DB"))
                {
                    // Handles data-block signals held in Ym.MrDb. Every one of them is a bool or a
                    // bool array.
                    doMrDbHandle(entity);
                }
                else if (entity.Name.StartsWith("YM_RWL_AX"))
                {
                    // Handles per-axis enable, error, home, ready and position values, written
                    // into Ym.Rwl.AxisList by fixed index.
                    doRwlAxisHandle(entity);
                }
                else if (entity.Name.StartsWith("YM_ST"))
                {
                    // Handles status points, split by number between Ym.Status1 and Ym.Status2.
                    doStHandle(entity);
                }
                else if (entity.Name.StartsWith("YM_PA"))
                {
                    // Handles general parameters, split by number between Ym.Para and Ym.ParaMain.
                    // A name matching none of the six prefixes passes every branch and is ignored,
                    // with nothing logged.
                    doParaHandle(entity);
                }
            }
            catch (Exception ex)
            {
                // Only the item name and ex.Message are written, not the value or the stack trace.
                // Nothing retries the notification, so whichever members were not yet written keep
                // their previous values.
                LogHelper.Error($"岩棉支线PLC项:{entity.Name}通知处理异常，{ex.Message}");
            }
        }


        /// <summary>
        /// 模笼参数
        /// </summary>
        /// <param name="entity"></param>
        private static void doMrParaHandle(ItemNotificationEntity entity)
        {
            // The target object is fetched once per notification, and each case below sets exactly
            // one member or fills exactly one array of it.
            YmMrParaEntity para = DeviceManager.Instance.Ym.MrPara;
            // The switch compares the full item name by ordinal string equality. A name that
            // carries the YM_MR_Para prefix but is not listed reaches default and changes nothing.
            switch (entity.Name)
            {
                //顶升压力调节上位
                case "YM_MR_Para_C01_P01":
                    // Each scalar case converts with the type of its member: double for most
                    // positions, speeds and times; bool for the reset items C02_P10, C02_P13 and
                    // C10_P02; short for C03_P01, C04_P08 and C04_P09; float for every scalar in
                    // the C07, C08 and C09 groups.
                    para.C01_P01 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //顶升压力设定上位
                case "YM_MR_Para_C01_P02":
                    {
                        // Array cases convert the whole value first, then copy it into
                        // C01_P02_Array. The loop bound is the length of the target, not of the
                        // source. If the PLC sends 6 elements for a 4-element target, only the
                        // first 4 are copied. If it sends 3, reading value[3] throws: the first 3
                        // elements stay updated, element 3 keeps its old value, and the top-level
                        // catch logs the item.
                        var value = OpcUaHelper.DataValueConvertToArray<short>(entity.Value);
                        for (int i = 0; i < para.C01_P02_Array.Length; i++)
                        {
                            // Only elements are assigned here. The array reference held by para is
                            // left as it is.
                            para.C01_P02_Array[i] = value[i];
                        }
                        break;
                    }
                //顶升压力设定下位
                case "YM_MR_Para_C01_P03":
                    {
                        // Same copy pattern into C01_P03_Array, also with short elements. C01_P02
                        // and C01_P03 arrive as separate notifications, so for a short time one
                        // array can hold fresh values while the other still holds earlier ones.
                        var value = OpcUaHelper.DataValueConvertToArray<short>(entity.Value);
                        for (int i = 0; i < para.C01_P03_Array.Length; i++)
                        {
                            para.C01_P03_Array[i] = value[i];
                        }
                        break;
                    }
                //复位位置
                case "YM_MR_Para_C02_P01":
                    // The C02 group from P01 to P09, plus P11 and P12, is converted as double.
                    // Each notification replaces only its own member and leaves the rest of the
                    // group untouched.
                    para.C02_P01 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //安全位置
                case "YM_MR_Para_C02_P02":
                    // Converted as double, like the other C02 positions. It is stored exactly as
                    // received, with no range check against the other positions in the group.
                    para.C02_P02 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼到位位置
                case "YM_MR_Para_C02_P03":
                    para.C02_P03 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //取模笼自动顶升位置
                case "YM_MR_Para_C02_P04":
                    // Stored as received. This code does not compare it with C02_P03 or any other
                    // position.
                    para.C02_P04 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //存模笼自动回退最小位置
                case "YM_MR_Para_C02_P05":
                    para.C02_P05 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼到取料位就绪位置
                case "YM_MR_Para_C02_P06":
                    para.C02_P06 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼到存料位就绪位置
                case "YM_MR_Para_C02_P07":
                    para.C02_P07 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //取模笼顶升判断位置
                case "YM_MR_Para_C02_P08":
                    para.C02_P08 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //接近模笼速度
                case "YM_MR_Para_C02_P09":
                    para.C02_P09 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼传感器故障复位
                case "YM_MR_Para_C02_P10":
                    // A bool item inside an otherwise double group. A true value is stored and
                    // stays until the PLC reports a new value for this item; nothing in this class
                    // clears it.
                    para.C02_P10 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //模笼到位位置等待时间
                case "YM_MR_Para_C02_P11":
                    // Converted as double, just like the positions around it, even though it sits
                    // between two bool items.
                    para.C02_P11 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //取模笼升降速度
                case "YM_MR_Para_C02_P12":
                    para.C02_P12 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //取料顶升超时计数复位
                case "YM_MR_Para_C02_P13":
                    // The second bool item in the C02 group. Like C02_P10, it is only ever changed
                    // by a notification for this name.
                    para.C02_P13 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //模笼故障编码
                case "YM_MR_Para_C03_P01":
                    // Converted as short, unlike the double positions of the C02 group before it.
                    para.C03_P01 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                //模笼回位速度
                case "YM_MR_Para_C04_P01":
                    // C04_P01 to C04_P07 are doubles; C04_P08 and C04_P09 further down are shorts.
                    para.C04_P01 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //存模笼速度
                case "YM_MR_Para_C04_P02":
                    para.C04_P02 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼接近速度
                case "YM_MR_Para_C04_P03":
                    para.C04_P03 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //顶升回退较低速度
                case "YM_MR_Para_C04_P04":
                    para.C04_P04 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //顶升回退高速速度
                case "YM_MR_Para_C04_P05":
                    para.C04_P05 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //升降滚筒升速度
                case "YM_MR_Para_C04_P06":
                    para.C04_P06 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //升降滚筒降速度
                case "YM_MR_Para_C04_P07":
                    para.C04_P07 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼检测超时时间
                case "YM_MR_Para_C04_P08":
                    // Converted as short. The next case, C04_P09, is also short, and C04_P10 is a
                    // short array.
                    para.C04_P08 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                //模笼检测超时时间
                case "YM_MR_Para_C04_P09":
                    para.C04_P09 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                //模笼检测超时时间
                case "YM_MR_Para_C04_P10":
                    {
                        // C04_P10_Array is filled from a short array. The loop runs to the target
                        // length, so the same partial-copy behaviour on a short source applies as
                        // for C01_P02.
                        var values = OpcUaHelper.DataValueConvertToArray<short>(entity.Value);
                        for (int i = 0; i < para.C04_P10_Array.Length; i++)
                        {
                            para.C04_P10_Array[i] = values[i];
                        }
                        break;
                    }
                //滚筒上升速度
                case "YM_MR_Para_C05_P01":
                    // The C05 group, P01 to P06, is all double scalars with no arrays.
                    para.C05_P01 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //滚筒下降速度
                case "YM_MR_Para_C05_P02":
                    para.C05_P02 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //存模笼推送超时判断时间
                case "YM_MR_Para_C05_P03":
                    // C05_P03 and C05_P04 have the same item descriptions as C06_P03 and C06_P04
                    // further down. They are still separate names that write separate members.
                    para.C05_P03 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //存模笼推送超时判断次数
                case "YM_MR_Para_C05_P04":
                    para.C05_P04 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //滚筒顶升电流
                case "YM_MR_Para_C05_P05":
                    para.C05_P05 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //滚筒下降电流
                case "YM_MR_Para_C05_P06":
                    para.C05_P06 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼升降自动来料速度
                case "YM_MR_Para_C06_P01":
                    // C06_P01 to C06_P06 are double scalars. C06_P07 to C06_P12, which follow, are
                    // arrays.
                    para.C06_P01 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼升降自动下料速度
                case "YM_MR_Para_C06_P02":
                    para.C06_P02 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //存模笼推送超时判断时间
                case "YM_MR_Para_C06_P03":
                    // Written to C06_P03, which is independent of C05_P03 above even though the
                    // two share a description.
                    para.C06_P03 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //存模笼推送超时判断次数
                case "YM_MR_Para_C06_P04":
                    para.C06_P04 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //升降防跳滚筒电流
                case "YM_MR_Para_C06_P05":
                    para.C06_P05 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //顶升压力调整等待时间
                case "YM_MR_Para_C06_P06":
                    para.C06_P06 = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //模笼
                case "YM_MR_Para_C06_P07":
                    {
                        // In the C06 arrays the element type changes by item: P07 and P08 are
                        // short, P09 to P11 are double, and P12 is short again. Each must be
                        // converted with its own element type before copying.
                        var values = OpcUaHelper.DataValueConvertToArray<short>(entity.Value);
                        for (int i = 0; i < para.C06_P07_Array.Length; i++)
                        {
                            para.C06_P07_Array[i] = values[i];
                        }
                        break;
                    }
                //模笼
                case "YM_MR_Para_C06_P08":
                    {
                        // Short elements copied into C06_P08_Array, bounded by that array's
                        // length.
                        var values = OpcUaHelper.DataValueConvertToArray<short>(entity.Value);
                        for (int i = 0; i < para.C06_P08_Array.Length; i++)
                        {
                            para.C06_P08_Array[i] = values[i];
                        }
                        break;
                    }
                //模笼
                case "YM_MR_Para_C06_P09":
                    {
                        // The element type switches to double here, and each values[i] goes
                        // straight into C06_P09_Array.
                        var values = OpcUaHelper.DataValueConvertToArray<double>(entity.Value);
                        for (int i = 0; i < para.C06_P09_Array.Length; i++)
                        {
                            para.C06_P09_Array[i] = values[i];
                        }
                        break;
                    }
                //模笼
                case "YM_MR_Para_C06_P10":
                    {
                        // Double elements, with the same length-driven loop as C06_P09.
                        var values = OpcUaHelper.DataValueConvertToArray<double>(entity.Value);
                        for (int i = 0; i < para.C06_P10_Array.Length; i++)
                        {
                            para.C06_P10_Array[i] = values[i];
                        }
                        break;
                    }
                //模笼
                case "YM_MR_Para_C06_P11":
                    {
                        // The last double array in this group; C06_P12 below returns to short.
                        var values = OpcUaHelper.DataValueConvertToArray<double>(entity.Value);
                        for (int i = 0; i < para.C06_P11_Array.Length; i++)
                        {
                            para.C06_P11_Array[i] = values[i];
                        }
                        break;
                    }
                //模笼
                case "YM_MR_Para_C06_P12":
                    {
                        // Short elements again, copied into C06_P12_Array up to its length.
                        var values = OpcUaHelper.DataValueConvertToArray<short>(entity.Value);
                        for (int i = 0; i < para.C06_P12_Array.Length; i++)
                        {
                            para.C06_P12_Array[i] = values[i];
                        }
                        break;
                    }
                //主机中载时间
                case "YM_MR_Para_C07_P01":
                    // From C07 through C09 every scalar is converted as float rather than double.
                    para.C07_P01 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //从机中载时间
                case "YM_MR_Para_C07_P02":
                    para.C07_P02 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //存模笼顶升超时时间
                case "YM_MR_Para_C07_P03":
                    para.C07_P03 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //取模笼顶升超时时间
                case "YM_MR_Para_C07_P04":
                    para.C07_P04 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //中载故障判断时间
                case "YM_MR_Para_C07_P05":
                    para.C07_P05 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //滚筒自动升降顶升时间
                case "YM_MR_Para_C08_P01":
                    // The two C08 items are float scalars, each written on its own.
                    para.C08_P01 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //滚筒自动升降降升时间
                case "YM_MR_Para_C08_P02":
                    para.C08_P02 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //滚筒顶升超时时间
                case "YM_MR_Para_C09_P01":
                    // The two C09 items are float scalars, like the C07 and C08 groups.
                    para.C09_P01 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //滚筒下降超时时间
                case "YM_MR_Para_C09_P02":
                    para.C09_P02 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //模笼升降滚筒反转时间
                case "YM_MR_Para_C10_P01":
                    {
                        // C10_P01_Array is the only int array in this handler. The copy is still
                        // bounded by the target's length.
                        var values = OpcUaHelper.DataValueConvertToArray<int>(entity.Value);
                        for (int i = 0; i < para.C10_P01_Array.Length; i++)
                        {
                            para.C10_P01_Array[i] = values[i];
                        }
                        break;
                    }
                //模笼升降滚筒反转时间
                case "YM_MR_Para_C10_P02":
                    // Shares the C10 group with the int array above, but this item is a single
                    // bool.
                    para.C10_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // An unlisted YM_MR_Para name ends here with no write and no log entry.
                default:
                    break;
            }
        }

        /// <summary>
        /// 模笼数据块
        /// </summary>
        /// <param name="entity"></param>
        private static void doMrDbHandle(ItemNotificationEntity entity)
        {
            // Every case in this handler converts to bool, either a single flag or the two C12
            // bool arrays.
            YmMrDB_ToChasingEntity mrDB = DeviceManager.Instance.Ym.MrDb;
            // Each name maps one-to-one onto the member with the same group and point code, for
            // example YM_MR_DB_C05_P03 onto C05_P03.
            switch (entity.Name)
            {
                //D_模笼_追轧线_存模笼请求
                case "YM_MR_DB_C01_P01":
                    // Only the latest state is kept. The previous value is overwritten without
                    // being compared or recorded, so readers of MrDb see the current state but not
                    // the change.
                    mrDB.C01_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_取模笼就绪
                case "YM_MR_DB_C01_P02":
                    mrDB.C01_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);

                    break;
                // D_模笼_追轧线_模笼存料位占用
                case "YM_MR_DB_C01_P03":
                    mrDB.C01_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼取料位占用
                case "YM_MR_DB_C01_P04":
                    mrDB.C01_P04 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_取模笼允许顶升
                case "YM_MR_DB_C02_P01":
                    // Stored as received. No two flags in this block are checked against each
                    // other here.
                    mrDB.C02_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼取料位有模笼
                case "YM_MR_DB_C02_P02":
                    mrDB.C02_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼取料位到位
                case "YM_MR_DB_C02_P03":
                    mrDB.C02_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼安全回位
                case "YM_MR_DB_C03_P01":
                    mrDB.C03_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼安全位置外
                case "YM_MR_DB_C03_P02":
                    mrDB.C03_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //D_模笼_追轧线_模笼喷吹信号
                case "YM_MR_DB_C03_P03":
                    mrDB.C03_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼存料位有模笼
                case "YM_MR_DB_C04_P01":
                    // Like every C01 to C11 member, this is a plain bool overwrite triggered by
                    // its own notification.
                    mrDB.C04_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_取模笼未完成
                case "YM_MR_DB_C04_P02":
                    mrDB.C04_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼存取未完成
                case "YM_MR_DB_C04_P03":
                    mrDB.C04_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼顶升允许前
                case "YM_MR_DB_C05_P01":
                    mrDB.C05_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼顶升允许后
                case "YM_MR_DB_C05_P02":
                    mrDB.C05_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_存模笼顶升允许
                case "YM_MR_DB_C05_P03":
                    mrDB.C05_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_取模笼顶升允许
                case "YM_MR_DB_C05_P04":
                    mrDB.C05_P04 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼自动顶升到位
                case "YM_MR_DB_C06_P01":
                    // The C06 group holds three separate bools, and each is updated only when its
                    // own item changes.
                    mrDB.C06_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_取模笼自动顶升到位
                case "YM_MR_DB_C06_P02":
                    mrDB.C06_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_存模笼自动顶升到位
                case "YM_MR_DB_C06_P03":
                    mrDB.C06_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼到存模笼等待位
                case "YM_MR_DB_C07_P01":
                    mrDB.C07_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼传感器异常
                case "YM_MR_DB_C07_P02":
                    mrDB.C07_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_电机过载
                case "YM_MR_DB_C08_P01":
                    mrDB.C08_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼取模笼未完成标志
                case "YM_MR_DB_C08_P02":
                    mrDB.C08_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼顶升逻辑复位
                case "YM_MR_DB_C08_P03":
                    mrDB.C08_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼来料自动
                case "YM_MR_DB_C09_P01":
                    // The C09 group is the largest run of single bools here, P01 to P14, and each
                    // maps to the member of the same code.
                    mrDB.C09_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼下料自动
                case "YM_MR_DB_C09_P02":
                    mrDB.C09_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降滚筒清零
                case "YM_MR_DB_C09_P03":
                    mrDB.C09_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降滚筒升允许
                case "YM_MR_DB_C09_P04":
                    mrDB.C09_P04 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降滚筒降允许
                case "YM_MR_DB_C09_P05":
                    mrDB.C09_P05 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降开门位置到位
                case "YM_MR_DB_C09_P06":
                    mrDB.C09_P06 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降开门位置外
                case "YM_MR_DB_C09_P07":
                    mrDB.C09_P07 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降关门位置到位
                case "YM_MR_DB_C09_P08":
                    mrDB.C09_P08 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降关门位置外
                case "YM_MR_DB_C09_P09":
                    mrDB.C09_P09 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降气缸请求
                case "YM_MR_DB_C09_P10":
                    mrDB.C09_P10 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_顶升允许上升(清零)
                case "YM_MR_DB_C09_P11":
                    mrDB.C09_P11 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降滚筒升(>=5)
                case "YM_MR_DB_C09_P12":
                    // C09_P12 and C09_P13 arrive as separate notifications and are stored
                    // independently. Nothing here keeps them consistent with each other.
                    mrDB.C09_P12 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_顶升允许上升(<5)
                case "YM_MR_DB_C09_P13":
                    mrDB.C09_P13 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_升降滚筒异常
                case "YM_MR_DB_C09_P14":
                    mrDB.C09_P14 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_喷吹电磁阀
                case "YM_MR_DB_C10_P01":
                    // The C10 group, P01 to P06, is bool scalars written the same way as the
                    // groups before it.
                    mrDB.C10_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_顶升复位标志位
                case "YM_MR_DB_C10_P02":
                    mrDB.C10_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_开门下降允许
                case "YM_MR_DB_C10_P03":
                    mrDB.C10_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_关门下降允许
                case "YM_MR_DB_C10_P04":
                    mrDB.C10_P04 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_上升允许下降中
                case "YM_MR_DB_C10_P05":
                    mrDB.C10_P05 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_开门卡停信号上升
                case "YM_MR_DB_C10_P06":
                    mrDB.C10_P06 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_模笼接近
                case "YM_MR_DB_C11_P01":
                    // The C11 group, P01 to P03, holds the last scalar bools before the two C12
                    // arrays.
                    mrDB.C11_P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_判断模笼到位
                case "YM_MR_DB_C11_P02":
                    mrDB.C11_P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_碰撞模笼检测就绪
                case "YM_MR_DB_C11_P03":
                    mrDB.C11_P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // D_模笼_追轧线_2#取模笼顶升状态
                case "YM_MR_DB_C12_P01":
                    {
                        // C12_P01_Array is filled from a bool array, with the target length
                        // setting how many elements are read. A shorter source throws after a
                        // partial copy, and the top-level catch logs it.
                        var value = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        for (int i = 0; i < mrDB.C12_P01_Array.Length; i++)
                        {
                            mrDB.C12_P01_Array[i] = value[i];
                        }
                        break;
                    }
                // D_模笼_追轧线_2#存模笼顶升状态
                case "YM_MR_DB_C12_P02":
                    {
                        // Same pattern for C12_P02_Array. The two C12 arrays change in separate
                        // notifications, never together.
                        var value = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        for (int i = 0; i < mrDB.C12_P02_Array.Length; i++)
                        {
                            mrDB.C12_P02_Array[i] = value[i];
                        }
                        break;
                    }
                // Unlisted YM_MR_DB names are ignored.
                default:
                    break;
            }
        }


        /// <summary>
        /// 往返线故障
        /// </summary>
        /// <param name="entity"></param>
        private static void doRwlErrHandle(ItemNotificationEntity entity)
        {
            // rwl gives access to two groups, Error and HmJg. The axis handler below reads the
            // same Ym.Rwl property.
            YmRwlCompent rwl = DeviceManager.Instance.Ym.Rwl;
            // This switch has no default. An unlisted YM_RWL_Err name leaves it with nothing
            // written, the same outcome as the empty defaults in the other handlers.
            switch (entity.Name)
            {
                //倒筐超时
                case "YM_RWL_Err_P01":
                    // P01, P02 and P04 to P09 are single bools in Error. P03 is the only array in
                    // that group.
                    rwl.Error.P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //上下料配合
                case "YM_RWL_Err_P02":
                    rwl.Error.P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //提升轴
                case "YM_RWL_Err_P03":
                    {
                        // P03_Array is filled element by element up to its own length from the
                        // converted bool array.
                        var value = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        for (int i = 0; i < rwl.Error.P03_Array.Length; i++)
                        {
                            rwl.Error.P03_Array[i] = value[i];
                        }
                        break;
                    }
                //泡沫上部
                case "YM_RWL_Err_P04":
                    // A single bool. It is written independently of the P03 array, even though
                    // both belong to Error.
                    rwl.Error.P04 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫下部抓手
                case "YM_RWL_Err_P05":
                    rwl.Error.P05 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上抓手
                case "YM_RWL_Err_P06":
                    rwl.Error.P06 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //分拣行走轴
                case "YM_RWL_Err_P07":
                    rwl.Error.P07 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //上下料轴加筋旋转
                case "YM_RWL_Err_P08":
                    // A single bool, overwritten on each notification for this name.
                    rwl.Error.P08 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //往返线轴加筋板吸盘报警
                case "YM_RWL_Err_P09":
                    rwl.Error.P09 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //没有荷物架功能
                case "YM_RWL_Err_HmJg_P01":
                    {
                        // Names with the HmJg part share the YM_RWL_Err routing but write to
                        // rwl.HmJg instead of rwl.Error. P01_Array is filled with the same
                        // length-bounded copy.
                        var value = OpcUaHelper.DataValueConvertToArray<bool>(entity.Value);
                        for (int i = 0; i < rwl.HmJg.P01_Array.Length; i++)
                        {
                            rwl.HmJg.P01_Array[i] = value[i];
                        }
                        break;

                    }
                //层位数量丢失
                case "YM_RWL_Err_HmJg_P02":
                    // HmJg.P02 is a scalar bool, unlike P01_Array in the same group.
                    rwl.HmJg.P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;

            }
        }


        /// <summary>
        /// 往返线轴
        /// </summary>
        /// <param name="entity"></param>
        private static void doRwlAxisHandle(ItemNotificationEntity entity)
        {
            // AxisList is addressed by hard-coded index: LiftAxis 0, FoamUpper 1, FoamLower 2,
            // FoamUpward 3, SepTravelAxis 4, and ReinforceN at N + 4, so Reinforce1 is 5 and
            // Reinforce10 is 14. The list must hold at least 15 entries in this order. With fewer,
            // the higher-index cases throw into the top-level catch.
            YmRwlCompent rwl = DeviceManager.Instance.Ym.Rwl;
            // Within each axis, suffixes P03 to P06 are bools stored as Enable, Error, HomeDone
            // and Ready, and P07 is a double stored as ActualPos.
            switch (entity.Name)
            {
                //提升轴EN
                case "YM_RWL_AX_LiftAxis_P03":
                    // Lift axis, index 0. The value is converted and assigned straight onto the
                    // list element.
                    rwl.AxisList[0].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //提升轴ER
                case "YM_RWL_AX_LiftAxis_P04":
                    rwl.AxisList[0].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //提升轴HO
                case "YM_RWL_AX_LiftAxis_P05":
                    rwl.AxisList[0].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //提升轴RD
                case "YM_RWL_AX_LiftAxis_P06":
                    rwl.AxisList[0].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //提升轴P
                case "YM_RWL_AX_LiftAxis_P07":
                    rwl.AxisList[0].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //提升轴SB
                case "YM_RWL_AX_LiftAxis_P08_Brake":
                    // Only the lift axis has a P08_Brake item. A brake name for any other axis
                    // would find no case and be ignored.
                    rwl.AxisList[0].P08_Brake = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上部EN
                case "YM_RWL_AX_FoamUpper_P03":
                    // FoamUpper uses index 1, with the same five suffixes mapped to the same
                    // members as for the lift axis.
                    rwl.AxisList[1].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上部ER
                case "YM_RWL_AX_FoamUpper_P04":
                    rwl.AxisList[1].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上部HO
                case "YM_RWL_AX_FoamUpper_P05":
                    rwl.AxisList[1].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上部RD
                case "YM_RWL_AX_FoamUpper_P06":
                    rwl.AxisList[1].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上部P
                case "YM_RWL_AX_FoamUpper_P07":
                    rwl.AxisList[1].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //泡沫下部抓手EN
                case "YM_RWL_AX_FoamLower_P03":
                    // FoamLower uses index 2.
                    rwl.AxisList[2].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫下部抓手ER
                case "YM_RWL_AX_FoamLower_P04":
                    rwl.AxisList[2].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫下部抓手HO
                case "YM_RWL_AX_FoamLower_P05":
                    rwl.AxisList[2].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫下部抓手RD
                case "YM_RWL_AX_FoamLower_P06":
                    rwl.AxisList[2].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫下部抓手P
                case "YM_RWL_AX_FoamLower_P07":
                    rwl.AxisList[2].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //泡沫上抓手EN
                case "YM_RWL_AX_FoamUpward_P03":
                    // FoamUpward uses index 3, not to be confused with FoamUpper at index 1.
                    rwl.AxisList[3].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上抓手ER
                case "YM_RWL_AX_FoamUpward_P04":
                    rwl.AxisList[3].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上抓手HO
                case "YM_RWL_AX_FoamUpward_P05":
                    rwl.AxisList[3].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上抓手RD
                case "YM_RWL_AX_FoamUpward_P06":
                    rwl.AxisList[3].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //泡沫上抓手P
                case "YM_RWL_AX_FoamUpward_P07":
                    rwl.AxisList[3].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //分拣行走轴EN
                case "YM_RWL_AX_SepTravelAxis_P03":
                    // SepTravelAxis uses index 4, the last axis before the ten rotation axes.
                    rwl.AxisList[4].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //分拣行走轴ER
                case "YM_RWL_AX_SepTravelAxis_P04":
                    rwl.AxisList[4].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //分拣行走轴HO
                case "YM_RWL_AX_SepTravelAxis_P05":
                    rwl.AxisList[4].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //分拣行走轴RD
                case "YM_RWL_AX_SepTravelAxis_P06":
                    rwl.AxisList[4].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //分拣行走轴P
                case "YM_RWL_AX_SepTravelAxis_P07":
                    rwl.AxisList[4].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴1EN
                case "YM_RWL_AX_Reinforce1_P03":
                    // Reinforce1 starts the run of ten rotation axes at index 5. Every ReinforceN
                    // case below follows the N + 4 rule.
                    rwl.AxisList[5].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴1ER
                case "YM_RWL_AX_Reinforce1_P04":
                    rwl.AxisList[5].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴1HO
                case "YM_RWL_AX_Reinforce1_P05":
                    rwl.AxisList[5].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴1RD
                case "YM_RWL_AX_Reinforce1_P06":
                    rwl.AxisList[5].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴1P
                case "YM_RWL_AX_Reinforce1_P07":
                    rwl.AxisList[5].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴2EN
                case "YM_RWL_AX_Reinforce2_P03":
                    // Reinforce2 is 2 + 4 = 6.
                    rwl.AxisList[6].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴2ER
                case "YM_RWL_AX_Reinforce2_P04":
                    rwl.AxisList[6].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴2HO
                case "YM_RWL_AX_Reinforce2_P05":
                    rwl.AxisList[6].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴2RD
                case "YM_RWL_AX_Reinforce2_P06":
                    rwl.AxisList[6].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴2P
                case "YM_RWL_AX_Reinforce2_P07":
                    rwl.AxisList[6].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴3EN
                case "YM_RWL_AX_Reinforce3_P03":
                    // Reinforce3 is 3 + 4 = 7.
                    rwl.AxisList[7].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴3ER
                case "YM_RWL_AX_Reinforce3_P04":
                    rwl.AxisList[7].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴3HO
                case "YM_RWL_AX_Reinforce3_P05":
                    rwl.AxisList[7].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴3RD
                case "YM_RWL_AX_Reinforce3_P06":
                    rwl.AxisList[7].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴3P
                case "YM_RWL_AX_Reinforce3_P07":
                    rwl.AxisList[7].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴4EN
                case "YM_RWL_AX_Reinforce4_P03":
                    // Reinforce4 is 4 + 4 = 8.
                    rwl.AxisList[8].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴4ER
                case "YM_RWL_AX_Reinforce4_P04":
                    rwl.AxisList[8].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴4HO
                case "YM_RWL_AX_Reinforce4_P05":
                    rwl.AxisList[8].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴4RD
                case "YM_RWL_AX_Reinforce4_P06":
                    rwl.AxisList[8].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴4P
                case "YM_RWL_AX_Reinforce4_P07":
                    rwl.AxisList[8].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴5EN
                case "YM_RWL_AX_Reinforce5_P03":
                    // Reinforce5 is 5 + 4 = 9.
                    rwl.AxisList[9].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴5ER
                case "YM_RWL_AX_Reinforce5_P04":
                    rwl.AxisList[9].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴5HO
                case "YM_RWL_AX_Reinforce5_P05":
                    rwl.AxisList[9].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴5RD
                case "YM_RWL_AX_Reinforce5_P06":
                    rwl.AxisList[9].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴5P
                case "YM_RWL_AX_Reinforce5_P07":
                    rwl.AxisList[9].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴6EN
                case "YM_RWL_AX_Reinforce6_P03":
                    // Reinforce6 is 6 + 4 = 10.
                    rwl.AxisList[10].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴6ER
                case "YM_RWL_AX_Reinforce6_P04":
                    rwl.AxisList[10].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴6HO
                case "YM_RWL_AX_Reinforce6_P05":
                    rwl.AxisList[10].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴6RD
                case "YM_RWL_AX_Reinforce6_P06":
                    rwl.AxisList[10].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴6P
                case "YM_RWL_AX_Reinforce6_P07":
                    rwl.AxisList[10].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴7EN
                case "YM_RWL_AX_Reinforce7_P03":
                    // Reinforce7 is 7 + 4 = 11, so a change to YM_RWL_AX_Reinforce7_P03 sets
                    // AxisList[11].P03_Enable.
                    rwl.AxisList[11].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴7ER
                case "YM_RWL_AX_Reinforce7_P04":
                    rwl.AxisList[11].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴7HO
                case "YM_RWL_AX_Reinforce7_P05":
                    rwl.AxisList[11].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴7RD
                case "YM_RWL_AX_Reinforce7_P06":
                    rwl.AxisList[11].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴7P
                case "YM_RWL_AX_Reinforce7_P07":
                    rwl.AxisList[11].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴8EN
                case "YM_RWL_AX_Reinforce8_P03":
                    // Reinforce8 is 8 + 4 = 12.
                    rwl.AxisList[12].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴8ER
                case "YM_RWL_AX_Reinforce8_P04":
                    rwl.AxisList[12].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴8HO
                case "YM_RWL_AX_Reinforce8_P05":
                    rwl.AxisList[12].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴8RD
                case "YM_RWL_AX_Reinforce8_P06":
                    rwl.AxisList[12].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴8P
                case "YM_RWL_AX_Reinforce8_P07":
                    rwl.AxisList[12].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴9EN
                case "YM_RWL_AX_Reinforce9_P03":
                    // Reinforce9 is 9 + 4 = 13.
                    rwl.AxisList[13].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴9ER
                case "YM_RWL_AX_Reinforce9_P04":
                    rwl.AxisList[13].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴9HO
                case "YM_RWL_AX_Reinforce9_P05":
                    rwl.AxisList[13].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴9RD
                case "YM_RWL_AX_Reinforce9_P06":
                    rwl.AxisList[13].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴9P
                case "YM_RWL_AX_Reinforce9_P07":
                    rwl.AxisList[13].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                //加筋旋转轴10EN
                case "YM_RWL_AX_Reinforce10_P03":
                    // Reinforce10 at index 14 is the highest index written, which is why AxisList
                    // needs at least 15 entries.
                    rwl.AxisList[14].P03_Enable = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴10ER
                case "YM_RWL_AX_Reinforce10_P04":
                    rwl.AxisList[14].P04_Error = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴10HO
                case "YM_RWL_AX_Reinforce10_P05":
                    rwl.AxisList[14].P05_HomeDone = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴10RD
                case "YM_RWL_AX_Reinforce10_P06":
                    rwl.AxisList[14].P06_Ready = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                //加筋旋转轴10P
                case "YM_RWL_AX_Reinforce10_P07":
                    rwl.AxisList[14].P07_ActualPos = OpcUaHelper.DataValueConvert<double>(entity.Value);
                    break;
                // Unlisted axis names, including a brake item for any axis other than the lift
                // axis, are ignored.
                default:
                    break;
            }
        }


        /// <summary>
        /// Writes status points into two groups by number: P01 to P24 and P38 to P46 go to Status1
        /// as bools, and P48 to P73 go to Status2 with mixed types. P25 to P37 and P47 have no case
        /// and are dropped at default. Without an access modifier the method is private, so it is
        /// reached only through ItemNotificationHandle.
        /// </summary>
        static void doStHandle(ItemNotificationEntity entity)
        {
            // ym is read once, and both Status1 and Status2 are reached through it.
            YmDevice ym = DeviceManager.Instance.Ym;
            switch (entity.Name)
            {
                // Every Status1 case converts to bool.
                case "YM_ST_P01":
                    ym.Status1.P01 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P02":
                    ym.Status1.P02 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P03":
                    ym.Status1.P03 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P04":
                    ym.Status1.P04 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P05":
                    ym.Status1.P05 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P06":
                    ym.Status1.P06 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P07":
                    ym.Status1.P07 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P08":
                    ym.Status1.P08 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P09":
                    // Same bool overwrite as the other Status1 points; only the member named by
                    // the item changes.
                    ym.Status1.P09 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P10":
                    ym.Status1.P10 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P11":
                    ym.Status1.P11 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P12":
                    ym.Status1.P12 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P13":
                    ym.Status1.P13 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P14":
                    ym.Status1.P14 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P15":
                    ym.Status1.P15 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P16":
                    ym.Status1.P16 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P17":
                    ym.Status1.P17 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P18":
                    ym.Status1.P18 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // Status1 continues up to P24, and the numbering then jumps to P38.
                case "YM_ST_P19":
                    ym.Status1.P19 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P20":
                    ym.Status1.P20 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P21":
                    ym.Status1.P21 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P22":
                    ym.Status1.P22 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P23":
                    ym.Status1.P23 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P24":
                    ym.Status1.P24 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // Numbering resumes at P38 after a gap. YM_ST_P25 to YM_ST_P37 reach default and
                // are ignored.
                case "YM_ST_P38":
                    ym.Status1.P38 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P39":
                    ym.Status1.P39 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P40":
                    ym.Status1.P40 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P41":
                    ym.Status1.P41 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P42":
                    ym.Status1.P42 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P43":
                    ym.Status1.P43 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P44":
                    ym.Status1.P44 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P45":
                    ym.Status1.P45 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P46":
                    ym.Status1.P46 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                // From P48 the target is Status2 and the type varies by point: int for P48 to P50,
                // bool for P51, ushort for P52 and P53, short for P54 to P57, and float for P58 to
                // P73.
                case "YM_ST_P48":
                    ym.Status2.P48 = OpcUaHelper.DataValueConvert<int>(entity.Value);
                    break;
                case "YM_ST_P49":
                    ym.Status2.P49 = OpcUaHelper.DataValueConvert<int>(entity.Value);
                    break;
                case "YM_ST_P50":
                    ym.Status2.P50 = OpcUaHelper.DataValueConvert<int>(entity.Value);
                    break;
                case "YM_ST_P51":
                    // The only bool in Status2; the int points on either side must not be
                    // converted the same way.
                    ym.Status2.P51 = OpcUaHelper.DataValueConvert<bool>(entity.Value);
                    break;
                case "YM_ST_P52":
                    // P52 and P53 are the only unsigned conversions in this handler.
                    ym.Status2.P52 = OpcUaHelper.DataValueConvert<ushort>(entity.Value);
                    break;
                case "YM_ST_P53":
                    ym.Status2.P53 = OpcUaHelper.DataValueConvert<ushort>(entity.Value);
                    break;
                case "YM_ST_P54":
                    // P54 to P57 are signed shorts, unlike the ushort pair just before them.
                    ym.Status2.P54 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "YM_ST_P55":
                    ym.Status2.P55 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "YM_ST_P56":
                    ym.Status2.P56 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "YM_ST_P57":
                    ym.Status2.P57 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "YM_ST_P58":
                    // P58 to P73 are all float.
                    ym.Status2.P58 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P59":
                    ym.Status2.P59 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P60":
                    ym.Status2.P60 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P61":
                    ym.Status2.P61 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P62":
                    ym.Status2.P62 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P63":
                    ym.Status2.P63 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P64":
                    ym.Status2.P64 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P65":
                    ym.Status2.P65 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P66":
                    ym.Status2.P66 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P67":
                    ym.Status2.P67 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P68":
                    ym.Status2.P68 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P69":
                    ym.Status2.P69 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P70":
                    ym.Status2.P70 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P71":
                    ym.Status2.P71 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P72":
                    ym.Status2.P72 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_ST_P73":
                    ym.Status2.P73 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                // Unlisted YM_ST names, such as YM_ST_P47, change nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// 处理岩棉所有参数
        /// </summary>
        /// <param name="entity"></param>
        static void doParaHandle(ItemNotificationEntity entity)
        {
            // Para receives P01 to P26 and ParaMain receives P45 to P53. P27 to P44 have no case.
            YmDevice ym = DeviceManager.Instance.Ym;
            switch (entity.Name)
            {
                //洒水管驱动方法
                case "YM_PA_P01":
                    // Most Para points are float. P04, P07 and P13 are the exceptions and are
                    // converted as int.
                    ym.Para.P01 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //侧边推车期望速度
                case "YM_PA_P02":
                    ym.Para.P02 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //侧边推车匀速时间
                case "YM_PA_P03":
                    ym.Para.P03 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //切刀等待发切时间
                case "YM_PA_P04":
                    // Converted as int, not float. The type argument follows the point, not its
                    // neighbours.
                    ym.Para.P04 = OpcUaHelper.DataValueConvert<int>(entity.Value);
                    break;
                //不合格料块去料台速度
                case "YM_PA_P05":
                    ym.Para.P05 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //去料台料块在位检测时间
                case "YM_PA_P06":
                    ym.Para.P06 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //去料台料块不在位次数
                case "YM_PA_P07":
                    // int again, like P04, while the points on either side of it are float.
                    ym.Para.P07 = OpcUaHelper.DataValueConvert<int>(entity.Value);
                    break;
                //去料台速度
                case "YM_PA_P08":
                    // Back to float for the following points, up to P12.
                    ym.Para.P08 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //皮带目标完成位置距离倒料门偏差值
                case "YM_PA_P09":
                    ym.Para.P09 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //皮带目标完成位置1#整型工艺值
                case "YM_PA_P10":
                    ym.Para.P10 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //皮带目标完成位置2号整形工艺值
                case "YM_PA_P11":
                    ym.Para.P11 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //皮带目标完成位置3#整型工艺值
                case "YM_PA_P12":
                    ym.Para.P12 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //皮带目标完成位置4#整型工艺值
                case "YM_PA_P13":
                    // P13 is converted as int, while the other belt position values, P10 to P12
                    // and P14 to P17, are float.
                    ym.Para.P13 = OpcUaHelper.DataValueConvert<int>(entity.Value);
                    break;
                //皮带目标完成位置5#整型工艺值
                case "YM_PA_P14":
                    ym.Para.P14 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //皮带目标完成位置6#整型工艺值
                case "YM_PA_P15":
                    ym.Para.P15 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //皮带目标完成位置7#整型工艺值
                case "YM_PA_P16":
                    ym.Para.P16 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //皮带目标完成位置8#整型工艺值
                case "YM_PA_P17":
                    ym.Para.P17 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //放毡目标上下料提升位置工艺值
                case "YM_PA_P18":
                    // From P18 to P26 every Para point is float.
                    ym.Para.P18 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //放毡目标上下料横移位置工艺值
                case "YM_PA_P19":
                    ym.Para.P19 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //进包罩机械手提升输送带中载位置
                case "YM_PA_P20":
                    ym.Para.P20 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //进包罩机械手横移输送带中载位置
                case "YM_PA_P21":
                    ym.Para.P21 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //放气考克机械手横移去料台取料位置
                case "YM_PA_P22":
                    ym.Para.P22 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //气动转阀电机速度
                case "YM_PA_P23":
                    // Float, like the surrounding points, stored without any range check.
                    ym.Para.P23 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //风机时间
                case "YM_PA_P24":
                    ym.Para.P24 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //上边部加热A梁时间
                case "YM_PA_P25":
                    ym.Para.P25 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                //上部加热A排风超时时间
                case "YM_PA_P26":
                    ym.Para.P26 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                // From P45 the target switches to ParaMain. P45 is ushort, P46 to P48 are short,
                // and P49 to P53 are float.
                case "YM_PA_P45":
                    ym.ParaMain.P45 = OpcUaHelper.DataValueConvert<ushort>(entity.Value);
                    break;
                case "YM_PA_P46":
                    ym.ParaMain.P46 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "YM_PA_P47":
                    ym.ParaMain.P47 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "YM_PA_P48":
                    ym.ParaMain.P48 = OpcUaHelper.DataValueConvert<short>(entity.Value);
                    break;
                case "YM_PA_P49":
                    // P49 to P53 are float values in ParaMain.
                    ym.ParaMain.P49 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_PA_P50":
                    ym.ParaMain.P50 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_PA_P51":
                    ym.ParaMain.P51 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_PA_P52":
                    ym.ParaMain.P52 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                case "YM_PA_P53":
                    ym.ParaMain.P53 = OpcUaHelper.DataValueConvert<float>(entity.Value);
                    break;
                // Unlisted YM_PA names fall through with no change.
                default:
                    break;
            }
        }

    }
}
