/*
 * Static entry point that hands out one shared instance of each table service. Every service
 * method gets a new MySQL connection from CreateConnection and disposes it when the call ends.
 */
using System.Data;
using Com.Common;
using Com.Welrivex.Db.Services;
using MySqlConnector;

namespace Com.Welrivex.Db
{
    /// <summary>
    /// 数据库服务入口
    /// </summary>
    public static class DbManager
    {
        public static BatchService Batch { get; } = new BatchService();
        public static BmmInfoService BmmInfo { get; } = new BmmInfoService();
        public static BmWidthService BmWidth { get; } = new BmWidthService();
        public static ImsTaskService ImsTask { get; } = new ImsTaskService();

        /// <summary>
        /// 创建数据库连接，连接字符串见 SysParam.DbConnection
        /// </summary>
        internal static IDbConnection CreateConnection()
        {
            // Returns an unopened connection; Dapper opens and closes it around each query.
            return new MySqlConnection(SysParam.DbConnection);
        }
    }
}
