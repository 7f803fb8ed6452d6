namespace BLL.BasicFunctionManage
{
    partial class InStockMain
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InStockMain));
            this.flpOperationPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnAdd = new Domain_DEV.UII.UserControls.UCFunctionButton();
            this.sbtnEdit = new Domain_DEV.UII.UserControls.UCFunctionButton();
            this.sbtnDel = new Domain_DEV.UII.UserControls.UCFunctionButton();
            this.sbtnSee = new Domain_DEV.UII.UserControls.UCFunctionButton();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccInputTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSingleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAuditing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAuditingTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccStateCn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.QueryKey_Like = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupSearch)).BeginInit();
            this.GroupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupData)).BeginInit();
            this.GroupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOperation)).BeginInit();
            this.GroupOperation.SuspendLayout();
            this.flpOperationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QueryKey_Like.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(1095, 30);
            this.btnSearch.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.btnSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSearch.MaximumSize = new System.Drawing.Size(134, 35);
            this.btnSearch.MinimumSize = new System.Drawing.Size(134, 35);
            this.btnSearch.Size = new System.Drawing.Size(134, 35);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // GroupSearch
            // 
            this.GroupSearch.Controls.Add(this.labelControl4);
            this.GroupSearch.Controls.Add(this.QueryKey_Like);
            this.GroupSearch.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GroupSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupSearch.Size = new System.Drawing.Size(1234, 87);
            this.GroupSearch.Controls.SetChildIndex(this.QueryKey_Like, 0);
            this.GroupSearch.Controls.SetChildIndex(this.labelControl4, 0);
            this.GroupSearch.Controls.SetChildIndex(this.btnSearch, 0);
            // 
            // GroupData
            // 
            this.GroupData.Controls.Add(this.gcData);
            this.GroupData.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GroupData.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupData.Size = new System.Drawing.Size(1234, 413);
            this.GroupData.Controls.SetChildIndex(this.gcData, 0);
            this.GroupData.Controls.SetChildIndex(this.pageBar, 0);
            // 
            // GroupOperation
            // 
            this.GroupOperation.Controls.Add(this.flpOperationPanel);
            this.GroupOperation.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GroupOperation.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupOperation.Size = new System.Drawing.Size(1234, 87);
            // 
            // pageBar
            // 
            this.pageBar.Location = new System.Drawing.Point(3, 310);
            this.pageBar.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.pageBar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pageBar.Size = new System.Drawing.Size(1226, 97);
            // 
            // flpOperationPanel
            // 
            this.flpOperationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpOperationPanel.Controls.Add(this.sbtnAdd);
            this.flpOperationPanel.Controls.Add(this.sbtnEdit);
            this.flpOperationPanel.Controls.Add(this.sbtnDel);
            this.flpOperationPanel.Controls.Add(this.sbtnSee);
            this.flpOperationPanel.Location = new System.Drawing.Point(15, 30);
            this.flpOperationPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flpOperationPanel.Name = "flpOperationPanel";
            this.flpOperationPanel.Size = new System.Drawing.Size(1214, 49);
            this.flpOperationPanel.TabIndex = 23;
            // 
            // sbtnAdd
            // 
            this.sbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("sbtnAdd.Image")));
            this.sbtnAdd.Location = new System.Drawing.Point(10, 3);
            this.sbtnAdd.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.sbtnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnAdd.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnAdd.Name = "sbtnAdd";
            this.sbtnAdd.Size = new System.Drawing.Size(99, 36);
            this.sbtnAdd.TabIndex = 0;
            this.sbtnAdd.Text = "新  增";
            this.sbtnAdd.Click += new System.EventHandler(this.sbtnAdd_Click);
            // 
            // sbtnEdit
            // 
            this.sbtnEdit.AuthorityId = 1;
            this.sbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("sbtnEdit.Image")));
            this.sbtnEdit.Location = new System.Drawing.Point(129, 3);
            this.sbtnEdit.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.sbtnEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnEdit.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnEdit.Name = "sbtnEdit";
            this.sbtnEdit.Size = new System.Drawing.Size(99, 36);
            this.sbtnEdit.TabIndex = 5;
            this.sbtnEdit.Text = "修  改";
            this.sbtnEdit.Click += new System.EventHandler(this.sbtnEdit_Click);
            // 
            // sbtnDel
            // 
            this.sbtnDel.AuthorityId = 3;
            this.sbtnDel.Image = ((System.Drawing.Image)(resources.GetObject("sbtnDel.Image")));
            this.sbtnDel.Location = new System.Drawing.Point(248, 3);
            this.sbtnDel.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.sbtnDel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDel.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnDel.Name = "sbtnDel";
            this.sbtnDel.Size = new System.Drawing.Size(99, 36);
            this.sbtnDel.TabIndex = 2;
            this.sbtnDel.Text = "删  除";
            this.sbtnDel.Click += new System.EventHandler(this.sbtnDel_Click);
            // 
            // sbtnSee
            // 
            this.sbtnSee.AuthorityId = 4;
            this.sbtnSee.Image = ((System.Drawing.Image)(resources.GetObject("sbtnSee.Image")));
            this.sbtnSee.Location = new System.Drawing.Point(367, 3);
            this.sbtnSee.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.sbtnSee.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnSee.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnSee.Name = "sbtnSee";
            this.sbtnSee.Size = new System.Drawing.Size(99, 36);
            this.sbtnSee.TabIndex = 4;
            this.sbtnSee.Text = "查看详细";
            this.sbtnSee.Click += new System.EventHandler(this.sbtnSee_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcData.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcData.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcData.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcData.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcData.EmbeddedNavigator.Buttons.First.Hint = "首页";
            this.gcData.EmbeddedNavigator.Buttons.Last.Hint = "尾页";
            this.gcData.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcData.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.gcData.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcData.EmbeddedNavigator.Buttons.PrevPage.Hint = "上一页";
            this.gcData.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcData.EmbeddedNavigator.Enabled = false;
            this.gcData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcData.EmbeddedNavigator.TextStringFormat = " {0} / {1}";
            this.gcData.Location = new System.Drawing.Point(5, 30);
            this.gcData.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gcData.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcData.MainView = this.gvData;
            this.gcData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1224, 271);
            this.gcData.TabIndex = 19;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id,
            this.gccCode,
            this.gccSupplierName,
            this.gccInputTime,
            this.gccSingleName,
            this.gccAuditing,
            this.gccMoney,
            this.gccAuditingTime,
            this.gccStateCn,
            this.gccRemark});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvData.OptionsFilter.AllowFilterEditor = false;
            this.gvData.OptionsMenu.EnableColumnMenu = false;
            this.gvData.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            this.Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Id.OptionsFilter.AllowAutoFilter = false;
            this.Id.OptionsFilter.AllowFilter = false;
            // 
            // gccCode
            // 
            this.gccCode.Caption = "入库单编号";
            this.gccCode.FieldName = "Code";
            this.gccCode.Name = "gccCode";
            this.gccCode.OptionsColumn.AllowEdit = false;
            this.gccCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccCode.OptionsFilter.AllowAutoFilter = false;
            this.gccCode.OptionsFilter.AllowFilter = false;
            this.gccCode.Visible = true;
            this.gccCode.VisibleIndex = 0;
            this.gccCode.Width = 120;
            // 
            // gccSupplierName
            // 
            this.gccSupplierName.Caption = "供应商";
            this.gccSupplierName.FieldName = "SupplierName";
            this.gccSupplierName.Name = "gccSupplierName";
            this.gccSupplierName.OptionsColumn.AllowEdit = false;
            this.gccSupplierName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccSupplierName.OptionsFilter.AllowAutoFilter = false;
            this.gccSupplierName.OptionsFilter.AllowFilter = false;
            this.gccSupplierName.Visible = true;
            this.gccSupplierName.VisibleIndex = 1;
            this.gccSupplierName.Width = 130;
            // 
            // gccInputTime
            // 
            this.gccInputTime.Caption = "入库时间";
            this.gccInputTime.FieldName = "InputTime";
            this.gccInputTime.Name = "gccInputTime";
            this.gccInputTime.OptionsColumn.AllowEdit = false;
            this.gccInputTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccInputTime.OptionsFilter.AllowAutoFilter = false;
            this.gccInputTime.OptionsFilter.AllowFilter = false;
            this.gccInputTime.Visible = true;
            this.gccInputTime.VisibleIndex = 2;
            this.gccInputTime.Width = 102;
            // 
            // gccSingleName
            // 
            this.gccSingleName.Caption = "制单人";
            this.gccSingleName.FieldName = "SingleName";
            this.gccSingleName.Name = "gccSingleName";
            this.gccSingleName.OptionsColumn.AllowEdit = false;
            this.gccSingleName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccSingleName.OptionsFilter.AllowAutoFilter = false;
            this.gccSingleName.OptionsFilter.AllowFilter = false;
            this.gccSingleName.Visible = true;
            this.gccSingleName.VisibleIndex = 3;
            this.gccSingleName.Width = 102;
            // 
            // gccAuditing
            // 
            this.gccAuditing.Caption = "审核人";
            this.gccAuditing.FieldName = "Auditing";
            this.gccAuditing.Name = "gccAuditing";
            this.gccAuditing.OptionsColumn.AllowEdit = false;
            this.gccAuditing.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccAuditing.OptionsFilter.AllowAutoFilter = false;
            this.gccAuditing.OptionsFilter.AllowFilter = false;
            this.gccAuditing.Visible = true;
            this.gccAuditing.VisibleIndex = 5;
            this.gccAuditing.Width = 102;
            // 
            // gccMoney
            // 
            this.gccMoney.Caption = "小计";
            this.gccMoney.FieldName = "Money";
            this.gccMoney.Name = "gccMoney";
            this.gccMoney.OptionsColumn.AllowEdit = false;
            this.gccMoney.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccMoney.OptionsFilter.AllowAutoFilter = false;
            this.gccMoney.OptionsFilter.AllowFilter = false;
            this.gccMoney.Visible = true;
            this.gccMoney.VisibleIndex = 4;
            this.gccMoney.Width = 99;
            // 
            // gccAuditingTime
            // 
            this.gccAuditingTime.Caption = "审核时间";
            this.gccAuditingTime.FieldName = "AuditingTime";
            this.gccAuditingTime.Name = "gccAuditingTime";
            this.gccAuditingTime.OptionsColumn.AllowEdit = false;
            this.gccAuditingTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccAuditingTime.OptionsFilter.AllowAutoFilter = false;
            this.gccAuditingTime.OptionsFilter.AllowFilter = false;
            this.gccAuditingTime.Visible = true;
            this.gccAuditingTime.VisibleIndex = 6;
            this.gccAuditingTime.Width = 123;
            // 
            // gccStateCn
            // 
            this.gccStateCn.Caption = "审核状态";
            this.gccStateCn.FieldName = "StateCn";
            this.gccStateCn.Name = "gccStateCn";
            this.gccStateCn.OptionsColumn.AllowEdit = false;
            this.gccStateCn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccStateCn.OptionsFilter.AllowAutoFilter = false;
            this.gccStateCn.OptionsFilter.AllowFilter = false;
            this.gccStateCn.Visible = true;
            this.gccStateCn.VisibleIndex = 7;
            this.gccStateCn.Width = 108;
            // 
            // gccRemark
            // 
            this.gccRemark.Caption = "备注";
            this.gccRemark.FieldName = "Remark";
            this.gccRemark.Name = "gccRemark";
            this.gccRemark.Visible = true;
            this.gccRemark.VisibleIndex = 8;
            this.gccRemark.Width = 226;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 39);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "关键字：";
            // 
            // QueryKey_Like
            // 
            this.QueryKey_Like.Location = new System.Drawing.Point(91, 35);
            this.QueryKey_Like.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.QueryKey_Like.MaximumSize = new System.Drawing.Size(160, 22);
            this.QueryKey_Like.MinimumSize = new System.Drawing.Size(160, 22);
            this.QueryKey_Like.Name = "QueryKey_Like";
            this.QueryKey_Like.Size = new System.Drawing.Size(160, 24);
            this.QueryKey_Like.TabIndex = 27;
            // 
            // InStockMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InStockMain";
            this.Size = new System.Drawing.Size(1237, 599);
            this.Load += new System.EventHandler(this.InStockMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GroupSearch)).EndInit();
            this.GroupSearch.ResumeLayout(false);
            this.GroupSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupData)).EndInit();
            this.GroupData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupOperation)).EndInit();
            this.GroupOperation.ResumeLayout(false);
            this.flpOperationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QueryKey_Like.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        public System.Windows.Forms.FlowLayoutPanel flpOperationPanel;
        DevExpress.XtraGrid.GridControl gcData;
        DevExpress.XtraGrid.Views.Grid.GridView gvData;
        DevExpress.XtraGrid.Columns.GridColumn Id;
        Domain_DEV.UII.UserControls.UCFunctionButton sbtnAdd;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.TextEdit QueryKey_Like;
        Domain_DEV.UII.UserControls.UCFunctionButton sbtnDel;
        private DevExpress.XtraGrid.Columns.GridColumn gccCode;
        private DevExpress.XtraGrid.Columns.GridColumn gccSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn gccInputTime;
        private DevExpress.XtraGrid.Columns.GridColumn gccSingleName;
        private DevExpress.XtraGrid.Columns.GridColumn gccMoney;
        Domain_DEV.UII.UserControls.UCFunctionButton sbtnSee;
        private DevExpress.XtraGrid.Columns.GridColumn gccStateCn;
        private DevExpress.XtraGrid.Columns.GridColumn gccAuditing;
        private DevExpress.XtraGrid.Columns.GridColumn gccAuditingTime;
        Domain_DEV.UII.UserControls.UCFunctionButton sbtnEdit; 
        private DevExpress.XtraGrid.Columns.GridColumn gccRemark;
        #endregion
    }
}
