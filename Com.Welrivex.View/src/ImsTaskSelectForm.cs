/*
 * A dialog that lists the tasks from DbManager.ImsTask and hands back the one the user picks. Rows
 * are added in taskList order, which lets a selected row index map straight back to its task.
 * After the dialog closes, the caller checks IsOk and uses SelectedTask only when IsOk is true.
 */
using Com.Welrivex.Db;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sunny.UI;

namespace Com.Welrivex.View
{
    /// <summary>
    /// 选择要导入的排产任务
    /// </summary>
    public partial class ImsTaskSelectForm : UIForm
    {
        /// <summary>
        /// This list is kept after loading so a row index can be turned back into its task: row i
        /// is task i.
        /// </summary>
        private List<ImsTask> taskList;

        public ImsTaskSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否点了确定并选中了任务
        /// </summary>
        public bool IsOk { get; private set; }

        /// <summary>
        /// 选中的排产任务
        /// </summary>
        public ImsTask SelectedTask { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                taskList = DbManager.ImsTask.GetByList();
                foreach (var task in taskList)
                {
                    lvTask.Items.Add(new ListViewItem(new[]
                    {
                        task.productionOrderCodeText, task.itemName, task.spec, task.waitQty.ToString(),
                        task.planQty.ToString(), task.customerName, task.projectName
                    }));
                }
                base.OnLoad(e);
            }
            catch (Exception err)
            {
                // A load failure shows the error and leaves the list empty or partly filled, with
                // the dialog still open.
                ShowErrorDialog("加载" + Text + $"异常，{err.Message}");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lvTask.SelectedIndices.Count == 0)
            {
                ShowWarningDialog("请选择要导入的排产任务");
                return;
            }
            // MultiSelect is off, so there is at most one index. The mapping holds only while rows
            // are never sorted or reordered. A double-click on the list also runs this handler.
            SelectedTask = taskList[lvTask.SelectedIndices[0]];
            IsOk = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves IsOk false and SelectedTask null.
            Close();
        }
    }
}
