using System;

namespace Com.Welrivex.Device
{
    /// <summary>
    /// plc字段类型
    /// </summary>
    public enum EmPlcValueType
    {
        Bool = 0,
        Int,
        Double,
    }



    /// <summary>
    /// 是否使用机械人
    /// </summary>
    public enum EmUseJqrCap
    {
        /// <summary>
        /// Use is 0, so a default value means the gripper is used.
        /// </summary>
        Use = 0, //使用机械抓
        NotUse, //不使用机械抓
    }


 
}
