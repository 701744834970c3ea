namespace Com.Welrivex.Device
{
    /// <summary>
    /// 用于绘图的数据项
    /// </summary>
    public class DrawFiledVm
    {
        /// <summary>
        /// 绘图代号 MD和YM根据这个来画图
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 显示的值
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 句柄：MD机的话，true显示EME或者EMD ，YM机的话，true显示 enable
        /// </summary>
        public bool IsShow { get; set; }


    }
}
