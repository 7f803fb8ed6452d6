namespace Domain_DEV.UII.UserControls
{
    partial class UCManage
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.GroupSearch = new DevExpress.XtraEditors.GroupControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.GroupOperation = new DevExpress.XtraEditors.GroupControl();
            this.GroupData = new DevExpress.XtraEditors.GroupControl();
            this.pageBar = new Domain_DEV.UII.UserControls.UCPageBar();
            ((System.ComponentModel.ISupportInitialize)(this.GroupSearch)).BeginInit();
            this.GroupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupData)).BeginInit();
            this.GroupData.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupSearch
            // 
            this.GroupSearch.Controls.Add(this.btnSearch);
            this.GroupSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupSearch.Name = "GroupSearch";
            this.GroupSearch.Size = new System.Drawing.Size(1234, 87);
            this.GroupSearch.TabIndex = 0;
            this.GroupSearch.Text = "查询条件";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1095, 30);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(134, 35);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "查  询";
            // 
            // GroupOperation
            // 
            this.GroupOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupOperation.Name = "GroupOperation";
            this.GroupOperation.Size = new System.Drawing.Size(1234, 87);
            this.GroupOperation.TabIndex = 1;
            this.GroupOperation.Text = "操作";
            // 
            // GroupData
            // 
            this.GroupData.Controls.Add(this.pageBar);
            this.GroupData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupData.Name = "GroupData";
            this.GroupData.Size = new System.Drawing.Size(1234, 413);
            this.GroupData.TabIndex = 2;
            this.GroupData.Text = "数据";
            // 
            // pageBar
            // 
            this.pageBar.Location = new System.Drawing.Point(3, 310);
            this.pageBar.Name = "pageBar";
            this.pageBar.TabIndex = 0;
            // 
            // UCManage
            // 
            this.Controls.Add(this.GroupData);
            this.Controls.Add(this.GroupOperation);
            this.Controls.Add(this.GroupSearch);
            this.Name = "UCManage";
            this.Size = new System.Drawing.Size(1237, 599);
            ((System.ComponentModel.ISupportInitialize)(this.GroupSearch)).EndInit();
            this.GroupSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupData)).EndInit();
            this.GroupData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.GroupControl GroupSearch;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.GroupControl GroupOperation;
        protected DevExpress.XtraEditors.GroupControl GroupData;
        protected Domain_DEV.UII.UserControls.UCPageBar pageBar;
    }
}
