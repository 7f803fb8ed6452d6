using System;
using System.ComponentModel;
using System.Drawing;

namespace BLL.BasicFunctionManage
{
    partial class StockQueryMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockQueryMain));
            this.flpOperationPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnEdit = new Domain_DEV.UII.UserControls.UCFunctionButton();
            this.sbtnDel = new Domain_DEV.UII.UserControls.UCFunctionButton();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.QueryKey_Like = new DevExpress.XtraEditors.TextEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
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
            this.GroupData.Controls.Add(this.checkBox1);
            this.GroupData.Controls.Add(this.gcData);
            this.GroupData.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GroupData.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupData.Size = new System.Drawing.Size(1234, 413);
            this.GroupData.Controls.SetChildIndex(this.gcData, 0);
            this.GroupData.Controls.SetChildIndex(this.pageBar, 0);
            this.GroupData.Controls.SetChildIndex(this.checkBox1, 0);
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
            this.flpOperationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.flpOperationPanel.Controls.Add(this.sbtnEdit);
            this.flpOperationPanel.Controls.Add(this.sbtnDel);
            this.flpOperationPanel.Location = new System.Drawing.Point(15, 30);
            this.flpOperationPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flpOperationPanel.Name = "flpOperationPanel";
            this.flpOperationPanel.Size = new System.Drawing.Size(1214, 49);
            this.flpOperationPanel.TabIndex = 23;
            // 
            // sbtnEdit
            // 
            this.sbtnEdit.AuthorityId = 1;
            this.sbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("sbtnEdit.Image")));
            this.sbtnEdit.Location = new System.Drawing.Point(10, 3);
            this.sbtnEdit.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.sbtnEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnEdit.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnEdit.Name = "sbtnEdit";
            this.sbtnEdit.Size = new System.Drawing.Size(99, 36);
            this.sbtnEdit.TabIndex = 5;
            this.sbtnEdit.Text = "修改档案";
            this.sbtnEdit.Click += new System.EventHandler(this.sbtnEdit_Click);
            // 
            // sbtnDel
            // 
            this.sbtnDel.AuthorityId = 3;
            this.sbtnDel.Image = ((System.Drawing.Image)(resources.GetObject("sbtnDel.Image")));
            this.sbtnDel.Location = new System.Drawing.Point(129, 3);
            this.sbtnDel.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.sbtnDel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDel.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnDel.Name = "sbtnDel";
            this.sbtnDel.Size = new System.Drawing.Size(99, 36);
            this.sbtnDel.TabIndex = 2;
            this.sbtnDel.Text = "删除物资";
            this.sbtnDel.Click += new System.EventHandler(this.sbtnDel_Click);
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
            this.gcData.Location = new System.Drawing.Point(5, 58);
            this.gcData.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gcData.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcData.MainView = this.gvData;
            this.gcData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1224, 243);
            this.gcData.TabIndex = 19;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id,
            this.gccCode,
            this.gccGoodsName,
            this.gccModel,
            this.gccUnit,
            this.gccPrice,
            this.gccCount,
            this.gccMoney,
            this.gccRemark});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvData.OptionsFilter.AllowFilterEditor = false;
            this.gvData.OptionsMenu.EnableColumnMenu = false;
            this.gvData.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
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
            this.gccCode.Caption = "物资编码";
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
            // gccGoodsName
            // 
            this.gccGoodsName.Caption = "物资名称";
            this.gccGoodsName.FieldName = "GoodsName";
            this.gccGoodsName.Name = "gccGoodsName";
            this.gccGoodsName.OptionsColumn.AllowEdit = false;
            this.gccGoodsName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccGoodsName.OptionsFilter.AllowAutoFilter = false;
            this.gccGoodsName.OptionsFilter.AllowFilter = false;
            this.gccGoodsName.Visible = true;
            this.gccGoodsName.VisibleIndex = 1;
            this.gccGoodsName.Width = 130;
            // 
            // gccModel
            // 
            this.gccModel.Caption = "规格型号";
            this.gccModel.FieldName = "Model";
            this.gccModel.Name = "gccModel";
            this.gccModel.OptionsColumn.AllowEdit = false;
            this.gccModel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccModel.OptionsFilter.AllowAutoFilter = false;
            this.gccModel.OptionsFilter.AllowFilter = false;
            this.gccModel.Visible = true;
            this.gccModel.VisibleIndex = 2;
            this.gccModel.Width = 102;
            // 
            // gccUnit
            // 
            this.gccUnit.Caption = "计量单位";
            this.gccUnit.FieldName = "Unit";
            this.gccUnit.Name = "gccUnit";
            this.gccUnit.OptionsColumn.AllowEdit = false;
            this.gccUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccUnit.OptionsFilter.AllowAutoFilter = false;
            this.gccUnit.OptionsFilter.AllowFilter = false;
            this.gccUnit.Visible = true;
            this.gccUnit.VisibleIndex = 3;
            this.gccUnit.Width = 102;
            // 
            // gccPrice
            // 
            this.gccPrice.Caption = "平均单价";
            this.gccPrice.FieldName = "Price";
            this.gccPrice.Name = "gccPrice";
            this.gccPrice.OptionsColumn.AllowEdit = false;
            this.gccPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccPrice.OptionsFilter.AllowAutoFilter = false;
            this.gccPrice.OptionsFilter.AllowFilter = false;
            this.gccPrice.Visible = true;
            this.gccPrice.VisibleIndex = 4;
            this.gccPrice.Width = 102;
            // 
            // gccCount
            // 
            this.gccCount.Caption = "数量";
            this.gccCount.FieldName = "Count";
            this.gccCount.Name = "gccCount";
            this.gccCount.OptionsColumn.AllowEdit = false;
            this.gccCount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gccCount.OptionsFilter.AllowAutoFilter = false;
            this.gccCount.OptionsFilter.AllowFilter = false;
            this.gccCount.Visible = true;
            this.gccCount.VisibleIndex = 5;
            this.gccCount.Width = 123;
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
            this.gccMoney.VisibleIndex = 6;
            this.gccMoney.Width = 119;
            // 
            // gccRemark
            // 
            this.gccRemark.Caption = "备注";
            this.gccRemark.FieldName = "Remark";
            this.gccRemark.Name = "gccRemark";
            this.gccRemark.Visible = true;
            this.gccRemark.VisibleIndex = 7;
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
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(5, 29);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(158, 22);
            this.checkBox1.TabIndex = 30;
            this.checkBox1.Text = "不显示数量为0物资";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // StockQueryMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "StockQueryMain";
            this.Size = new System.Drawing.Size(1237, 599);
            this.Load += new System.EventHandler(this.StockQueryMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GroupSearch)).EndInit();
            this.GroupSearch.ResumeLayout(false);
            this.GroupSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupData)).EndInit();
            this.GroupData.ResumeLayout(false);
            this.GroupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOperation)).EndInit();
            this.GroupOperation.ResumeLayout(false);
            this.flpOperationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QueryKey_Like.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
