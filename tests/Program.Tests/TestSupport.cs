/*
 * Shared test helpers rebuild the DeviceManager singleton for a station, poll asynchronous
 * conditions, and reach the MySQL tables. UsePosition sets SysParam before the singleton is reset,
 * so the new manager starts from those values.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading;
using Com.Common;
using Com.Welrivex.Device;
using Dapper;
using MySqlConnector;
using Xunit;

// DeviceManager、SysParam 与 OPC 替身的地址空间在进程内共用，测试依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    static class TestSupport
    {
        /// <summary>
        /// 按工位重建 DeviceManager，并使用一个新的 OPC 服务器地址，使各测试互不影响
        /// </summary>
        public static DeviceManager UsePosition(EmSysPosition position, EmSysRunModel model = EmSysRunModel.RUN)
        {
            SysParam.SysPosition = position;
            SysParam.SysRunModel = model;
            // Each call gets a fresh OPC endpoint path, so one test's address space is never
            // reused by the next.
            SysParam.OpcUrl = "opc.tcp://127.0.0.1:4840/" + Guid.NewGuid().ToString("N");
            // Clearing the private static _instance makes the next Instance access construct a new
            // manager.
            typeof(DeviceManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return DeviceManager.Instance;
        }

        /// <summary>
        /// 通知在线程池中处理，等待条件成立
        /// </summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            // The condition is checked before the deadline, so one that already holds returns at
            // once even with a zero timeout. Otherwise it is re-polled every 20 ms until the
            // assertion fails with 等待超时.
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "等待超时");
                Thread.Sleep(20);
            }
        }

        public static IDbConnection Db()
        {
            return new MySqlConnection(SysParam.DbConnection);
        }

        public static void ClearTables()
        {
            using (var conn = Db())
            {
                // Dapper opens the closed connection for Execute, and one command empties all
                // three tables.
                conn.Execute("DELETE FROM batch; DELETE FROM bm_width; DELETE FROM ims_task;");
            }
        }
    }
}
