namespace BLL.BasicFunctionManage
{
    partial class InStockEdit
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.Code = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplierName = new DevExpress.XtraEditors.LabelControl();
            this.SupplierName = new DevExpress.XtraEditors.TextEdit();
            this.lblInputTime = new DevExpress.XtraEditors.LabelControl();
            this.InputTime = new DevExpress.XtraEditors.DateEdit();
            this.lblSingleName = new DevExpress.XtraEditors.LabelControl();
            this.SingleName = new DevExpress.XtraEditors.TextEdit();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.Money = new DevExpress.XtraEditors.TextEdit();
            this.lblStateCn = new DevExpress.XtraEditors.LabelControl();
            this.StateCn = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.Remark = new DevExpress.XtraEditors.TextEdit();
            this.gccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GroupHeader)).BeginInit();
            this.GroupHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateCn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupHeader
            // 
            this.GroupHeader.Controls.Add(this.lblCode);
            this.GroupHeader.Controls.Add(this.Code);
            this.GroupHeader.Controls.Add(this.lblSupplierName);
            this.GroupHeader.Controls.Add(this.SupplierName);
            this.GroupHeader.Controls.Add(this.lblInputTime);
            this.GroupHeader.Controls.Add(this.InputTime);
            this.GroupHeader.Controls.Add(this.lblSingleName);
            this.GroupHeader.Controls.Add(this.SingleName);
            this.GroupHeader.Controls.Add(this.lblMoney);
            this.GroupHeader.Controls.Add(this.Money);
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
            this.gccCount,
            this.gccMoney,
            this.gccRemark});
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(20, 36);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "入库单编号：";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(115, 32);
            this.Code.Name = "Code";
            this.Code.Properties.ReadOnly = true;
            this.Code.Size = new System.Drawing.Size(190, 24);
            this.Code.TabIndex = 0;
            // 
            // lblSupplierName
            // 
            this.lblSupplierName.Location = new System.Drawing.Point(340, 36);
            this.lblSupplierName.Name = "lblSupplierName";
            this.lblSupplierName.Text = "供应商：";
            // 
            // SupplierName
            // 
            this.SupplierName.Location = new System.Drawing.Point(435, 32);
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.Size = new System.Drawing.Size(190, 24);
            this.SupplierName.TabIndex = 1;
            // 
            // lblInputTime
            // 
            this.lblInputTime.Location = new System.Drawing.Point(660, 36);
            this.lblInputTime.Name = "lblInputTime";
            this.lblInputTime.Text = "入库时间：";
            // 
            // InputTime
            // 
            this.InputTime.Location = new System.Drawing.Point(755, 32);
            this.InputTime.Name = "InputTime";
            this.InputTime.Size = new System.Drawing.Size(190, 24);
            this.InputTime.TabIndex = 2;
            // 
            // lblSingleName
            // 
            this.lblSingleName.Location = new System.Drawing.Point(20, 70);
            this.lblSingleName.Name = "lblSingleName";
            this.lblSingleName.Text = "制单人：";
            // 
            // SingleName
            // 
            this.SingleName.Location = new System.Drawing.Point(115, 66);
            this.SingleName.Name = "SingleName";
            this.SingleName.Properties.ReadOnly = true;
            this.SingleName.Size = new System.Drawing.Size(190, 24);
            this.SingleName.TabIndex = 3;
            // 
            // lblMoney
            // 
            this.lblMoney.Location = new System.Drawing.Point(340, 70);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Text = "合计金额：";
            // 
            // Money
            // 
            this.Money.Location = new System.Drawing.Point(435, 66);
            this.Money.Name = "Money";
            this.Money.Properties.ReadOnly = true;
            this.Money.Size = new System.Drawing.Size(190, 24);
            this.Money.TabIndex = 4;
            // 
            // lblStateCn
            // 
            this.lblStateCn.Location = new System.Drawing.Point(660, 70);
            this.lblStateCn.Name = "lblStateCn";
            this.lblStateCn.Text = "单据状态：";
            // 
            // StateCn
            // 
            this.StateCn.Location = new System.Drawing.Point(755, 66);
            this.StateCn.Name = "StateCn";
            this.StateCn.Properties.ReadOnly = true;
            this.StateCn.Size = new System.Drawing.Size(190, 24);
            this.StateCn.TabIndex = 5;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(20, 104);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注：";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(115, 100);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(190, 24);
            this.Remark.TabIndex = 6;
            // 
            // gccCode
            // 
            this.gccCode.Caption = "物资编码";
            this.gccCode.FieldName = "Code";
            this.gccCode.Name = "gccCode";
            this.gccCode.Visible = true;
            this.gccCode.VisibleIndex = 0;
            this.gccCode.Width = 110;
            // 
            // gccGoodsName
            // 
            this.gccGoodsName.Caption = "物资名称";
            this.gccGoodsName.FieldName = "GoodsName";
            this.gccGoodsName.Name = "gccGoodsName";
            this.gccGoodsName.Visible = true;
            this.gccGoodsName.VisibleIndex = 1;
            this.gccGoodsName.Width = 140;
            // 
            // gccModel
            // 
            this.gccModel.Caption = "规格型号";
            this.gccModel.FieldName = "Model";
            this.gccModel.Name = "gccModel";
            this.gccModel.Visible = true;
            this.gccModel.VisibleIndex = 2;
            this.gccModel.Width = 110;
            // 
            // gccUnit
            // 
            this.gccUnit.Caption = "计量单位";
            this.gccUnit.FieldName = "Unit";
            this.gccUnit.Name = "gccUnit";
            this.gccUnit.Visible = true;
            this.gccUnit.VisibleIndex = 3;
            this.gccUnit.Width = 80;
            // 
            // gccPrice
            // 
            this.gccPrice.Caption = "单价";
            this.gccPrice.FieldName = "Price";
            this.gccPrice.Name = "gccPrice";
            this.gccPrice.Visible = true;
            this.gccPrice.VisibleIndex = 4;
            this.gccPrice.Width = 90;
            // 
            // gccCount
            // 
            this.gccCount.Caption = "数量";
            this.gccCount.FieldName = "Count";
            this.gccCount.Name = "gccCount";
            this.gccCount.Visible = true;
            this.gccCount.VisibleIndex = 5;
            this.gccCount.Width = 90;
            // 
            // gccMoney
            // 
            this.gccMoney.Caption = "小计";
            this.gccMoney.FieldName = "Money";
            this.gccMoney.Name = "gccMoney";
            this.gccMoney.OptionsColumn.AllowEdit = false;
            this.gccMoney.Visible = true;
            this.gccMoney.VisibleIndex = 6;
            this.gccMoney.Width = 100;
            // 
            // gccRemark
            // 
            this.gccRemark.Caption = "备注";
            this.gccRemark.FieldName = "Remark";
            this.gccRemark.Name = "gccRemark";
            this.gccRemark.Visible = true;
            this.gccRemark.VisibleIndex = 7;
            this.gccRemark.Width = 200;
            // 
            // InStockEdit
            // 
            this.Name = "InStockEdit";
            this.Text = "入库单";
            ((System.ComponentModel.ISupportInitialize)(this.GroupHeader)).EndInit();
            this.GroupHeader.ResumeLayout(false);
            this.GroupHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateCn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit Code;
        private DevExpress.XtraEditors.LabelControl lblSupplierName;
        private DevExpress.XtraEditors.TextEdit SupplierName;
        private DevExpress.XtraEditors.LabelControl lblInputTime;
        private DevExpress.XtraEditors.DateEdit InputTime;
        private DevExpress.XtraEditors.LabelControl lblSingleName;
        private DevExpress.XtraEditors.TextEdit SingleName;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.TextEdit Money;
        private DevExpress.XtraEditors.LabelControl lblStateCn;
        private DevExpress.XtraEditors.TextEdit StateCn;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gccCode;
        private DevExpress.XtraGrid.Columns.GridColumn gccGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gccModel;
        private DevExpress.XtraGrid.Columns.GridColumn gccUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gccPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gccCount;
        private DevExpress.XtraGrid.Columns.GridColumn gccMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gccRemark;
    }
}
