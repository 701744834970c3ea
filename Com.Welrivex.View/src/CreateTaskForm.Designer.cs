namespace Com.Welrivex.View
{
    partial class CreateTaskForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnImportTask = new Sunny.UI.UISymbolButton();
            this.btnSaveBatch = new Sunny.UI.UISymbolButton();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.ckTop = new Sunny.UI.UICheckBox();
            this.ckTBm = new Sunny.UI.UICheckBox();
            this.ckYm = new Sunny.UI.UICheckBox();
            this.ckBBm = new Sunny.UI.UICheckBox();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.uiGroupBox5 = new Sunny.UI.UIGroupBox();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.txtYm_3 = new Sunny.UI.UITextBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.txtYm_2 = new Sunny.UI.UITextBox();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.txtYm_1 = new Sunny.UI.UITextBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.txtY3_Height = new Sunny.UI.UITextBox();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.txtY2_Width = new Sunny.UI.UITextBox();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.txtY1_Length = new Sunny.UI.UITextBox();
            this.uiGroupBox4 = new Sunny.UI.UIGroupBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.txtB3_Width = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.txtB2_Length = new Sunny.UI.UITextBox();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.txtT3_Width = new Sunny.UI.UITextBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.txtT2_Length = new Sunny.UI.UITextBox();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.txtT1_Height = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.txtB1_Height = new Sunny.UI.UITextBox();
            this.lblRemak = new Sunny.UI.UILabel();
            this.uiGroupBox3 = new Sunny.UI.UIGroupBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.txtP1_Count = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.txtP3_Length = new Sunny.UI.UITextBox();
            this.cbxP2_M = new Com.ControlEx.ComboBoxEx();
            this.txtP4_Width = new Sunny.UI.UITextBox();
            this.txtP5_Height = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiGroupBoxTaskInfo = new Sunny.UI.UIGroupBox();
            this.lblTaskOrderCode = new Sunny.UI.UILabel();
            this.lblTaskPlanLine = new Sunny.UI.UILabel();
            this.lblTaskIsRockWool = new Sunny.UI.UILabel();
            this.txtProjectRequirement = new Sunny.UI.UITextBox();
            this.lblProjectRequirement = new Sunny.UI.UILabel();
            this.lblTaskCustomer = new Sunny.UI.UILabel();
            this.lblTaskProject = new Sunny.UI.UILabel();
            this.lblTaskItemName = new Sunny.UI.UILabel();
            this.lblTaskSpec = new Sunny.UI.UILabel();
            this.lblTaskBottomMg = new Sunny.UI.UILabel();
            this.lblTaskTopMg = new Sunny.UI.UILabel();
            this.lblTaskGroove = new Sunny.UI.UILabel();
            this.lblTaskCenterReinforce = new Sunny.UI.UILabel();
            this.lblTaskBorderReinforce = new Sunny.UI.UILabel();
            this.lblTaskDensity = new Sunny.UI.UILabel();
            this.lblTaskPipe = new Sunny.UI.UILabel();
            this.btnReset = new Sunny.UI.UISymbolButton();
            this.lblTaskQty = new Sunny.UI.UILabel();
            this.uiGroupBox2.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox5.SuspendLayout();
            this.uiGroupBox4.SuspendLayout();
            this.uiGroupBox3.SuspendLayout();
            this.uiGroupBoxTaskInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnImportTask
            // 
            this.btnImportTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportTask.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnImportTask.Location = new System.Drawing.Point(356, 38);
            this.btnImportTask.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnImportTask.Name = "btnImportTask";
            this.btnImportTask.Size = new System.Drawing.Size(137, 35);
            this.btnImportTask.Symbol = 61539;
            this.btnImportTask.TabIndex = 1;
            this.btnImportTask.Text = "导入数据";
            this.btnImportTask.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnImportTask.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnImportTask.Click += new System.EventHandler(this.btnImportTask_Click);
            // 
            // btnSaveBatch
            // 
            this.btnSaveBatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveBatch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnSaveBatch.Location = new System.Drawing.Point(499, 38);
            this.btnSaveBatch.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSaveBatch.Name = "btnSaveBatch";
            this.btnSaveBatch.Size = new System.Drawing.Size(137, 35);
            this.btnSaveBatch.TabIndex = 2;
            this.btnSaveBatch.Text = "创建任务";
            this.btnSaveBatch.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnSaveBatch.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnSaveBatch.Click += new System.EventHandler(this.btnSaveBatch_Click);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.ckTop);
            this.uiGroupBox2.Controls.Add(this.ckTBm);
            this.uiGroupBox2.Controls.Add(this.ckYm);
            this.uiGroupBox2.Controls.Add(this.ckBBm);
            this.uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiGroupBox2.Location = new System.Drawing.Point(13, 305);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox2.Size = new System.Drawing.Size(933, 78);
            this.uiGroupBox2.TabIndex = 6;
            this.uiGroupBox2.Text = "支线选择";
            this.uiGroupBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ckTop
            // 
            this.ckTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckTop.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.ckTop.Location = new System.Drawing.Point(706, 26);
            this.ckTop.MinimumSize = new System.Drawing.Size(1, 1);
            this.ckTop.Name = "ckTop";
            this.ckTop.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ckTop.Size = new System.Drawing.Size(150, 35);
            this.ckTop.TabIndex = 3;
            this.ckTop.Text = "上面板支线";
            this.ckTop.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ckTBm
            // 
            this.ckTBm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckTBm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.ckTBm.Location = new System.Drawing.Point(490, 26);
            this.ckTBm.MinimumSize = new System.Drawing.Size(1, 1);
            this.ckTBm.Name = "ckTBm";
            this.ckTBm.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ckTBm.Size = new System.Drawing.Size(150, 35);
            this.ckTBm.TabIndex = 2;
            this.ckTBm.Text = "面玻镁板支线";
            this.ckTBm.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ckYm
            // 
            this.ckYm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckYm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.ckYm.Location = new System.Drawing.Point(274, 26);
            this.ckYm.MinimumSize = new System.Drawing.Size(1, 1);
            this.ckYm.Name = "ckYm";
            this.ckYm.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ckYm.Size = new System.Drawing.Size(150, 35);
            this.ckYm.TabIndex = 1;
            this.ckYm.Text = "岩棉支线";
            this.ckYm.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ckBBm
            // 
            this.ckBBm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckBBm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.ckBBm.Location = new System.Drawing.Point(58, 26);
            this.ckBBm.MinimumSize = new System.Drawing.Size(1, 1);
            this.ckBBm.Name = "ckBBm";
            this.ckBBm.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.ckBBm.Size = new System.Drawing.Size(150, 35);
            this.ckBBm.TabIndex = 0;
            this.ckBBm.Text = "底玻镁板支线";
            this.ckBBm.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox2);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox5);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.lblRemak);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiGroupBox1.Location = new System.Drawing.Point(26, 81);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(960, 423);
            this.uiGroupBox1.TabIndex = 5;
            this.uiGroupBox1.Text = null;
            this.uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.uiLabel18);
            this.uiGroupBox5.Controls.Add(this.txtYm_3);
            this.uiGroupBox5.Controls.Add(this.uiLabel13);
            this.uiGroupBox5.Controls.Add(this.txtYm_2);
            this.uiGroupBox5.Controls.Add(this.uiLabel17);
            this.uiGroupBox5.Controls.Add(this.txtYm_1);
            this.uiGroupBox5.Controls.Add(this.uiLabel14);
            this.uiGroupBox5.Controls.Add(this.txtY3_Height);
            this.uiGroupBox5.Controls.Add(this.uiLabel15);
            this.uiGroupBox5.Controls.Add(this.txtY2_Width);
            this.uiGroupBox5.Controls.Add(this.uiLabel16);
            this.uiGroupBox5.Controls.Add(this.txtY1_Length);
            this.uiGroupBox5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiGroupBox5.Location = new System.Drawing.Point(615, 23);
            this.uiGroupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox5.Size = new System.Drawing.Size(331, 272);
            this.uiGroupBox5.TabIndex = 56;
            this.uiGroupBox5.Text = "岩棉";
            this.uiGroupBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel18
            // 
            this.uiLabel18.AutoSize = true;
            this.uiLabel18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel18.Location = new System.Drawing.Point(20, 229);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(172, 21);
            this.uiLabel18.TabIndex = 60;
            this.uiLabel18.Text = "南补强通道号（7-12）";
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel18.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtYm_3
            // 
            this.txtYm_3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtYm_3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtYm_3.Location = new System.Drawing.Point(208, 229);
            this.txtYm_3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtYm_3.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtYm_3.Name = "txtYm_3";
            this.txtYm_3.ShowText = false;
            this.txtYm_3.Size = new System.Drawing.Size(89, 21);
            this.txtYm_3.TabIndex = 61;
            this.txtYm_3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtYm_3.Watermark = "";
            this.txtYm_3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel13
            // 
            this.uiLabel13.AutoSize = true;
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel13.Location = new System.Drawing.Point(20, 191);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(163, 21);
            this.uiLabel13.TabIndex = 58;
            this.uiLabel13.Text = "北补强通道号（1-6）";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtYm_2
            // 
            this.txtYm_2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtYm_2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtYm_2.Location = new System.Drawing.Point(208, 191);
            this.txtYm_2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtYm_2.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtYm_2.Name = "txtYm_2";
            this.txtYm_2.ShowText = false;
            this.txtYm_2.Size = new System.Drawing.Size(89, 21);
            this.txtYm_2.TabIndex = 59;
            this.txtYm_2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtYm_2.Watermark = "";
            this.txtYm_2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel17
            // 
            this.uiLabel17.AutoSize = true;
            this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel17.Location = new System.Drawing.Point(21, 151);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(58, 21);
            this.uiLabel17.TabIndex = 56;
            this.uiLabel17.Text = "容重比";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtYm_1
            // 
            this.txtYm_1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtYm_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtYm_1.Location = new System.Drawing.Point(86, 151);
            this.txtYm_1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtYm_1.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtYm_1.Name = "txtYm_1";
            this.txtYm_1.ShowText = false;
            this.txtYm_1.Size = new System.Drawing.Size(100, 21);
            this.txtYm_1.TabIndex = 57;
            this.txtYm_1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtYm_1.Watermark = "";
            this.txtYm_1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel14
            // 
            this.uiLabel14.AutoSize = true;
            this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel14.Location = new System.Drawing.Point(53, 116);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(26, 21);
            this.uiLabel14.TabIndex = 48;
            this.uiLabel14.Text = "高";
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtY3_Height
            // 
            this.txtY3_Height.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtY3_Height.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtY3_Height.Location = new System.Drawing.Point(86, 116);
            this.txtY3_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtY3_Height.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtY3_Height.Name = "txtY3_Height";
            this.txtY3_Height.ShowText = false;
            this.txtY3_Height.Size = new System.Drawing.Size(100, 21);
            this.txtY3_Height.TabIndex = 49;
            this.txtY3_Height.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtY3_Height.Watermark = "";
            this.txtY3_Height.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel15
            // 
            this.uiLabel15.AutoSize = true;
            this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel15.Location = new System.Drawing.Point(53, 80);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(26, 21);
            this.uiLabel15.TabIndex = 46;
            this.uiLabel15.Text = "宽";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtY2_Width
            // 
            this.txtY2_Width.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtY2_Width.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtY2_Width.Location = new System.Drawing.Point(86, 80);
            this.txtY2_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtY2_Width.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtY2_Width.Name = "txtY2_Width";
            this.txtY2_Width.ShowText = false;
            this.txtY2_Width.Size = new System.Drawing.Size(100, 21);
            this.txtY2_Width.TabIndex = 47;
            this.txtY2_Width.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtY2_Width.Watermark = "";
            this.txtY2_Width.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel16
            // 
            this.uiLabel16.AutoSize = true;
            this.uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel16.Location = new System.Drawing.Point(53, 44);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(26, 21);
            this.uiLabel16.TabIndex = 44;
            this.uiLabel16.Text = "长";
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtY1_Length
            // 
            this.txtY1_Length.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtY1_Length.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtY1_Length.Location = new System.Drawing.Point(86, 44);
            this.txtY1_Length.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtY1_Length.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtY1_Length.Name = "txtY1_Length";
            this.txtY1_Length.ShowText = false;
            this.txtY1_Length.Size = new System.Drawing.Size(100, 21);
            this.txtY1_Length.TabIndex = 45;
            this.txtY1_Length.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtY1_Length.Watermark = "";
            this.txtY1_Length.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.uiLabel6);
            this.uiGroupBox4.Controls.Add(this.txtB3_Width);
            this.uiGroupBox4.Controls.Add(this.uiLabel12);
            this.uiGroupBox4.Controls.Add(this.txtB2_Length);
            this.uiGroupBox4.Controls.Add(this.uiLabel8);
            this.uiGroupBox4.Controls.Add(this.txtT3_Width);
            this.uiGroupBox4.Controls.Add(this.uiLabel9);
            this.uiGroupBox4.Controls.Add(this.txtT2_Length);
            this.uiGroupBox4.Controls.Add(this.uiLabel10);
            this.uiGroupBox4.Controls.Add(this.txtT1_Height);
            this.uiGroupBox4.Controls.Add(this.uiLabel11);
            this.uiGroupBox4.Controls.Add(this.txtB1_Height);
            this.uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiGroupBox4.Location = new System.Drawing.Point(339, 23);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox4.Size = new System.Drawing.Size(268, 272);
            this.uiGroupBox4.TabIndex = 55;
            this.uiGroupBox4.Text = "玻镁板（整板）";
            this.uiGroupBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel6
            // 
            this.uiLabel6.AutoSize = true;
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel6.Location = new System.Drawing.Point(22, 118);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(106, 21);
            this.uiLabel6.TabIndex = 54;
            this.uiLabel6.Text = "底玻镁板宽度";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtB3_Width
            // 
            this.txtB3_Width.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtB3_Width.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtB3_Width.Location = new System.Drawing.Point(135, 118);
            this.txtB3_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtB3_Width.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtB3_Width.Name = "txtB3_Width";
            this.txtB3_Width.ShowText = false;
            this.txtB3_Width.Size = new System.Drawing.Size(100, 21);
            this.txtB3_Width.TabIndex = 55;
            this.txtB3_Width.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtB3_Width.Watermark = "";
            this.txtB3_Width.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel12
            // 
            this.uiLabel12.AutoSize = true;
            this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel12.Location = new System.Drawing.Point(22, 81);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(106, 21);
            this.uiLabel12.TabIndex = 52;
            this.uiLabel12.Text = "底玻镁板长度";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtB2_Length
            // 
            this.txtB2_Length.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtB2_Length.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtB2_Length.Location = new System.Drawing.Point(135, 81);
            this.txtB2_Length.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtB2_Length.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtB2_Length.Name = "txtB2_Length";
            this.txtB2_Length.ShowText = false;
            this.txtB2_Length.Size = new System.Drawing.Size(100, 21);
            this.txtB2_Length.TabIndex = 53;
            this.txtB2_Length.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtB2_Length.Watermark = "";
            this.txtB2_Length.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel8
            // 
            this.uiLabel8.AutoSize = true;
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel8.Location = new System.Drawing.Point(22, 239);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(106, 21);
            this.uiLabel8.TabIndex = 50;
            this.uiLabel8.Text = "面玻镁板宽度";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtT3_Width
            // 
            this.txtT3_Width.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtT3_Width.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtT3_Width.Location = new System.Drawing.Point(135, 240);
            this.txtT3_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtT3_Width.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtT3_Width.Name = "txtT3_Width";
            this.txtT3_Width.ShowText = false;
            this.txtT3_Width.Size = new System.Drawing.Size(100, 21);
            this.txtT3_Width.TabIndex = 51;
            this.txtT3_Width.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtT3_Width.Watermark = "";
            this.txtT3_Width.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel9
            // 
            this.uiLabel9.AutoSize = true;
            this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel9.Location = new System.Drawing.Point(22, 202);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(106, 21);
            this.uiLabel9.TabIndex = 48;
            this.uiLabel9.Text = "面玻镁板长度";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtT2_Length
            // 
            this.txtT2_Length.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtT2_Length.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtT2_Length.Location = new System.Drawing.Point(135, 204);
            this.txtT2_Length.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtT2_Length.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtT2_Length.Name = "txtT2_Length";
            this.txtT2_Length.ShowText = false;
            this.txtT2_Length.Size = new System.Drawing.Size(100, 21);
            this.txtT2_Length.TabIndex = 49;
            this.txtT2_Length.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtT2_Length.Watermark = "";
            this.txtT2_Length.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel10
            // 
            this.uiLabel10.AutoSize = true;
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel10.Location = new System.Drawing.Point(22, 165);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(106, 21);
            this.uiLabel10.TabIndex = 46;
            this.uiLabel10.Text = "面玻镁板厚度";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtT1_Height
            // 
            this.txtT1_Height.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtT1_Height.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtT1_Height.Location = new System.Drawing.Point(135, 168);
            this.txtT1_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtT1_Height.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtT1_Height.Name = "txtT1_Height";
            this.txtT1_Height.ShowText = false;
            this.txtT1_Height.Size = new System.Drawing.Size(100, 21);
            this.txtT1_Height.TabIndex = 47;
            this.txtT1_Height.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtT1_Height.Watermark = "";
            this.txtT1_Height.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel11
            // 
            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel11.Location = new System.Drawing.Point(22, 44);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(106, 21);
            this.uiLabel11.TabIndex = 44;
            this.uiLabel11.Text = "底玻镁板厚度";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtB1_Height
            // 
            this.txtB1_Height.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtB1_Height.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtB1_Height.Location = new System.Drawing.Point(135, 44);
            this.txtB1_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtB1_Height.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtB1_Height.Name = "txtB1_Height";
            this.txtB1_Height.ShowText = false;
            this.txtB1_Height.Size = new System.Drawing.Size(100, 21);
            this.txtB1_Height.TabIndex = 45;
            this.txtB1_Height.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtB1_Height.Watermark = "";
            this.txtB1_Height.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblRemak
            // 
            this.lblRemak.AutoSize = true;
            this.lblRemak.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lblRemak.Location = new System.Drawing.Point(17, 388);
            this.lblRemak.Name = "lblRemak";
            this.lblRemak.Size = new System.Drawing.Size(113, 26);
            this.lblRemak.TabIndex = 12;
            this.lblRemak.Text = "lblRemake";
            this.lblRemak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRemak.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.uiLabel7);
            this.uiGroupBox3.Controls.Add(this.uiLabel1);
            this.uiGroupBox3.Controls.Add(this.uiLabel2);
            this.uiGroupBox3.Controls.Add(this.uiLabel3);
            this.uiGroupBox3.Controls.Add(this.txtP1_Count);
            this.uiGroupBox3.Controls.Add(this.uiLabel4);
            this.uiGroupBox3.Controls.Add(this.txtP3_Length);
            this.uiGroupBox3.Controls.Add(this.cbxP2_M);
            this.uiGroupBox3.Controls.Add(this.txtP4_Width);
            this.uiGroupBox3.Controls.Add(this.txtP5_Height);
            this.uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiGroupBox3.Location = new System.Drawing.Point(13, 23);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox3.Size = new System.Drawing.Size(318, 272);
            this.uiGroupBox3.TabIndex = 15;
            this.uiGroupBox3.Text = "板规格";
            this.uiGroupBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel7.Location = new System.Drawing.Point(54, 47);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(90, 21);
            this.uiLabel7.TabIndex = 10;
            this.uiLabel7.Text = "生产数量：";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel1.Location = new System.Drawing.Point(14, 133);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(130, 21);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "板材长度(mm)：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel2.Location = new System.Drawing.Point(14, 176);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(130, 21);
            this.uiLabel2.TabIndex = 1;
            this.uiLabel2.Text = "板材宽度(mm)：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel3.Location = new System.Drawing.Point(14, 219);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(130, 21);
            this.uiLabel3.TabIndex = 2;
            this.uiLabel3.Text = "板材高度(mm)：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtP1_Count
            // 
            this.txtP1_Count.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtP1_Count.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtP1_Count.Location = new System.Drawing.Point(151, 47);
            this.txtP1_Count.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP1_Count.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtP1_Count.Name = "txtP1_Count";
            this.txtP1_Count.ShowText = false;
            this.txtP1_Count.Size = new System.Drawing.Size(100, 21);
            this.txtP1_Count.TabIndex = 11;
            this.txtP1_Count.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtP1_Count.Watermark = "";
            this.txtP1_Count.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel4
            // 
            this.uiLabel4.AutoSize = true;
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel4.Location = new System.Drawing.Point(54, 90);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(90, 21);
            this.uiLabel4.TabIndex = 3;
            this.uiLabel4.Text = "板材边框：";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtP3_Length
            // 
            this.txtP3_Length.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtP3_Length.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtP3_Length.Location = new System.Drawing.Point(151, 133);
            this.txtP3_Length.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP3_Length.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtP3_Length.Name = "txtP3_Length";
            this.txtP3_Length.ShowText = false;
            this.txtP3_Length.Size = new System.Drawing.Size(100, 21);
            this.txtP3_Length.TabIndex = 6;
            this.txtP3_Length.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtP3_Length.Watermark = "";
            this.txtP3_Length.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // cbxP2_M
            // 
            this.cbxP2_M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxP2_M.FormattingEnabled = true;
            this.cbxP2_M.Location = new System.Drawing.Point(150, 87);
            this.cbxP2_M.Name = "cbxP2_M";
            this.cbxP2_M.Size = new System.Drawing.Size(100, 29);
            this.cbxP2_M.TabIndex = 9;
            // 
            // txtP4_Width
            // 
            this.txtP4_Width.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtP4_Width.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtP4_Width.Location = new System.Drawing.Point(151, 176);
            this.txtP4_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP4_Width.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtP4_Width.Name = "txtP4_Width";
            this.txtP4_Width.ShowText = false;
            this.txtP4_Width.Size = new System.Drawing.Size(100, 21);
            this.txtP4_Width.TabIndex = 7;
            this.txtP4_Width.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtP4_Width.Watermark = "";
            this.txtP4_Width.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.txtP4_Width.TextChanged += new System.EventHandler(this.txt2Width_TextChanged);
            // 
            // txtP5_Height
            // 
            this.txtP5_Height.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtP5_Height.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtP5_Height.Location = new System.Drawing.Point(150, 219);
            this.txtP5_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP5_Height.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtP5_Height.Name = "txtP5_Height";
            this.txtP5_Height.ShowText = false;
            this.txtP5_Height.Size = new System.Drawing.Size(100, 21);
            this.txtP5_Height.TabIndex = 8;
            this.txtP5_Height.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtP5_Height.Watermark = "";
            this.txtP5_Height.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiLabel5.Location = new System.Drawing.Point(35, 56);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(121, 20);
            this.uiLabel5.TabIndex = 57;
            this.uiLabel5.Text = "请先输入板材信息";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiGroupBoxTaskInfo
            // 
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskQty);
            this.uiGroupBoxTaskInfo.Controls.Add(this.txtProjectRequirement);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblProjectRequirement);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskOrderCode);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskPlanLine);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskIsRockWool);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskCustomer);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskProject);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskItemName);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskSpec);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskBottomMg);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskTopMg);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskGroove);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskCenterReinforce);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskBorderReinforce);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskDensity);
            this.uiGroupBoxTaskInfo.Controls.Add(this.lblTaskPipe);
            this.uiGroupBoxTaskInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uiGroupBoxTaskInfo.Location = new System.Drawing.Point(26, 514);
            this.uiGroupBoxTaskInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBoxTaskInfo.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBoxTaskInfo.Name = "uiGroupBoxTaskInfo";
            this.uiGroupBoxTaskInfo.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBoxTaskInfo.Size = new System.Drawing.Size(960, 320);
            this.uiGroupBoxTaskInfo.TabIndex = 6;
            this.uiGroupBoxTaskInfo.Text = "排产任务信息（导入数据后显示）";
            this.uiGroupBoxTaskInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBoxTaskInfo.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtProjectRequirement
            // 
            this.txtProjectRequirement.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtProjectRequirement.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtProjectRequirement.Location = new System.Drawing.Point(102, 206);
            this.txtProjectRequirement.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProjectRequirement.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtProjectRequirement.Multiline = true;
            this.txtProjectRequirement.Name = "txtProjectRequirement";
            this.txtProjectRequirement.ShowScrollBar = true;
            this.txtProjectRequirement.ShowText = false;
            this.txtProjectRequirement.Size = new System.Drawing.Size(842, 100);
            this.txtProjectRequirement.TabIndex = 52;
            this.txtProjectRequirement.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProjectRequirement.Watermark = "";
            this.txtProjectRequirement.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblProjectRequirement
            // 
            this.lblProjectRequirement.AutoEllipsis = true;
            this.lblProjectRequirement.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblProjectRequirement.Location = new System.Drawing.Point(16, 203);
            this.lblProjectRequirement.Name = "lblProjectRequirement";
            this.lblProjectRequirement.Size = new System.Drawing.Size(79, 24);
            this.lblProjectRequirement.TabIndex = 11;
            this.lblProjectRequirement.Text = "项目要求：";
            this.lblProjectRequirement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProjectRequirement.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskCustomer
            // 
            this.lblTaskCustomer.AutoEllipsis = true;
            this.lblTaskCustomer.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskCustomer.Location = new System.Drawing.Point(654, 38);
            this.lblTaskCustomer.Name = "lblTaskCustomer";
            this.lblTaskCustomer.Size = new System.Drawing.Size(288, 24);
            this.lblTaskCustomer.TabIndex = 0;
            this.lblTaskCustomer.Text = "客户：—";
            this.lblTaskCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskCustomer.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskOrderCode
            // 
            this.lblTaskOrderCode.AutoEllipsis = true;
            this.lblTaskOrderCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskOrderCode.Location = new System.Drawing.Point(18, 38);
            this.lblTaskOrderCode.Name = "lblTaskOrderCode";
            this.lblTaskOrderCode.Size = new System.Drawing.Size(300, 24);
            this.lblTaskOrderCode.TabIndex = 54;
            this.lblTaskOrderCode.Text = "生产单号：—";
            this.lblTaskOrderCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskOrderCode.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskPlanLine
            // 
            this.lblTaskPlanLine.AutoEllipsis = true;
            this.lblTaskPlanLine.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskPlanLine.Location = new System.Drawing.Point(335, 38);
            this.lblTaskPlanLine.Name = "lblTaskPlanLine";
            this.lblTaskPlanLine.Size = new System.Drawing.Size(300, 24);
            this.lblTaskPlanLine.TabIndex = 55;
            this.lblTaskPlanLine.Text = "料单明细：—";
            this.lblTaskPlanLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskPlanLine.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskIsRockWool
            // 
            this.lblTaskIsRockWool.AutoEllipsis = true;
            this.lblTaskIsRockWool.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskIsRockWool.Location = new System.Drawing.Point(654, 170);
            this.lblTaskIsRockWool.Name = "lblTaskIsRockWool";
            this.lblTaskIsRockWool.Size = new System.Drawing.Size(288, 24);
            this.lblTaskIsRockWool.TabIndex = 56;
            this.lblTaskIsRockWool.Text = "是否有岩棉：—";
            this.lblTaskIsRockWool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskIsRockWool.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskProject
            // 
            this.lblTaskProject.AutoEllipsis = true;
            this.lblTaskProject.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskProject.Location = new System.Drawing.Point(18, 71);
            this.lblTaskProject.Name = "lblTaskProject";
            this.lblTaskProject.Size = new System.Drawing.Size(300, 24);
            this.lblTaskProject.TabIndex = 1;
            this.lblTaskProject.Text = "项目：—";
            this.lblTaskProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskProject.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskItemName
            // 
            this.lblTaskItemName.AutoEllipsis = true;
            this.lblTaskItemName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskItemName.Location = new System.Drawing.Point(335, 71);
            this.lblTaskItemName.Name = "lblTaskItemName";
            this.lblTaskItemName.Size = new System.Drawing.Size(300, 24);
            this.lblTaskItemName.TabIndex = 2;
            this.lblTaskItemName.Text = "物料名称：—";
            this.lblTaskItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskItemName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskSpec
            // 
            this.lblTaskSpec.AutoEllipsis = true;
            this.lblTaskSpec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskSpec.Location = new System.Drawing.Point(654, 71);
            this.lblTaskSpec.Name = "lblTaskSpec";
            this.lblTaskSpec.Size = new System.Drawing.Size(288, 24);
            this.lblTaskSpec.TabIndex = 3;
            this.lblTaskSpec.Text = "规格：—";
            this.lblTaskSpec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskSpec.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskBottomMg
            // 
            this.lblTaskBottomMg.AutoEllipsis = true;
            this.lblTaskBottomMg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskBottomMg.Location = new System.Drawing.Point(335, 104);
            this.lblTaskBottomMg.Name = "lblTaskBottomMg";
            this.lblTaskBottomMg.Size = new System.Drawing.Size(300, 24);
            this.lblTaskBottomMg.TabIndex = 4;
            this.lblTaskBottomMg.Text = "底玻镁：—";
            this.lblTaskBottomMg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskBottomMg.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskTopMg
            // 
            this.lblTaskTopMg.AutoEllipsis = true;
            this.lblTaskTopMg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskTopMg.Location = new System.Drawing.Point(654, 104);
            this.lblTaskTopMg.Name = "lblTaskTopMg";
            this.lblTaskTopMg.Size = new System.Drawing.Size(288, 24);
            this.lblTaskTopMg.TabIndex = 5;
            this.lblTaskTopMg.Text = "面玻镁：—";
            this.lblTaskTopMg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskTopMg.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskGroove
            // 
            this.lblTaskGroove.AutoEllipsis = true;
            this.lblTaskGroove.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskGroove.Location = new System.Drawing.Point(18, 137);
            this.lblTaskGroove.Name = "lblTaskGroove";
            this.lblTaskGroove.Size = new System.Drawing.Size(300, 24);
            this.lblTaskGroove.TabIndex = 6;
            this.lblTaskGroove.Text = "公槽：—";
            this.lblTaskGroove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskGroove.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskCenterReinforce
            // 
            this.lblTaskCenterReinforce.AutoEllipsis = true;
            this.lblTaskCenterReinforce.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskCenterReinforce.Location = new System.Drawing.Point(335, 137);
            this.lblTaskCenterReinforce.Name = "lblTaskCenterReinforce";
            this.lblTaskCenterReinforce.Size = new System.Drawing.Size(300, 24);
            this.lblTaskCenterReinforce.TabIndex = 7;
            this.lblTaskCenterReinforce.Text = "补强数量：—";
            this.lblTaskCenterReinforce.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskCenterReinforce.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskBorderReinforce
            // 
            this.lblTaskBorderReinforce.AutoEllipsis = true;
            this.lblTaskBorderReinforce.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskBorderReinforce.Location = new System.Drawing.Point(654, 137);
            this.lblTaskBorderReinforce.Name = "lblTaskBorderReinforce";
            this.lblTaskBorderReinforce.Size = new System.Drawing.Size(288, 24);
            this.lblTaskBorderReinforce.TabIndex = 8;
            this.lblTaskBorderReinforce.Text = "边框补强：—";
            this.lblTaskBorderReinforce.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskBorderReinforce.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskDensity
            // 
            this.lblTaskDensity.AutoEllipsis = true;
            this.lblTaskDensity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskDensity.Location = new System.Drawing.Point(18, 170);
            this.lblTaskDensity.Name = "lblTaskDensity";
            this.lblTaskDensity.Size = new System.Drawing.Size(300, 24);
            this.lblTaskDensity.TabIndex = 9;
            this.lblTaskDensity.Text = "容重比：—";
            this.lblTaskDensity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskDensity.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblTaskPipe
            // 
            this.lblTaskPipe.AutoEllipsis = true;
            this.lblTaskPipe.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskPipe.Location = new System.Drawing.Point(335, 170);
            this.lblTaskPipe.Name = "lblTaskPipe";
            this.lblTaskPipe.Size = new System.Drawing.Size(300, 24);
            this.lblTaskPipe.TabIndex = 10;
            this.lblTaskPipe.Text = "穿管数量：—";
            this.lblTaskPipe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskPipe.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // btnReset
            // 
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnReset.Location = new System.Drawing.Point(849, 38);
            this.btnReset.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(137, 35);
            this.btnReset.Symbol = 61473;
            this.btnReset.TabIndex = 58;
            this.btnReset.Text = "重置输入";
            this.btnReset.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnReset.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblTaskQty
            // 
            this.lblTaskQty.AutoEllipsis = true;
            this.lblTaskQty.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTaskQty.Location = new System.Drawing.Point(18, 104);
            this.lblTaskQty.Name = "lblTaskQty";
            this.lblTaskQty.Size = new System.Drawing.Size(300, 24);
            this.lblTaskQty.TabIndex = 53;
            this.lblTaskQty.Text = "待生产/计划数量：—";
            this.lblTaskQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaskQty.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CreateTaskForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1013, 839);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiGroupBoxTaskInfo);
            this.Controls.Add(this.btnSaveBatch);
            this.Controls.Add(this.btnImportTask);
            this.MaximizeBox = false;
            this.Name = "CreateTaskForm";
            this.Text = "创建生产任务";
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.uiGroupBoxTaskInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UISymbolButton btnImportTask;
        private Sunny.UI.UISymbolButton btnSaveBatch;
        private Sunny.UI.UIGroupBox uiGroupBox2;
        private Sunny.UI.UICheckBox ckTop;
        private Sunny.UI.UICheckBox ckTBm;
        private Sunny.UI.UICheckBox ckYm;
        private Sunny.UI.UICheckBox ckBBm;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UIGroupBox uiGroupBox5;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UITextBox txtY3_Height;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UITextBox txtY2_Width;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UITextBox txtY1_Length;
        private Sunny.UI.UIGroupBox uiGroupBox4;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox txtB3_Width;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UITextBox txtB2_Length;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UITextBox txtT3_Width;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UITextBox txtT2_Length;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox txtT1_Height;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox txtB1_Height;
        private Sunny.UI.UIGroupBox uiGroupBox3;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox txtP1_Count;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox txtP3_Length;
        private Com.ControlEx.ComboBoxEx cbxP2_M;
        private Sunny.UI.UITextBox txtP4_Width;
        private Sunny.UI.UITextBox txtP5_Height;
        private Sunny.UI.UILabel lblRemak;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UITextBox txtYm_3;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox txtYm_2;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UITextBox txtYm_1;
        private Sunny.UI.UIGroupBox uiGroupBoxTaskInfo;
        private Sunny.UI.UILabel lblTaskCustomer;
        private Sunny.UI.UILabel lblTaskProject;
        private Sunny.UI.UILabel lblTaskItemName;
        private Sunny.UI.UILabel lblTaskSpec;
        private Sunny.UI.UILabel lblTaskBottomMg;
        private Sunny.UI.UILabel lblTaskTopMg;
        private Sunny.UI.UILabel lblTaskGroove;
        private Sunny.UI.UILabel lblTaskCenterReinforce;
        private Sunny.UI.UILabel lblTaskBorderReinforce;
        private Sunny.UI.UILabel lblTaskDensity;
        private Sunny.UI.UILabel lblTaskPipe;
        private Sunny.UI.UILabel lblTaskOrderCode;
        private Sunny.UI.UILabel lblTaskPlanLine;
        private Sunny.UI.UILabel lblTaskIsRockWool;
        private Sunny.UI.UILabel lblProjectRequirement;
        private Sunny.UI.UITextBox txtProjectRequirement;
        private Sunny.UI.UISymbolButton btnReset;
        private Sunny.UI.UILabel lblTaskQty;
    }
}
