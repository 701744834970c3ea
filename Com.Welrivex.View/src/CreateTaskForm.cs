/*
 * Runs the form where an operator creates a production batch. The operator enters board count,
 * size, border, bottom and top magnesium-board dimensions, rock-wool values and branch-line
 * choices, or pre-fills them from a scheduling task picked in ImsTaskSelectForm. The constructor
 * bundles the designer controls into one BatchEditControls object, which BatchEditHelper then uses
 * to validate, read, fill, reset and enable them. Saving validates first, then calls
 * DbManager.Batch.Delete, adds the new batch, tells the device layer to reload, and closes the
 * form. Changing the product width looks up a width rule and fills in the bottom-board width.
 */
using Com.Welrivex.Db;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Com.Welrivex.Device;
using Com.ControlEx;
using Com.Common;
using Com.Welrivex.Service;

namespace Com.Welrivex.View
{
    public partial class CreateTaskForm : UIForm
    {
        private List<BmmInfo> bmmList;
        /// <summary>
        /// Holds the most recently imported task. Its Id is stamped on the saved batch, or 0 when
        /// nothing was imported. Save and reset both set it back to null.
        /// </summary>
        private ImsTask importTask;
        /// <summary>
        /// Built once in the constructor. It has to come after InitializeComponent, because the
        /// designer fields are still null before that call runs.
        /// </summary>
        private readonly BatchEditControls _controls;

        public CreateTaskForm()
        {
            InitializeComponent();
            _controls = new BatchEditControls
            {
                Count = txtP1_Count,
                Length = txtP3_Length,
                Width = txtP4_Width,
                Height = txtP5_Height,
                Border = cbxP2_M,
                BBmHeight = txtB1_Height,
                BBmLength = txtB2_Length,
                BBmWidth = txtB3_Width,
                TBmHeight = txtT1_Height,
                TBmLength = txtT2_Length,
                TBmWidth = txtT3_Width,
                YmLength = txtY1_Length,
                YmWidth = txtY2_Width,
                YmHeight = txtY3_Height,
                Ym1 = txtYm_1,
                Ym2 = txtYm_2,
                Ym3 = txtYm_3,
                UseBBm = ckBBm,
                UseTBm = ckTBm,
                UseYm = ckYm,
                UseTop = ckTop
            };
        }

        /// <summary>
        /// base.OnLoad sits inside the try and runs last. If loading throws, the error dialog shows
        /// and base.OnLoad is skipped, so Load event subscribers never run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                bmmList = DbManager.BmmInfo.GetByList();

                InitGbxBm();

                // ClearTaskInfo also checks this box, so the top-panel branch starts checked
                // either way.
                ckTop.Checked = true;
                lblRemak.Text = string.Empty;
                ClearTaskInfo();
                base.OnLoad(e);
            }
            catch (Exception err)
            {
                ShowErrorDialog("加载" + Text + $"异常，{err.Message}");
            }
        }
        private void InitGbxBm()
        {
            BatchEditHelper.InitBorderCombo(cbxP2_M);
        }

        private void btnSaveBatch_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty message means the inputs are invalid. Nothing is read or written in
                // that case.
                var validateMsg = BatchEditHelper.Validate(_controls);
                if (!string.IsNullOrEmpty(validateMsg))
                {
                    ShowWarningDialog(validateMsg);
                    return;
                }

                var batch = BatchEditHelper.ReadBatch(_controls);
                batch.State = 0;
                // Uses local time, formatted by the current culture.
                batch.CreateTime = DateTime.Now.ToString();
                batch.ImstaskId = importTask == null ? 0 : importTask.Id;

                // A false return shows an error and stops before the new batch is added.
                if (!DbManager.Batch.Delete())
                {
                    ShowErrorDialog("删除历史数据失败，详情请看日志信息");
                    return;
                }

                DbManager.Batch.Add(batch);
                // Reload happens after the database write so the device side sees the new record.
                DeviceManager.Instance.Batch.RefreshData();

                ShowSuccessDialog("生产任务创建成功");
                // Clears the inputs and the import link before closing, which leaves no stale task
                // behind.
                BatchEditHelper.Reset(_controls);
                ClearTaskInfo();
                importTask = null;
                Close();
            }
            catch (Exception err)
            {
                ShowErrorDialog("保存数据操作异常，" + err.Message);
            }
        }

        private void btnImportTask_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new ImsTaskSelectForm();
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
                // Cancelling, or confirming with no selection, returns and leaves the current
                // inputs unchanged.
                if (!form.IsOk || form.SelectedTask == null)
                {
                    return;
                }

                ImportTask(form.SelectedTask);
            }
            catch (Exception err)
            {
                ShowErrorDialog("导入排产任务异常，" + err.Message);
            }
        }

        private void ImportTask(ImsTask task)
        {
            // The service adds a note to this list for each item that needs manual confirmation.
            // Each note becomes one bulleted line in the warning below; two notes give two lines.
            var notify = new List<string>();
            var importVm = new ImsTaskImportService().CreateVm(task, notify);
            BatchEditHelper.FillImported(_controls, importVm);
            importTask = task;
            ShowTaskInfo(task);
            lblRemak.Text = $"已导入任务：{task.itemName} {task.spec}，待生产 {task.waitQty} 片";

            if (notify.Count > 0)
            {
                ShowWarningDialog("导入完成，以下内容需人工确认：" + Environment.NewLine + string.Join(Environment.NewLine, notify.Select(x => "· " + x).ToArray()));
            }
        }

        /// <summary>
        /// Resets every info label to its dash placeholder and empties every text input. Afterwards
        /// only ckTop stays checked. It does not touch cbxP2_M or importTask, so callers clear
        /// importTask themselves.
        /// </summary>
        private void ClearTaskInfo()
        {
            lblTaskOrderCode.Text = "生产单号：—";
            lblTaskPlanLine.Text = "料单明细：—";
            lblTaskCustomer.Text = "客户：—";
            lblTaskProject.Text = "项目：—";
            lblTaskItemName.Text = "物料名称：—";
            lblTaskQty.Text = "待生产/计划数量：—";
            lblTaskSpec.Text = "规格：—";
            lblTaskBottomMg.Text = "底玻镁：—";
            lblTaskTopMg.Text = "面玻镁：—";
            lblTaskGroove.Text = "公槽：—";
            lblTaskCenterReinforce.Text = "补强数量：—";
            lblTaskBorderReinforce.Text = "边框补强：—";
            lblTaskDensity.Text = "容重比：—";
            lblTaskPipe.Text = "穿管数量：—";
            lblTaskIsRockWool.Text = "是否有岩棉：—";
            txtProjectRequirement.Text = string.Empty;
            txtP1_Count.Text = string.Empty;
            txtP3_Length.Text = string.Empty;
            txtP4_Width.Text = string.Empty;
            txtP5_Height.Text = string.Empty;
            txtB1_Height.Text = string.Empty;
            txtB2_Length.Text = string.Empty;
            txtB3_Width.Text = string.Empty;
            txtT1_Height.Text = string.Empty;
            txtT2_Length.Text = string.Empty;
            txtT3_Width.Text = string.Empty;
            txtY1_Length.Text = string.Empty;
            txtY2_Width.Text = string.Empty;
            txtY3_Height.Text = string.Empty;
            txtYm_1.Text = string.Empty;
            txtYm_2.Text = string.Empty;
            txtYm_3.Text = string.Empty;
            ckBBm.Checked = false;
            ckTBm.Checked = false;
            ckTop.Checked = true;
            ckYm.Checked = false;
            lblRemak.Text = string.Empty;
        }

        private void ShowTaskInfo(ImsTask task)
        {
            // A null task is handled the same way as clearing everything.
            if (task == null)
            {
                ClearTaskInfo();
                return;
            }

            lblTaskOrderCode.Text = "生产单号：" + TextOrNone(task.productionOrderCodeText);
            // Some fields go through TextOrNone and others, like this one, are shown as-is. An
            // empty value here leaves only the label prefix.
            lblTaskPlanLine.Text = "料单明细：" + task.planLineIdText;
            lblTaskCustomer.Text = "客户：" + TextOrNone(task.customerName);
            lblTaskProject.Text = "项目：" + TextOrNone(task.projectName);
            lblTaskItemName.Text = "物料名称：" + TextOrNone(task.itemName);
            lblTaskSpec.Text = "规格：" + task.spec;
            lblTaskQty.Text = $"待生产/计划数量：{task.waitQty} / {task.planQty}";
            lblTaskBottomMg.Text = "底玻镁：" + TextOrNone(task.bottomGlassMagnesium);
            lblTaskTopMg.Text = "面玻镁：" + TextOrNone(task.topGlassMagnesium);
            lblTaskGroove.Text = "公槽：" + task.hasMaleGrooveText;
            lblTaskCenterReinforce.Text = "补强数量：" + task.centerReinforcementQtyText;
            lblTaskBorderReinforce.Text = "边框补强：" + task.borderReinforcementQtyText;
            lblTaskDensity.Text = "容重比：" + task.rockWoolDensityText;
            lblTaskPipe.Text = "穿管数量：" + task.pipeCountText;
            lblTaskIsRockWool.Text = "是否有岩棉：" + task.isRockWoolText;
            txtProjectRequirement.Text = task.projectRequirement;
        }

        private static string TextOrNone(string text)
        {
            // Turns null or empty into the placeholder. For example, an empty customerName shows
            // as "客户：无".
            return string.IsNullOrEmpty(text) ? "无" : text;
        }

        /// <summary>
        /// 产品宽度发生变化时，自动匹配底玻镁板宽度
        /// </summary>
        private void txt2Width_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // Text that cannot be parsed, such as empty input, non-digits or an overflowing
                // value, returns quietly. Half-typed input therefore never raises a dialog.
                var width = 0;
                try
                {
                    width = int.Parse(txtP4_Width.Text);
                }
                catch
                {
                    return;
                }

                // The width table is read again on every text change.
                var list = DbManager.BmWidth.GetAll();
                if (list == null || list.Count == 0)
                {
                    // With no rules in the table, material inputs are re-enabled and txtB3_Width
                    // keeps its current value.
                    BatchEditHelper.SetMaterialEnabled(_controls, true);
                    return;
                }

                // Both bounds are inclusive and the first match in list order wins. For example,
                // with rules 0–1000 and 1000–1200, a width of 1000 picks the first rule.
                var rule = list.Where(x => width >= x.minWidth && width <= x.maxWidth).FirstOrDefault();
                if (rule == null)
                {
                    BatchEditHelper.SetMaterialEnabled(_controls, true);
                    return;
                }

                // Overwrites any bottom-board width typed by hand.
                txtB3_Width.Text = rule.bmWidth.ToString();
            }
            catch (Exception err)
            {
                ShowErrorDialog("产品宽度值变化事件异常，" + err.Message);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearTaskInfo();
            // Dropping the task means the next save stamps ImstaskId as 0.
            importTask = null;
        }
    }
}
