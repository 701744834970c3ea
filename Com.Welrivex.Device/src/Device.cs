using Com.Common;
using Com.Welrivex.Db.Services;
using System.Collections.Concurrent;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// 设备类型枚举，留给web端条件查询
    /// </summary>
    public enum EmDeviceType
    {
        /// <summary>
        /// Numbering starts at 1, so the members run 1 to 10 in order (YM is 10); inserting or
        /// reordering changes the numbers that web queries filter on.
        /// </summary>
        GT = 1, //工位

        JLJ, //夹具盘

        LJJ, //连接盘

        CXJ, //插芯盘

        FHJ, //防护套盘

        RYJ, //润油盘

        MDJ, //研磨座盘

        JQR, //机械人

        SYS_OP, //系统信号 

        YM, //研磨
    }


    /// <summary>
    /// 设备状态类型
    /// </summary>
    public enum EmDeviceStatusType
    {
        /// <summary>
        /// Zero is the default of an unset value, so such a value reads as Normal.
        /// </summary>
        Normal = 0,
        
        Fault
    }

    /// <summary>
    /// 设备中属性类型
    /// </summary>
    public enum EmDeviceFiledType
    {
        /// <summary>
        /// plc的值
        /// </summary>
        PLC = 0,

        /// <summary>
        /// 数据库的值
        /// </summary>
        DB
    }

    /// <summary>
    /// 设备中属性类型
    /// </summary>
    public enum EmDeviceFiledDescribeType
    {
        /// <summary>
        /// 属性
        /// </summary>
        Property = 0,

        /// <summary>
        /// 状态值
        /// </summary>
        Status
    }

   


}
