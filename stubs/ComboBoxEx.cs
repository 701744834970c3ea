// 替身（stand-in）：控件库 Com.ControlEx 的下拉框，没有包源提供它；建在 WinForms 的 ComboBox 上，没有另加的成员。
using System.Windows.Forms;

namespace Com.ControlEx
{
    /// <summary>
    /// 下拉框
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
    }
}
