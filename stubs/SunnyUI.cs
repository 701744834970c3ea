// 替身（stand-in）：WinForms 控件库 Sunny.UI 的替身，没有包源提供它。每个控件建在最接近的 WinForms 控件上，
// 只有 CreateTaskForm 及其 Designer 设置或调用的成员；外观属性只保存，不另行绘制。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// 窗体
    /// </summary>
    public class UIForm : Form
    {
        /// <summary>
        /// 显示模态消息框（标题、内容）；测试可替换它，不需人工点击
        /// </summary>
        public static Action<UIForm, string, string> ShowMessage = (form, title, msg) => MessageBox.Show(form, msg, title);

        public Rectangle ZoomScaleRect { get; set; }

        /// <summary>
        /// Sunny.UI opens its own styled dialog for these three methods; here they only call
        /// ShowMessage, which shows a plain MessageBox unless a test replaces it.
        /// </summary>
        public void ShowErrorDialog(string msg) => ShowMessage(this, "错误", msg);

        public void ShowWarningDialog(string msg) => ShowMessage(this, "警告", msg);

        public void ShowSuccessDialog(string msg) => ShowMessage(this, "成功", msg);
    }

    public class UISymbolButton : Button
    {
        public int Symbol { get; set; }
        public Font TipsFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIGroupBox : GroupBox
    {
        public ContentAlignment TextAlignment { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UILabel : Label
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public bool ShowScrollBar { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }
}
