/*
 * Drives CreateTaskForm through its private controls, found by field name via reflection. It
 * checks what the form saves in the database, what it hands to DeviceManager and what it reports
 * through UIForm.ShowMessage. Each test starts from emptied tables at the Main position in DEBUG
 * run mode, with a freshly shown form. Import works the task selection form from a timer, because
 * the click does not return while that form is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Common;
using Com.ControlEx;
using Com.Welrivex.Db;
using Com.Welrivex.View;
using Dapper;
using Sunny.UI;
using Xunit;
using static Program.Tests.TestSupport;

namespace Program.Tests
{
    /// <summary>
    /// 像操作员一样操作创建生产任务窗体；消息框由 UIForm.ShowMessage 记录，不需人工点击
    /// </summary>
    public class CreateTaskFormTests : IDisposable
    {
        private readonly List<(string Title, string Msg)> _messages = new List<(string, string)>();
        private readonly CreateTaskForm _form;

        public CreateTaskFormTests()
        {
            ClearTables();
            UsePosition(EmSysPosition.Main, EmSysRunModel.DEBUG);
            // ShowMessage is static and is replaced before the form is built, so a message raised
            // while the form is being constructed or shown also lands in this test's list.
            UIForm.ShowMessage = (f, title, msg) => _messages.Add((title, msg));
            _form = new CreateTaskForm();
            // Shown because Button.PerformClick does nothing on a control that cannot be selected,
            // and the buttons of a hidden form are not visible.
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelled control name fails here with
        /// a NullReferenceException rather than an assertion.
        /// </summary>
        private static T Get<T>(Form form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private UITextBox Box(string name) => Get<UITextBox>(_form, name);

        /// <summary>
        /// Setting Text raises TextChanged as typing would, so handlers such as the bottom-board
        /// width lookup run at once.
        /// </summary>
        private void Type(string name, string text) => Box(name).Text = text;

        private void Click(string name) => Get<UISymbolButton>(_form, name).PerformClick();

        /// <summary>
        /// Count 20, size 5950×1150×50 and border index 1 (the second item), which saves as
        /// MaleFlag 1; the reset test shows this alone is enough for a save.
        /// </summary>
        private void FillValidInput()
        {
            Type("txtP1_Count", "20");
            Type("txtP3_Length", "5950");
            Type("txtP4_Width", "1150");
            Type("txtP5_Height", "50");
            Get<ComboBoxEx>(_form, "cbxP2_M").SelectedIndex = 1;
        }

        /// <summary>
        /// Row one is fully readable, with 20 pieces waiting. Row two has a spec the import cannot
        /// parse, so choosing it gives a warning instead of filled size boxes.
        /// </summary>
        private static void AddTasks()
        {
            using (var conn = Db())
            {
                conn.Execute("INSERT INTO ims_task (itemName, spec, waitQty, planQty, productionOrderCodeText, customerName, bottomGlassMagnesium, topGlassMagnesium, hasMaleGrooveText, rockWoolDensityText, isRockWoolText, projectRequirement) VALUES " +
                    "('岩棉夹芯板', '5950*1150*50', 20, 30, 'SC-001', '华东客户', '5mm玻镁板', '', '否', '120', '是', '边框加强'), ('净化板', '待定', 10, 10, 'SC-002', '', '', '', '是', '', '否', '')");
            }
        }

        /// <summary>
        /// 点导入数据，在弹出的选择窗体中选第 row 行（-1 为取消），返回列出的任务数
        /// </summary>
        private int Import(int row)
        {
            var listed = -1;
            // A Windows Forms timer ticks on the UI thread inside the selection form's message
            // loop, which lets this handler reach that form while the Click below has not
            // returned.
            var timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var select = Application.OpenForms.OfType<ImsTaskSelectForm>().FirstOrDefault(x => x.Visible);
                if (select == null) return;
                timer.Stop();
                var lv = Get<ListView>(select, "lvTask");
                // Counted before choosing, so the count is returned even when the test cancels.
                listed = lv.Items.Count;
                if (row < 0)
                {
                    Get<UISymbolButton>(select, "btnCancel").PerformClick();
                    return;
                }
                lv.Items[row].Selected = true;
                Get<UISymbolButton>(select, "btnOk").PerformClick();
            };
            timer.Start();
            Click("btnImportTask");
            timer.Dispose();
            return listed;
        }

        [Fact]
        public void OpensWithBorderTypesTopSubLineAndAnEmptyTaskPanel()
        {
            Assert.Equal(new[] { "凹类型", "凸类型" }, Get<ComboBoxEx>(_form, "cbxP2_M").Items.Cast<string>().ToArray());
            Assert.True(Get<UICheckBox>(_form, "ckTop").Checked);
            Assert.False(Get<UICheckBox>(_form, "ckBBm").Checked);
            Assert.Equal("规格：—", Get<UILabel>(_form, "lblTaskSpec").Text);
            Assert.Empty(_messages);
        }

        [Fact]
        public void ValidInputCreatesTheOnlyBatchAndCloses()
        {
            // A leftover batch; Single() below shows that saving leaves exactly one batch.
            DbManager.Batch.Add(new Batch() { ProductCount = 1, CreateTime = "old" });
            FillValidInput();
            Get<UICheckBox>(_form, "ckBBm").Checked = true;
            Type("txtB1_Height", "5");
            Type("txtB2_Length", "6000");
            Type("txtB3_Width", "1220");
            Click("btnSaveBatch");

            var batch = DbManager.Batch.GetByList().Single();
            // MaleFlag 1 comes from border index 1, and ImstaskId 0 means nothing was imported.
            Assert.Equal((20, 5950, 1150, 50, 1, 0, 0), (batch.ProductCount, batch.ProductLength, batch.ProductWidth, batch.ProductHeight, batch.MaleFlag, batch.State, batch.ImstaskId));
            var content = batch.GetContnet();
            // ckBBm and the default ckTop set their flags, and the txtB3_Width text 1220 is stored
            // as BBmWidth.
            Assert.Equal((1, 0, 0, 1, 1220.0), (content.UseBBmFlag, content.UseTBmFlag, content.UseYmFlag, content.UseTopFlag, content.BBmWidth));
            Assert.Equal(batch.Id, Com.Welrivex.Device.DeviceManager.Instance.Batch.CurBatch.Id);
            Assert.Equal(("成功", "生产任务创建成功"), _messages.Single());
            Assert.False(_form.Visible);
            Assert.Equal(-1, Get<ComboBoxEx>(_form, "cbxP2_M").SelectedIndex);
        }

        [Fact]
        public void InvalidInputIsNamedAndNothingIsSaved()
        {
            // Each click gives one warning, for the first check that fails: the empty count, then
            // the non-integer length, then the non-numeric rock-wool width.
            Click("btnSaveBatch");
            FillValidInput();
            Type("txtP3_Length", "59a0");
            Click("btnSaveBatch");
            Type("txtP3_Length", "5950");
            Get<UICheckBox>(_form, "ckYm").Checked = true;
            Type("txtY1_Length", "1000");
            Type("txtY2_Width", "x");
            Click("btnSaveBatch");
            // The rock-wool width is still "x", yet the warning names the border, so the border
            // check runs before the rock-wool checks.
            Get<ComboBoxEx>(_form, "cbxP2_M").SelectedIndex = -1;
            Click("btnSaveBatch");

            Assert.Equal(new[] { "请输入生产数量", "板材长度必须是整数", "岩棉宽必须是数字", "请选择板材边框" }, _messages.Select(x => x.Msg).ToArray());
            Assert.All(_messages, x => Assert.Equal("警告", x.Title));
            Assert.Empty(DbManager.Batch.GetByList());
            Assert.True(_form.Visible);
        }

        [Fact]
        public void ImportedTaskFillsTheInputsAndIsSavedWithItsId()
        {
            AddTasks();
            using (var conn = Db())
            {
                // Rule 1000–1199 → 1220, so the imported width 1150 fills a bottom-board width of
                // 1220.
                conn.Execute("INSERT INTO bm_width (minWidth, maxWidth, bmWidth) VALUES (1000, 1199, 1220)");
            }
            Assert.Equal(2, Import(0));

            Assert.Equal(("20", "5950", "1150", "50"), (Box("txtP1_Count").Text, Box("txtP3_Length").Text, Box("txtP4_Width").Text, Box("txtP5_Height").Text));
            // Groove "否" gives border index 0. The non-empty bottom magnesium ticks ckBBm, while
            // the empty top magnesium leaves ckTBm off and shows as "无". Rock wool "是" ticks ckYm
            // and puts density 120 in txtYm_1.
            Assert.Equal(0, Get<ComboBoxEx>(_form, "cbxP2_M").SelectedIndex);
            Assert.True(Get<UICheckBox>(_form, "ckBBm").Checked);
            Assert.False(Get<UICheckBox>(_form, "ckTBm").Checked);
            Assert.True(Get<UICheckBox>(_form, "ckYm").Checked);
            Assert.Equal("120", Box("txtYm_1").Text);
            Assert.Equal("1220", Box("txtB3_Width").Text);
            Assert.Equal("规格：5950*1150*50", Get<UILabel>(_form, "lblTaskSpec").Text);
            Assert.Equal("面玻镁：无", Get<UILabel>(_form, "lblTaskTopMg").Text);
            Assert.Equal("已导入任务：岩棉夹芯板 5950*1150*50，待生产 20 片", Get<UILabel>(_form, "lblRemak").Text);
            Assert.Empty(_messages);

            Type("txtB1_Height", "5");
            Type("txtB2_Length", "6000");
            Type("txtY1_Length", "1000");
            Type("txtY2_Width", "1000");
            Type("txtY3_Height", "50");
            Click("btnSaveBatch");
            var taskId = Db().QuerySingle<int>("SELECT Id FROM ims_task WHERE spec = '5950*1150*50'");
            Assert.Equal(taskId, DbManager.Batch.GetByList().Single().ImstaskId);
        }

        [Fact]
        public void ImportListsWhatMustBeConfirmedAndCancelChangesNothing()
        {
            AddTasks();
            Type("txtP1_Count", "7");
            Assert.Equal(2, Import(-1));
            Assert.Equal("7", Box("txtP1_Count").Text);
            Assert.Equal(string.Empty, Get<UILabel>(_form, "lblRemak").Text);

            // Row two's spec cannot be parsed, so the length stays empty, and all notes come in
            // one warning, one line each starting with "· ".
            Import(1);
            Assert.Equal(string.Empty, Box("txtP3_Length").Text);
            var note = _messages.Single();
            Assert.Equal("警告", note.Title);
            Assert.Contains("· 规格“待定”无法识别", note.Msg);
        }

        [Fact]
        public void ProductWidthFillsTheBottomBoardWidthWhenARuleCoversIt()
        {
            using (var conn = Db())
            {
                conn.Execute("INSERT INTO bm_width (minWidth, maxWidth, bmWidth) VALUES (1000, 1199, 1220), (1200, 1399, 1420)");
            }
            // 1250 lies in 1200–1399, so the second rule fills 1420.
            Type("txtP4_Width", "1250");
            Assert.Equal("1420", Box("txtB3_Width").Text);

            Box("txtB3_Width").Enabled = false;
            // 2000 matches no rule: 1420 stays, and the box is enabled again even though the test
            // disabled it.
            Type("txtP4_Width", "2000");
            Assert.Equal("1420", Box("txtB3_Width").Text);
            Assert.True(Box("txtB3_Width").Enabled);
            Assert.Empty(_messages);
        }

        [Fact]
        public void ResetClearsTheInputsAndTheImportedTask()
        {
            AddTasks();
            Import(0);
            // Reset also forgets the imported task, which the save below shows through ImstaskId
            // 0.
            Click("btnReset");
            Assert.Equal(string.Empty, Box("txtP1_Count").Text);
            Assert.Equal("规格：—", Get<UILabel>(_form, "lblTaskSpec").Text);
            Assert.False(Get<UICheckBox>(_form, "ckYm").Checked);

            FillValidInput();
            Click("btnSaveBatch");
            Assert.Equal(0, DbManager.Batch.GetByList().Single().ImstaskId);
        }
    }
}
