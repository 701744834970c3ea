using System;
using System.Configuration;

namespace Com.Common
{
    /// <summary>
    /// 本机在产线上的工位
    /// </summary>
    public enum EmSysPosition
    {
        MD,
        BBM,
        TOP,
        TBmFhj,
        YM,
        Main
    }

    /// <summary>
    /// 系统运行模式
    /// </summary>
    public enum EmSysRunModel
    {
        /// <summary>
        /// 调试：不连接OPC服务器
        /// </summary>
        DEBUG,

        /// <summary>
        /// 运行
        /// </summary>
        RUN
    }

    /// <summary>
    /// 系统参数，首次使用时从 App.config 的 appSettings 读取
    /// </summary>
    public static class SysParam
    {
        /// <summary>
        /// 工位，默认 Main
        /// </summary>
        public static EmSysPosition SysPosition { get; set; } = (EmSysPosition)Enum.Parse(typeof(EmSysPosition), Setting("SysPosition") ?? "Main");

        /// <summary>
        /// 运行模式，默认 RUN
        /// </summary>
        public static EmSysRunModel SysRunModel { get; set; } = (EmSysRunModel)Enum.Parse(typeof(EmSysRunModel), Setting("SysRunModel") ?? "RUN");

        /// <summary>
        /// 主控OPC UA服务器地址
        /// </summary>
        public static string OpcUrl { get; set; } = Setting("OpcUrl");

        /// <summary>
        /// BBM S7 PLC地址
        /// </summary>
        public static string BBmPlcIp { get; set; } = Setting("BBmPlcIp");

        /// <summary>
        /// 单电膜 S7 PLC地址
        /// </summary>
        public static string TBmPlcIp { get; set; } = Setting("TBmPlcIp");

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string DbConnection { get; set; } = ConfigurationManager.ConnectionStrings["WelrivexDb"]?.ConnectionString;

        private static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
