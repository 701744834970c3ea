// 替身（stand-in）：OPC UA 客户端库 Com.TcPLC_UA 的进程内替身。真实的库依赖的 OPC UA 协议栈无处可取，
// 其服务器是产线的主控PLC，这里也没有。本替身按服务器URL在进程内各保留一份地址空间，供同一进程内的所有客户端共用：
// 写入即保存并像真实服务器的数据变化通知一样通知订阅了该节点的已连接客户端；读取返回已写入的值。
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.TcPLC_UA
{
    /// <summary>
    /// 连接参数
    /// </summary>
    public class ConnectParam
    {
        /// <summary>
        /// 服务器地址，如 opc.tcp://127.0.0.1:4840
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 订阅项：项名称 -> NodeId
        /// </summary>
        public Dictionary<string, string> SubscribeItems { get; set; }
    }

    /// <summary>
    /// 订阅项的数据变化通知
    /// </summary>
    public class ItemNotificationEntity
    {
        /// <summary>
        /// 项名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 新值
        /// </summary>
        public object Value { get; set; }
    }

    /// <summary>
    /// OPC UA 客户端（替身）
    /// </summary>
    public class OpcClient
    {
        /// <summary>
        /// 每个服务器URL一份地址空间（NodeId -> 值），进程内共用
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, object>> _servers = new Dictionary<string, Dictionary<string, object>>();

        /// <summary>
        /// 已连接的客户端
        /// </summary>
        private static readonly List<OpcClient> _connected = new List<OpcClient>();

        private readonly ConnectParam _param;

        public OpcClient(ConnectParam param)
        {
            _param = param;
        }

        /// <summary>
        /// 是否已连接
        /// </summary>
        public bool Connect { get; private set; }

        /// <summary>
        /// 订阅项值变化通知
        /// </summary>
        public event Action<ItemNotificationEntity> OnItemNotification;

        /// <summary>
        /// 连接服务器并订阅 SubscribeItems
        /// </summary>
        public void ConnectServer()
        {
            if (!Uri.TryCreate(_param.Url, UriKind.Absolute, out var uri) || uri.Scheme != "opc.tcp")
            {
                throw new ArgumentException("无效的OPC UA服务器地址：" + _param.Url);
            }
            lock (_servers)
            {
                if (!_servers.ContainsKey(_param.Url))
                {
                    _servers.Add(_param.Url, new Dictionary<string, object>());
                }
                if (!_connected.Contains(this))
                {
                    _connected.Add(this);
                }
                Connect = true;
            }
        }

        /// <summary>
        /// 断开后重新连接
        /// </summary>
        public void ReConnectServer()
        {
            lock (_servers)
            {
                _connected.Remove(this);
                Connect = false;
            }
            ConnectServer();
        }

        /// <summary>
        /// 读取节点的值；节点无值时抛出异常
        /// </summary>
        public object ReadValue(string nodeId)
        {
            lock (_servers)
            {
                if (!Connect) throw new InvalidOperationException("未连接服务器：" + _param.Url);
                if (!_servers[_param.Url].TryGetValue(nodeId, out var value))
                {
                    throw new KeyNotFoundException("节点" + nodeId + "没有值");
                }
                return value;
            }
        }

        /// <summary>
        /// 写节点的值，并通知订阅了该节点的已连接客户端
        /// </summary>
        public void WriteValue<T>(string nodeId, T value)
        {
            List<KeyValuePair<OpcClient, string>> targets;
            lock (_servers)
            {
                if (!Connect) throw new InvalidOperationException("未连接服务器：" + _param.Url);
                _servers[_param.Url][nodeId] = value;
                targets = _connected.Where(c => c._param.Url == _param.Url && c._param.SubscribeItems != null)
                    .SelectMany(c => c._param.SubscribeItems.Where(x => x.Value == nodeId).Select(x => new KeyValuePair<OpcClient, string>(c, x.Key)))
                    .ToList();
            }
            // Handlers run synchronously on the writing thread, once for each matching
            // subscription, and even when the written value is unchanged; an OPC UA server
            // delivers data changes asynchronously in publish responses after the publishing
            // interval, and by default only when the value or status changes.
            foreach (var t in targets)
            {
                t.Key.OnItemNotification?.Invoke(new ItemNotificationEntity { Name = t.Value, Value = value });
            }
        }
    }

    /// <summary>
    /// 数据值转换
    /// </summary>
    public static class OpcUaHelper
    {
        /// <summary>
        /// 把值转换为 T
        /// </summary>
        public static T DataValueConvert<T>(object value)
        {
            if (value is T t) return t;
            return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 把数组值逐个元素转换为 T[]
        /// </summary>
        public static T[] DataValueConvertToArray<T>(object value)
        {
            if (value is T[] t) return t;
            if (!(value is Array array)) throw new InvalidCastException("值不是数组：" + value);
            return array.Cast<object>().Select(DataValueConvert<T>).ToArray();
        }
    }
}
