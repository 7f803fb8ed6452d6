namespace BLL.BasicFunctionManage
{
    partial class StockInventoryEdit
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.Code = new DevExpress.XtraEditors.TextEdit();
            this.lblOperatorName = new DevExpress.XtraEditors.LabelControl();
            this.OperatorName = new DevExpress.XtraEditors.TextEdit();
            this.lblOperatorDate = new DevExpress.XtraEditors.LabelControl();
            this.OperatorDate = new DevExpress.XtraEditors.TextEdit();
            this.lblStateCn = new DevExpress.XtraEditors.LabelControl();
            this.StateCn = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.Remark = new DevExpress.XtraEditors.TextEdit();
            this.gccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccFrontCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccBackCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GroupHeader)).BeginInit();
            this.GroupHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateCn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupHeader
            // 
            this.GroupHeader.Controls.Add(this.lblCode);
            this.GroupHeader.Controls.Add(this.Code);
            this.GroupHeader.Controls.Add(this.lblOperatorName);
            this.GroupHeader.Controls.Add(this.OperatorName);
            this.GroupHeader.Controls.Add(this.lblOperatorDate);
            this.GroupHeader.Controls.Add(this.OperatorDate);
            this.GroupHeader.Controls.Add(this.lblStateCn);
            this.GroupHeader.Controls.Add(this.StateCn);
            this.GroupHeader.Controls.Add(this.lblRemark);
            this.GroupHeader.Controls.Add(this.Remark);
            // 
            // gvLines
            // 
            this.gvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gccCode,
            this.gccGoodsName,
            this.gccModel,
            this.gccUnit,
            this.gccPrice,
            this.gccFrontCount,
            this.gccBackCount,
            this.gccDifference,
            this.gccRemark});
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(20, 36);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "盘点单号：";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(115, 32);
            this.Code.Name = "Code";
            this.Code.Properties.ReadOnly = true;
            this.Code.Size = new System.Drawing.Size(190, 24);
            this.Code.TabIndex = 0;
            // 
            // lblOperatorName
            // 
            this.lblOperatorName.Location = new System.Drawing.Point(340, 36);
            this.lblOperatorName.Name = "lblOperatorName";
            this.lblOperatorName.Text = "制单人：";
            // 
            // OperatorName
            // 
            this.OperatorName.Location = new System.Drawing.Point(435, 32);
            this.OperatorName.Name = "OperatorName";
            this.OperatorName.Properties.ReadOnly = true;
            this.OperatorName.Size = new System.Drawing.Size(190, 24);
            this.OperatorName.TabIndex = 1;
            // 
            // lblOperatorDate
            // 
            this.lblOperatorDate.Location = new System.Drawing.Point(660, 36);
            this.lblOperatorDate.Name = "lblOperatorDate";
            this.lblOperatorDate.Text = "制单时间：";
            // 
            // OperatorDate
            // 
            this.OperatorDate.Location = new System.Drawing.Point(755, 32);
            this.OperatorDate.Name = "OperatorDate";
            this.OperatorDate.Properties.ReadOnly = true;
            this.OperatorDate.Size = new System.Drawing.Size(190, 24);
            this.OperatorDate.TabIndex = 2;
            // 
            // lblStateCn
            // 
            this.lblStateCn.Location = new System.Drawing.Point(20, 70);
            this.lblStateCn.Name = "lblStateCn";
            this.lblStateCn.Text = "审核状态：";
            // 
            // StateCn
            // 
            this.StateCn.Location = new System.Drawing.Point(115, 66);
            this.StateCn.Name = "StateCn";
            this.StateCn.Properties.ReadOnly = true;
            this.StateCn.Size = new System.Drawing.Size(190, 24);
            this.StateCn.TabIndex = 3;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(340, 70);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注：";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(435, 66);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(190, 24);
            this.Remark.TabIndex = 4;
            // 
            // gccCode
            // 
            this.gccCode.Caption = "物资编码";
            this.gccCode.FieldName = "Code";
            this.gccCode.Name = "gccCode";
            this.gccCode.OptionsColumn.AllowEdit = false;
            this.gccCode.Visible = true;
            this.gccCode.VisibleIndex = 0;
            this.gccCode.Width = 100;
            // 
            // gccGoodsName
            // 
            this.gccGoodsName.Caption = "物资名称";
            this.gccGoodsName.FieldName = "GoodsName";
            this.gccGoodsName.Name = "gccGoodsName";
            this.gccGoodsName.OptionsColumn.AllowEdit = false;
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
            this.gccModel.Visible = true;
            this.gccModel.VisibleIndex = 2;
            this.gccModel.Width = 100;
            // 
            // gccUnit
            // 
            this.gccUnit.Caption = "计量单位";
            this.gccUnit.FieldName = "Unit";
            this.gccUnit.Name = "gccUnit";
            this.gccUnit.OptionsColumn.AllowEdit = false;
            this.gccUnit.Visible = true;
            this.gccUnit.VisibleIndex = 3;
            this.gccUnit.Width = 70;
            // 
            // gccPrice
            // 
            this.gccPrice.Caption = "单价";
            this.gccPrice.FieldName = "Price";
            this.gccPrice.Name = "gccPrice";
            this.gccPrice.OptionsColumn.AllowEdit = false;
            this.gccPrice.Visible = true;
            this.gccPrice.VisibleIndex = 4;
            this.gccPrice.Width = 80;
            // 
            // gccFrontCount
            // 
            this.gccFrontCount.Caption = "盘点前数量";
            this.gccFrontCount.FieldName = "FrontCount";
            this.gccFrontCount.Name = "gccFrontCount";
            this.gccFrontCount.OptionsColumn.AllowEdit = false;
            this.gccFrontCount.Visible = true;
            this.gccFrontCount.VisibleIndex = 5;
            this.gccFrontCount.Width = 90;
            // 
            // gccBackCount
            // 
            this.gccBackCount.Caption = "盘点后数量";
            this.gccBackCount.FieldName = "BackCount";
            this.gccBackCount.Name = "gccBackCount";
            this.gccBackCount.Visible = true;
            this.gccBackCount.VisibleIndex = 6;
            this.gccBackCount.Width = 90;
            // 
            // gccDifference
            // 
            this.gccDifference.Caption = "差异";
            this.gccDifference.FieldName = "Difference";
            this.gccDifference.Name = "gccDifference";
            this.gccDifference.OptionsColumn.AllowEdit = false;
            this.gccDifference.Visible = true;
            this.gccDifference.VisibleIndex = 7;
            this.gccDifference.Width = 80;
            // 
            // gccRemark
            // 
            this.gccRemark.Caption = "备注";
            this.gccRemark.FieldName = "Remark";
            this.gccRemark.Name = "gccRemark";
            this.gccRemark.Visible = true;
            this.gccRemark.VisibleIndex = 8;
            this.gccRemark.Width = 180;
            // 
            // sbtnExport
            // 
            this.sbtnExport.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnExport.Name = "sbtnExport";
            this.sbtnExport.Size = new System.Drawing.Size(99, 36);
            this.sbtnExport.TabIndex = 5;
            this.sbtnExport.Text = "导  出";
            this.sbtnExport.Click += new System.EventHandler(this.sbtnExport_Click);
            // 
            // StockInventoryEdit
            // 
            this.flpButtons.Controls.Add(this.sbtnExport);
            this.Name = "StockInventoryEdit";
            this.Text = "盘点单";
            ((System.ComponentModel.ISupportInitialize)(this.GroupHeader)).EndInit();
            this.GroupHeader.ResumeLayout(false);
            this.GroupHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateCn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit Code;
        private DevExpress.XtraEditors.LabelControl lblOperatorName;
        private DevExpress.XtraEditors.TextEdit OperatorName;
        private DevExpress.XtraEditors.LabelControl lblOperatorDate;
        private DevExpress.XtraEditors.TextEdit OperatorDate;
        private DevExpress.XtraEditors.LabelControl lblStateCn;
        private DevExpress.XtraEditors.TextEdit StateCn;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gccCode;
        private DevExpress.XtraGrid.Columns.GridColumn gccGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gccModel;
        private DevExpress.XtraGrid.Columns.GridColumn gccUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gccPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gccFrontCount;
        private DevExpress.XtraGrid.Columns.GridColumn gccBackCount;
        private DevExpress.XtraGrid.Columns.GridColumn gccDifference;
        private DevExpress.XtraGrid.Columns.GridColumn gccRemark;
        private DevExpress.XtraEditors.SimpleButton sbtnExport;
    }
}
