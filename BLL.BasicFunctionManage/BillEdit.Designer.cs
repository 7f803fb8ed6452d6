namespace BLL.BasicFunctionManage
{
    partial class BillEdit<TLine>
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.GroupHeader = new DevExpress.XtraEditors.GroupControl();
            this.GroupLines = new DevExpress.XtraEditors.GroupControl();
            this.gcLines = new DevExpress.XtraGrid.GridControl();
            this.gvLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDelLine = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddLine = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLines)).BeginInit();
            this.GroupLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupHeader
            // 
            this.GroupHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupHeader.Name = "GroupHeader";
            this.GroupHeader.Size = new System.Drawing.Size(1100, 190);
            this.GroupHeader.TabIndex = 0;
            this.GroupHeader.Text = "单据信息";
            // 
            // GroupLines
            // 
            this.GroupLines.Controls.Add(this.gcLines);
            this.GroupLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupLines.Name = "GroupLines";
            this.GroupLines.TabIndex = 1;
            this.GroupLines.Text = "明细";
            // 
            // gcLines
            // 
            this.gcLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLines.MainView = this.gvLines;
            this.gcLines.Name = "gcLines";
            this.gcLines.TabIndex = 0;
            this.gcLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLines});
            // 
            // gvLines
            // 
            this.gvLines.GridControl = this.gcLines;
            this.gvLines.Name = "gvLines";
            this.gvLines.OptionsView.ShowGroupPanel = false;
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.sbtnCancel);
            this.flpButtons.Controls.Add(this.sbtnSave);
            this.flpButtons.Controls.Add(this.sbtnAudit);
            this.flpButtons.Controls.Add(this.sbtnDelLine);
            this.flpButtons.Controls.Add(this.sbtnAddLine);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(1100, 50);
            this.flpButtons.TabIndex = 2;
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnCancel.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new System.Drawing.Size(99, 36);
            this.sbtnCancel.TabIndex = 0;
            this.sbtnCancel.Text = "取  消";
            // 
            // sbtnSave
            // 
            this.sbtnSave.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Size = new System.Drawing.Size(99, 36);
            this.sbtnSave.TabIndex = 1;
            this.sbtnSave.Text = "保  存";
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnAudit
            // 
            this.sbtnAudit.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnAudit.Name = "sbtnAudit";
            this.sbtnAudit.Size = new System.Drawing.Size(99, 36);
            this.sbtnAudit.TabIndex = 2;
            this.sbtnAudit.Text = "审  核";
            this.sbtnAudit.Click += new System.EventHandler(this.sbtnAudit_Click);
            // 
            // sbtnDelLine
            // 
            this.sbtnDelLine.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnDelLine.Name = "sbtnDelLine";
            this.sbtnDelLine.Size = new System.Drawing.Size(99, 36);
            this.sbtnDelLine.TabIndex = 3;
            this.sbtnDelLine.Text = "删除行";
            this.sbtnDelLine.Click += new System.EventHandler(this.sbtnDelLine_Click);
            // 
            // sbtnAddLine
            // 
            this.sbtnAddLine.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnAddLine.Name = "sbtnAddLine";
            this.sbtnAddLine.Size = new System.Drawing.Size(99, 36);
            this.sbtnAddLine.TabIndex = 4;
            this.sbtnAddLine.Text = "新增行";
            this.sbtnAddLine.Click += new System.EventHandler(this.sbtnAddLine_Click);
            // 
            // BillEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnCancel;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.GroupLines);
            this.Controls.Add(this.flpButtons);
            this.Controls.Add(this.GroupHeader);
            this.MinimizeBox = false;
            this.Name = "BillEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.GroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLines)).EndInit();
            this.GroupLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.GroupControl GroupHeader;
        protected DevExpress.XtraEditors.GroupControl GroupLines;
        protected DevExpress.XtraGrid.GridControl gcLines;
        protected DevExpress.XtraGrid.Views.Grid.GridView gvLines;
        protected System.Windows.Forms.FlowLayoutPanel flpButtons;
        protected DevExpress.XtraEditors.SimpleButton sbtnCancel;
        protected DevExpress.XtraEditors.SimpleButton sbtnSave;
        protected DevExpress.XtraEditors.SimpleButton sbtnAudit;
        protected DevExpress.XtraEditors.SimpleButton sbtnDelLine;
        protected DevExpress.XtraEditors.SimpleButton sbtnAddLine;
    }
}
