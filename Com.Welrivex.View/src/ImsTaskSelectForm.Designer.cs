namespace Com.Welrivex.View
{
    partial class ImsTaskSelectForm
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
            this.lvTask = new System.Windows.Forms.ListView();
            this.colOrderCode = new System.Windows.Forms.ColumnHeader();
            this.colItemName = new System.Windows.Forms.ColumnHeader();
            this.colSpec = new System.Windows.Forms.ColumnHeader();
            this.colWaitQty = new System.Windows.Forms.ColumnHeader();
            this.colPlanQty = new System.Windows.Forms.ColumnHeader();
            this.colCustomer = new System.Windows.Forms.ColumnHeader();
            this.colProject = new System.Windows.Forms.ColumnHeader();
            this.btnOk = new Sunny.UI.UISymbolButton();
            this.btnCancel = new Sunny.UI.UISymbolButton();
            this.SuspendLayout();
            // 
            // lvTask
            // 
            this.lvTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOrderCode,
            this.colItemName,
            this.colSpec,
            this.colWaitQty,
            this.colPlanQty,
            this.colCustomer,
            this.colProject});
            this.lvTask.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lvTask.FullRowSelect = true;
            this.lvTask.HideSelection = false;
            this.lvTask.Location = new System.Drawing.Point(13, 50);
            this.lvTask.MultiSelect = false;
            this.lvTask.Name = "lvTask";
            this.lvTask.Size = new System.Drawing.Size(874, 380);
            this.lvTask.TabIndex = 0;
            this.lvTask.View = System.Windows.Forms.View.Details;
            this.lvTask.DoubleClick += new System.EventHandler(this.btnOk_Click);
            // 
            // colOrderCode
            // 
            this.colOrderCode.Text = "生产单号";
            this.colOrderCode.Width = 140;
            // 
            // colItemName
            // 
            this.colItemName.Text = "物料名称";
            this.colItemName.Width = 160;
            // 
            // colSpec
            // 
            this.colSpec.Text = "规格";
            this.colSpec.Width = 140;
            // 
            // colWaitQty
            // 
            this.colWaitQty.Text = "待生产";
            this.colWaitQty.Width = 80;
            // 
            // colPlanQty
            // 
            this.colPlanQty.Text = "计划数量";
            this.colPlanQty.Width = 90;
            // 
            // colCustomer
            // 
            this.colCustomer.Text = "客户";
            this.colCustomer.Width = 120;
            // 
            // colProject
            // 
            this.colProject.Text = "项目";
            this.colProject.Width = 120;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnOk.Location = new System.Drawing.Point(607, 445);
            this.btnOk.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(137, 35);
            this.btnOk.Symbol = 61452;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnOk.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnCancel.Location = new System.Drawing.Point(750, 445);
            this.btnCancel.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(137, 35);
            this.btnCancel.Symbol = 61453;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnCancel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ImsTaskSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 495);
            this.Controls.Add(this.lvTask);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.Name = "ImsTaskSelectForm";
            this.Text = "选择排产任务";
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvTask;
        private System.Windows.Forms.ColumnHeader colOrderCode;
        private System.Windows.Forms.ColumnHeader colItemName;
        private System.Windows.Forms.ColumnHeader colSpec;
        private System.Windows.Forms.ColumnHeader colWaitQty;
        private System.Windows.Forms.ColumnHeader colPlanQty;
        private System.Windows.Forms.ColumnHeader colCustomer;
        private System.Windows.Forms.ColumnHeader colProject;
        private Sunny.UI.UISymbolButton btnOk;
        private Sunny.UI.UISymbolButton btnCancel;
    }
}
