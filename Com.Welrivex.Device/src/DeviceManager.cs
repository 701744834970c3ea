/*
 * Acts as the single access point to the devices created for the configured station position and
 * to its PLC links. The private constructor builds the device objects and the S7-style PLC manager
 * once; the position value picks which devices are built and which light-tower index range each
 * one gets. InitOpClinet must be called separately to create the OPC UA client. Until it is
 * called, OPC reads throw, OPC writes return false and OpcConnection is false. Values the client
 * pushes for monitored items are handed to a background task and routed to a handler chosen by the
 * item-name prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Common;
using Com.Welrivex.Db;
using Com.TcPLC_UA;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// 设备管理类
    /// </summary>
    public class DeviceManager
    {
        /// <summary>
        /// BBM设备PLC的索引号，用来建立S7链接
        /// </summary>
        public static readonly int BBmPlcIndex = 2;

        /// <summary>
        /// 单膜替边PLC的索引号，用来建立S7链接
        /// </summary>
        public static readonly int TBmPlcIndex = 3;

        /// <summary>
        /// Created lazily by Instance and assigned only while holding _lock.
        /// </summary>
        private static DeviceManager _instance = null;

        private static readonly object _lock = new object();

        /// <summary>
        /// Flat list of every device built by CreateDevices, in the order built. Which devices it
        /// holds depends on SysParam.SysPosition.
        /// </summary>
        private List<BaseDevice> _allDevices;
        /// <summary>
        /// Only the fields for the current position are set. The rest stay null, so a caller that
        /// reads a device property for another position gets null.
        /// </summary>
        private MainDevice _mainDevice;
        private MdDevice _mdDevice;
        private TopFhjDevice _topFhjDevice;
        private TBmFhjDevice _bmFhjDevice;
        private ProdBatch _prodBatch;
        private BmBaseDevice _bbm;
        private MainBBmDevice _mainBBm;
        private BmBaseDevice _tbm;
        private YmDevice _ym;
        /// <summary>
        /// PLC管理对象
        /// </summary>
        private IPlcManager _plcManager;
        /// <summary>
        /// 总共实例化的光塔的数量
        /// </summary>
        private List<GzBaseDevice> _gtList;
        /// <summary>
        /// Opc_UA 客户端对象
        /// </summary>
        private OpcClient _client;

        #region 通用plc
        
        /// <summary>
        /// 获取PLC是否成功连接（判断通迅是否正常）
        /// </summary>
        /// <returns></returns>
        public bool PlcConnection(int plcIndex)
        {
            // _plcManager is null only if CreateDevices threw before PlcManagerFactory.Create
            // returned. In that case the link is reported as down.
            if (_plcManager == null) return false;
            return _plcManager.GetConnection(plcIndex);
        }

        /// <summary>
        /// 初始化PLC
        /// </summary>
        /// <param name="param">PLC参数信息</param>
        public void InitPlcClinet(PlcConnectParam param)
        {
            try
            {
                // Any exception is logged rather than rethrown, including the
                // NullReferenceException raised when _plcManager was never created. Callers get no
                // signal that the call failed.
                _plcManager.InitPlc(param);
            }
            catch (Exception ex)
            {
                LogHelper.Error("初始化PLC：" + param.Ip + "连接异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 写S7协议的plc
        /// </summary>
        /// <param name="plcIndex"></param>
        /// <param name="nodeId"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool WriteS7Plc<T>(int plcIndex,string nodeId, T data)
        {
            if (_plcManager == null) return false;
            // Returns false when no manager exists instead of throwing. Otherwise the manager's
            // result is passed through unchanged.
            return _plcManager.WriteValue<T>(plcIndex, nodeId, data);
        }
        #endregion
        #region  实例
        private DeviceManager()
        {
            // All devices are built in the constructor, so they exist as soon as Instance first
            // returns.
            CreateDevices();
        }

        /// <summary>
        /// 获取本对象
        /// </summary>
        public static DeviceManager Instance
        {
            get
            {
                // The first check skips the lock once the instance exists. The second check inside
                // the lock stops two threads that both saw null from creating two managers.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DeviceManager();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 获取所有的设备信息
        /// </summary>
        public List<BaseDevice> AllDevices
        {
            get
            {
                return _allDevices;
            }
        }


        /// <summary>
        /// 获取批次信息
        /// </summary>
        public ProdBatch Batch
        {
            get
            {
                return _prodBatch;
            }
        }

        /// <summary>
        /// 获取光塔设备列表
        /// </summary>
        public List<GzBaseDevice> GtList
        {
            get
            {
                return _gtList;
            }
        }

        /// <summary>
        /// 获取主控设备
        /// </summary>
        public MainDevice Main
        {
            get
            {
                return _mainDevice;
            }

        }

        /// <summary>
        /// 膜机设备
        /// </summary>
        public MdDevice Md
        {
            get
            {
                return _mdDevice;
            }
        }

        /// <summary>
        /// 获取顶部风机设备
        /// </summary>
        public TopFhjDevice TopFhj
        {
            get
            {
                return _topFhjDevice;
            }
        }

        /// <summary>
        /// 单膜替边风机
        /// </summary>
        public TBmFhjDevice TBmFhj
        {
            get
            {
                return _bmFhjDevice;
            }
        }

        /// <summary>
        /// 下部电膜设备
        /// </summary>
        public BmBaseDevice BBm
        {
            get
            {
                return _bbm;
            }
        }

        /// <summary>
        /// BBM主设备
        /// </summary>
        public MainBBmDevice MainBBm
        {
            get { return _mainBBm; }
        }

        /// <summary>
        /// 单电膜属性
        /// </summary>
        public BmBaseDevice TBm
        {
            get
            {
                return _tbm;
            }
        }

        /// <summary>
        /// 获取贴胶纸机设备
        /// </summary>
        public YmDevice Ym
        {
            get
            {
                return _ym;
            }
        }
        #endregion

        #region 创建设备

        private void CreateDevices()
        {
            try
            {
                // The PLC manager is created first, so it exists even if a later device factory
                // throws.
                _plcManager = PlcManagerFactory.Create();
                _allDevices = new List<BaseDevice>();
                // Light towers are built for every position except MD. The MD position takes its
                // towers from _mdDevice.Gt instead.
                if (SysParam.SysPosition != EmSysPosition.MD)
                {
                    _gtList = GzFactory.Create();
                    _allDevices.AddRange(_gtList);
                }
                #region BBM
                if (SysParam.SysPosition == EmSysPosition.BBM)
                {
                    _bbm = BBmDeviceFactory.Create();
                    _allDevices.Add(_bbm);

                    _mainBBm = BBmDeviceFactory.CreateMainBBm();
                    _allDevices.Add(_mainBBm);
                    // The main BBM device is given the shared towers with Index 1 through 12
                    // inclusive, so at most 12 towers.
                    _mainBBm.GtMainList = _gtList.FindAll(x => x.Index >= 1 && x.Index <= 12);
                }
                #endregion
                #region  上部风机
                else if (SysParam.SysPosition == EmSysPosition.TOP)
                {
                    _topFhjDevice = FhjTopFactory.CreateTopFhj();
                    _allDevices.Add(_topFhjDevice);
                    // The top fan's own tower list is added to the flat list as well. For this
                    // position, AllDevices holds both the shared towers and these towers.
                    _allDevices.AddRange(_topFhjDevice.TopGt.GtTopList);
                    // The shared towers with Index 23 through 31 inclusive are attached here. The
                    // TBmFhj branch below uses the same range.
                    _topFhjDevice.MainGt.MainList = _gtList.FindAll(x => x.Index >= 23 && x.Index <= 31);
                }
                #endregion
                #region  单膜替边风机
                else if (SysParam.SysPosition == EmSysPosition.TBmFhj)
                {
                    _bmFhjDevice = FhjTopFactory.CreateBmFhj();
                    _allDevices.Add(_bmFhjDevice);

                    // At this position both the side fan and the TBm electro-membrane device are
                    // built. TBm is the device the test PLC manager falls back to for non-BBM
                    // indices.
                    _tbm = TBmDeviceFactory.Create();
                    _allDevices.Add(_tbm);

                    _bmFhjDevice.MainGt.MainList = _gtList.FindAll(x => x.Index >= 23 && x.Index <= 31);
                }
                #endregion
                #region  MD
                else if (SysParam.SysPosition == EmSysPosition.MD)
                {
                    _mdDevice = MdjFactory.Create();
                    _allDevices.Add(_mdDevice);
                    // The main towers and the rail towers of the MD device are both added, because
                    // no shared tower list was built for MD.
                    _allDevices.AddRange(_mdDevice.Gt.GtMainList);
                    _allDevices.AddRange(_mdDevice.Gt.GtRailList);

                }
                #endregion
                #region  YM和Main
                else
                {
                    // The current batch is added to the device list as a device of its own, under
                    // the code "ProdBatch".
                    _prodBatch = new ProdBatch() { Code = "ProdBatch", Name = "当前生产任务" };
                    _allDevices.Add(_prodBatch);

                    _mainDevice = MainFactory.Create();
                    _allDevices.Add(_mainDevice);

                    _ym = YmFactory.Create();
                    _allDevices.Add(_ym);
                    // The YM device is given the shared towers with Index 13 through 22 inclusive.
                    _ym.MainGt.MainList = _gtList.FindAll(x => x.Index >= 13 && x.Index <= 22);
                }

                #endregion

            }
            catch (Exception ex)
            {
                // If any factory throws, the error is only logged. Fields assigned before the
                // failure keep their values, later ones stay null, and the constructor still
                // completes, so Instance is non-null.
                LogHelper.Error("创建设备异常，" + ex.Message);
            }
        }

        #endregion

        #region OPC-UA

        /// <summary>
        /// 获取主控PLC是否连接成功
        /// </summary>
        /// <returns></returns>
        public bool OpcConnection
        {
            get
            {
                // _client is set only by a non-DEBUG call to InitOpClinet that gets as far as
                // constructing the client.
                if (_client == null) return false;
                return _client.Connect;
            }
        }

        /// <summary>
        /// 重连PLC
        /// </summary>
        public void ReConnectOpc()
        {
            try
            {
                // Does nothing when InitOpClinet never created a client. Reconnection errors are
                // logged, not thrown.
                if (_client == null) return;
                _client.ReConnectServer();
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceManager重连PLC异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 初始化OPC客户端
        /// </summary>
        public void InitOpClinet()
        {
            // param is built outside the try so that the catch block can put the URL in its log
            // message.
            ConnectParam param = new ConnectParam();
            param.Url = SysParam.OpcUrl;
            try
            {
                // In DEBUG run mode no client is created, so _client stays null.
                if (SysParam.SysRunModel != EmSysRunModel.DEBUG)
                {
                    param.SubscribeItems = new Dictionary<string, string>();
                    List<PlcItemConfigVm> list;
                    var position = SysParam.SysPosition;
                    // Shared tower items are subscribed for every position except MD. This matches
                    // the tower rule in CreateDevices.
                    if (position != EmSysPosition.MD)
                    {
                        // Only items whose NeedRead is true are subscribed. NeedRead is true
                        // unless a configuration sets it false.
                        list = PlcItemGtHelper.PlcItemList.Where(x => x.NeedRead).ToList();
                        addItem(param.SubscribeItems, list);
                    }
                    switch (position)
                    {
                        case EmSysPosition.MD:
                            {
                                list = PlcItemMdHelper.PlcItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                            }
                            break;
                        case EmSysPosition.TOP:
                            {
                                list = PlcItemTopFhjHelper.PlcItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                                // The TOP and TBmFhj positions both also subscribe to
                                // PlcItemMainHelper.TBmItemList.
                                list = PlcItemMainHelper.TBmItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                            }
                            break;
                        case EmSysPosition.TBmFhj:
                            {
                                list = PlcItemTBmFhjHelper.PlcItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                                list = PlcItemMainHelper.TBmItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                            }
                            break;
                        case EmSysPosition.BBM:
                            {
                                list = PlcItemMainBBmHelper.PlcItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                            }
                            break;
                        // Any other position, which is the same set that gets the batch, main and
                        // YM devices in CreateDevices, subscribes to five item lists.
                        default:
                            {
                                list = PlcItemMainHelper.PlcItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                                list = PlcItemMainHelper.DB_QtyItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                                list = PlcItemYmHelper.PlcItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                                list = PlcItemYm2Helper.PlcItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                                list = PlcItemMainHelper.YmItemList.Where(x => x.NeedRead).ToList();
                                addItem(param.SubscribeItems, list);
                            }
                            break;
                    }
                    _client = new OpcClient(param);
                    // The notification handler is attached before ConnectServer, so it is already
                    // registered when the connection is made.
                    _client.OnItemNotification += _client_OnItemNotification;
                    _client.ConnectServer();
                    // Success is logged only if ConnectServer returned without throwing.
                    LogHelper.Info("初始化PLC：" + param.Url + "连接成功");
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("初始化PLC：" + param.Url + "连接异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 添加监控项
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="list"></param>
        private void addItem(Dictionary<string, string> dic, List<PlcItemConfigVm> list)
        {
            foreach (var item in list)
            {
                // Item names are dictionary keys, so the first list that supplies a name wins. For
                // example, if a name appears in both the tower list and the main list, the main
                // list's NodeId is logged and dropped.
                if (dic.ContainsKey(item.ItemName))
                {
                    LogHelper.Error("存在名称：" + item.ItemName + "的PLC配置项");
                    continue;
                }
                dic.Add(item.ItemName, item.NodeId);
            }
        }

        /// <summary>
        /// 读取指定NodeId的结果
        /// </summary>
        /// <typeparam name="T">值类型</typeparam>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        public T ReadItemValue<T>(string nodeId)
        {
            try
            {
                if (_client == null)
                {
                    // This exception is raised inside the try and caught below. The caller
                    // therefore receives a message that wraps this one.
                    throw new Exception("未连接[" + SysParam.OpcUrl + "]PLC，nodeId:" + nodeId + " 数据读取失败");
                }
                var v = _client.ReadValue(nodeId);
                // Converts the raw OPC value to T through OpcUaHelper. A conversion failure is
                // wrapped by the catch below like any read error.
                return OpcUaHelper.DataValueConvert<T>(v);
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is kept, because no inner exception
                // is passed.
                throw new Exception("读取NodeId:" + nodeId + " 的值异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 读取指定NodeId的结果
        /// </summary>
        /// <typeparam name="T">值类型</typeparam>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        public T[] ReadItemValueArray<T>(string nodeId)
        {
            try
            {
                if (_client == null)
                {
                    throw new Exception("未连接[" + SysParam.OpcUrl + "]PLC，nodeId:" + nodeId + " 数据读取失败");
                }
                var v = _client.ReadValue(nodeId);
                // Same flow as ReadItemValue, except that the value is converted to a T[] array.
                return OpcUaHelper.DataValueConvertToArray<T>(v);
            }
            catch (Exception ex)
            {
                throw new Exception("读取NodeId:" + nodeId + " 的值异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 向指定节点写值
        /// </summary>
        /// <typeparam name="T">值类型</typeparam>
        /// <param name="nodeId"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool WriteItemValue<T>(string nodeId, T data)
        {
            try
            {
                // Writes never throw to the caller. A missing client or a failed write is logged,
                // and the method returns false.
                if (_client == null)
                {
                    LogHelper.Error($"未连接[{SysParam.OpcUrl}]PLC，nodeId:{nodeId} 数据:{data} 写入失败");
                    return false;
                }
                else
                {
                    _client.WriteValue(nodeId, data);
                    // Success is logged with the value's ToString text only after WriteValue
                    // returned without throwing.
                    LogHelper.Info($"nodeId:{nodeId},数据:{data} 写入成功");
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error($"nodeId:{nodeId},数据:{data} 写入失败，{ex.Message}");
            }
            return false;
        }

        /// <summary>
        /// 向指定节点写值
        /// </summary>
        /// <typeparam name="T">值类型</typeparam>
        /// <param name="nodeId"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool WriteItemValueArray<T>(string nodeId, T[] data)
        {
            try
            {
                if (_client == null)
                {
                    // Array contents are logged in the form produced by dataConvertToString.
                    LogHelper.Error("未连接[" + SysParam.OpcUrl + "]PLC，nodeId:" + nodeId + ",数据:" + dataConvertToString(data) + " 写入失败");
                    return false;
                }
                else
                {
                    _client.WriteValue(nodeId, data);
                    LogHelper.Info("nodeId:" + nodeId + ",数据:" + dataConvertToString(data) + " 写入成功");
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("nodeId:" + nodeId + ",数据:" + dataConvertToString(data) + " 写入失败，" + ex.Message);
            }
            return false;
        }
        /// <summary>
        /// OPC监控值变化的数据
        /// </summary>
        /// <param name="entity"></param>
        private void _client_OnItemNotification(ItemNotificationEntity entity)
        {
            // Each notification is handled on a thread-pool task. The client's callback returns at
            // once, and two notifications can be handled at the same time and in any order. An
            // exception inside a handler is not seen here.
            Task.Run(() =>
                {
                    // Prefixes are tested in this order and the first match wins. The test is
                    // case-sensitive, so "Main_GT1" goes to the tower handler while "MAIN_X" falls
                    // through to the last branch. Names that match no prefix are ignored.
                    if (entity.Name.StartsWith("Main_GT"))
                    {
                        GtItemNotificationHandle.ItemNotificationHandle(entity);
                    }
                    else if (entity.Name.StartsWith("TOP"))
                    {
                        TopFhjItemNotificationHandle.ItemNotificationHandle(entity);
                    }
                    else if (entity.Name.StartsWith("TBM"))
                    {
                        TBmFhjItemNotificationHandle.ItemNotificationHandle(entity);
                    }
                    else if (entity.Name.StartsWith("MD"))
                    {
                        MdItemNotificationHandle.ItemNotificationHandle(entity);
                    }
                    else if (entity.Name.StartsWith("YM"))
                    {
                        YmItemNotificationHandle.ItemNotificationHandle(entity);
                    }
                    else if (entity.Name.StartsWith("MAIN"))
                    {
                        MainItemNotificationHandle.ItemNotificationHandle(entity);
                    }
                }
                );
        }

        /// <summary>
        /// 写数组的日志使用
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        private string dataConvertToString<T>(T[] data)
        {
            // Each element is followed by "|". For example {1,2,3} becomes "1|2|3|", and an empty
            // array becomes "".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (var item in data)
            {
                sb.Append($"{item}|");
            }
            return sb.ToString();
        }
        #endregion
    }
}
