/*
 * Bundles the input controls of a production-task form so BatchEditHelper can validate, read, fill
 * and reset them through one object. Every property must refer to a live control before a helper
 * is called, because the helpers dereference each one without null checks.
 */
using Com.ControlEx;
using Sunny.UI;

namespace Com.Welrivex.View
{
    /// <summary>
    /// 生产任务的输入控件
    /// </summary>
    public class BatchEditControls
    {
        public UITextBox Count { get; set; }
        public UITextBox Length { get; set; }
        public UITextBox Width { get; set; }
        public UITextBox Height { get; set; }
        public ComboBoxEx Border { get; set; }
        public UITextBox BBmHeight { get; set; }
        public UITextBox BBmLength { get; set; }
        public UITextBox BBmWidth { get; set; }
        public UITextBox TBmHeight { get; set; }
        public UITextBox TBmLength { get; set; }
        public UITextBox TBmWidth { get; set; }
        public UITextBox YmLength { get; set; }
        public UITextBox YmWidth { get; set; }
        public UITextBox YmHeight { get; set; }

        /// <summary>
        /// 岩棉容重比、北补强通道号（1-6）、南补强通道号（7-12）
        /// </summary>
        public UITextBox Ym1 { get; set; }
        /// <summary>
        /// Ym2 and Ym3, like Ym1, are read as trimmed text and never validated.
        /// </summary>
        public UITextBox Ym2 { get; set; }
        public UITextBox Ym3 { get; set; }

        /// <summary>
        /// UseBBm, UseTBm and UseYm decide which dimension boxes Validate checks. UseTop is only
        /// copied into the task and has no boxes of its own.
        /// </summary>
        public UICheckBox UseBBm { get; set; }
        public UICheckBox UseTBm { get; set; }
        public UICheckBox UseYm { get; set; }
        public UICheckBox UseTop { get; set; }
    }
}
