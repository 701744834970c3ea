/*
 * Stands in for a PLC manager with an in-memory simulation that drives the BBm or TBm device
 * objects held by DeviceManager. Every link reports as connected. Connection parameters are kept
 * per PLC index, and initializing index 2 or 3 raises that device's request flags. Writes are
 * mapped by node name onto device properties. Handshake nodes start background tasks that flip the
 * matching flags after fixed delays, imitating a PLC's reply. Serial-number requests stop being
 * raised once the last finished id reaches 500.
 */
using System;
using System.Collections.Generic;
using Com.Common;
using Com.Welrivex.Db;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// 测试装备使用的模拟PLC
    /// </summary>
    internal class PlcTestManager : IPlcManager
    {
        /// <summary>
        /// 读取数判定完成的最大线号
        /// </summary>
        private readonly int _maxSlId = 500;

        /// <summary>
        /// Keeps the latest parameters for each PLC index. Initializing an index again replaces the
        /// earlier entry.
        /// </summary>
        private Dictionary<int, PlcConnectParam> _paramDic = new Dictionary<int, PlcConnectParam>();

        public bool GetConnection(int plcIndex)
        {
            // Returns true for any index, even one that was never initialized.
            return true;
        }

        public void InitPlc(PlcConnectParam param)
        {
            // The old entry is removed first, because Dictionary.Add throws on a key that already
            // exists.
            if (_paramDic.ContainsKey(param.PlcIndex))
            {
                _paramDic.Remove(param.PlcIndex);
            }
            _paramDic.Add(param.PlcIndex, param);
            // The parameters are marked connected at once, without opening any connection.
            param.Connection = true;
            // Only the BBM index (2) and the TBM index (3) set up a device; other indices are just
            // stored. The device is read from DeviceManager.Instance, so it must already have been
            // built for the current position.
            if (param.PlcIndex == DeviceManager.BBmPlcIndex)
            {
                InitBBmDevice(DeviceManager.Instance.BBm);
            }
            else if (param.PlcIndex == DeviceManager.TBmPlcIndex)
            {
                InitBBmDevice(DeviceManager.Instance.TBm);
            }
        }


        public bool WriteValue<T>(int plcIndex, string nodeId, T data)
        {
            BmBaseDevice d;
            // Any index other than 2 goes to TBm, for example 3 or 7.
            if (plcIndex == DeviceManager.BBmPlcIndex)
            {
                d = DeviceManager.Instance.BBm;
            }
            else
            {
                d = DeviceManager.Instance.TBm;
            }
            // Returns true even for node names that are not handled. Synchronous conversions in
            // BBmWriteProcess, such as Convert.ToSingle, can still throw out of this method.
            BBmWriteProcess(d, nodeId, data);
            return true;
        }

        /// <summary>
        /// 初始BBM
        /// </summary>
        /// <param name="d"></param>
        private void InitBBmDevice(BmBaseDevice d)
        {
            // Initialization starts with both the SL-cap request flag and the SL request flag
            // raised. The Cap request flag is raised only when the device has a Cap part.
            d.SL.SlCapRequsetFlag = true;
            d.SL.SlRequestFlag = true;
            if (d.Cap != null)
            {
                d.Cap.CapRequestFlag = true;
            }
        }

        /// <summary>
        /// BBM写值处理
        /// </summary>
        /// <param name="d"></param>
        /// <param name="nodeId"></param>
        /// <param name="data"></param>
        private void BBmWriteProcess(BmBaseDevice d, string nodeId, object data)
        {
            // Node names are matched exactly and case-sensitively. Unmatched names are ignored.
            switch (nodeId)
            {

                case "BMM_Cm02_BmWidth":
                    d.Cm.Cm02_BmWidth = Convert.ToSingle(data);
                    break;
                case "BMM_Cm03_BmHeight":
                    d.Cm.Cm03_BmHeight = Convert.ToSingle(data);
                    break;
                case "BMM_Cm04_ProductLength":
                    d.Cm.Cm04_ProductLength = Convert.ToSingle(data);
                    break;
                case "BMM_Cm05_ProductWidth":
                    d.Cm.Cm05_ProductWidth = Convert.ToSingle(data);
                    break;
                case "BMM_Cm06_ProProductLength":
                    d.Cm.Cm06_ProProductLength = Convert.ToSingle(data);
                    break;
                case "BMM_SL06_W_ID":
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
                    // for example 40000.
                    d.SL.SlFinishId = Convert.ToInt16(data);
                    break;
                case "BMM_SLCap02_WriteRequestAction":
                    {
                        // Writing true drops the cap request flag, then raises the cap finish flag
                        // 3 s later. Writing false drops the finish flag, then raises the request
                        // flag again 3 s later. Conversion happens inside the task, so a bad value
                        // never reaches the caller.
                        async System.Threading.Tasks.Task simulate()
                        {
                            var b = Convert.ToBoolean(data);
                            d.SL.SlWriteCapRequestAction = b;
                            if (b)
                            {
                                d.SL.SlCapRequsetFlag = false;
                                await System.Threading.Tasks.Task.Delay(3000);
                                d.SL.SLCapFinishFlag = true;
                            }
                            else
                            {
                                d.SL.SLCapFinishFlag = false;
                                await System.Threading.Tasks.Task.Delay(3000);
                                d.SL.SlCapRequsetFlag = true;
                            }
                        };
                        // StartNew returns before the delay ends, so the caller sees the flags
                        // change about 3 s after its write returned.
                        System.Threading.Tasks.Task.Factory.StartNew(simulate);
                    }
                    break;
                case "BMM_SL04_WriteRequestAction":
                    {
                        async System.Threading.Tasks.Task simulate()
                        {
                            var b = Convert.ToBoolean(data);
                            d.SL.SlWriteRequestAction = b;
                            if (b)
                            {
                                // The finish flag is forced low first and then raised 2 s later.
                                // This mimics the PLC confirming the write.
                                d.SL.SlFinishFlag = false;
                                await System.Threading.Tasks.Task.Delay(2000);
                                d.SL.SlFinishFlag = true;
                            }
                            else
                            {
                                d.SL.SlFinishFlag = false;
                            }
                        };
                        System.Threading.Tasks.Task.Factory.StartNew(simulate);
                    }
                    break;
                case "BMM_SL05_WriteFinishAction":
                    {
                        async System.Threading.Tasks.Task simulate()
                        {
                            var b = Convert.ToBoolean(data);
                            d.SL.SlWriteFinishAction = b;
                            if (b)
                            {
                                d.SL.SlRequestFlag = false;
                                await System.Threading.Tasks.Task.Delay(3000);
                                // The request is raised again only while the finished id is below
                                // 500. For example, id 499 gives true and id 500 gives false,
                                // which ends the simulated run.
                                d.SL.SlRequestFlag = d.SL.SlFinishId < _maxSlId;
                            }
                            else
                            {
                                d.SL.SlRequestFlag = false;
                            }
                        };
                        System.Threading.Tasks.Task.Factory.StartNew(simulate);
                    }
                    break;
                case "BMM_Cap04_WriteRequestAction":
                    {
                        async System.Threading.Tasks.Task simulate()
                        {
                            var b = Convert.ToBoolean(data);
                            d.Cap.CapWriteRequestAction = b;
                            if (b)
                            {
                                // The Cap handshake is the same as the SL one, but with a 1 s
                                // delay.
                                d.Cap.CapFinishFlag = false;
                                await System.Threading.Tasks.Task.Delay(1000);
                                d.Cap.CapFinishFlag = true;
                            }
                            else
                            {
                                d.Cap.CapFinishFlag = false;
                            }
                        };
                        System.Threading.Tasks.Task.Factory.StartNew(simulate);
                    }
                    break;
                case "BMM_Cap05_WriteFinishAction":
                    {
                        async System.Threading.Tasks.Task simulate()
                        {
                            var b = Convert.ToBoolean(data);
                            d.Cap.CapWriteFinishAction = b;
                            if (b)
                            {
                                d.Cap.CapRequestFlag = false;
                                await System.Threading.Tasks.Task.Delay(1000);
                                // Cap ids use the same limit of 500 as SL ids.
                                d.Cap.CapRequestFlag = d.Cap.CapFinishId < _maxSlId;
                            }
                            else
                            {
                                d.Cap.CapRequestFlag = false;
                            }
                        };
                        System.Threading.Tasks.Task.Factory.StartNew(simulate);
                    }
                    break;
                case "BMM_Cap06_W_ID":
                    d.Cap.CapFinishId = Convert.ToInt16(data);
                    break;
                default:
                    break;
            }
        }
    }
}
