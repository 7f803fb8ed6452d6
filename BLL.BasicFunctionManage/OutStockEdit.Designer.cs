namespace BLL.BasicFunctionManage
{
    partial class OutStockEdit
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.Code = new DevExpress.XtraEditors.TextEdit();
            this.lblUseName = new DevExpress.XtraEditors.LabelControl();
            this.UseName = new DevExpress.XtraEditors.TextEdit();
            this.lblOutTime = new DevExpress.XtraEditors.LabelControl();
            this.OutTime = new DevExpress.XtraEditors.DateEdit();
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
            this.gccStockCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccOutPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GroupHeader)).BeginInit();
            this.GroupHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutTime.Properties)).BeginInit();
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
            this.GroupHeader.Controls.Add(this.lblUseName);
            this.GroupHeader.Controls.Add(this.UseName);
            this.GroupHeader.Controls.Add(this.lblOutTime);
            this.GroupHeader.Controls.Add(this.OutTime);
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
            this.gccStockCount,
            this.gccCount,
            this.gccOutPrice,
            this.gccMoney,
            this.gccRemark});
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(20, 36);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "出库单编号：";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(115, 32);
            this.Code.Name = "Code";
            this.Code.Properties.ReadOnly = true;
            this.Code.Size = new System.Drawing.Size(190, 24);
            this.Code.TabIndex = 0;
            // 
            // lblUseName
            // 
            this.lblUseName.Location = new System.Drawing.Point(340, 36);
            this.lblUseName.Name = "lblUseName";
            this.lblUseName.Text = "领用人：";
            // 
            // UseName
            // 
            this.UseName.Location = new System.Drawing.Point(435, 32);
            this.UseName.Name = "UseName";
            this.UseName.Size = new System.Drawing.Size(190, 24);
            this.UseName.TabIndex = 1;
            // 
            // lblOutTime
            // 
            this.lblOutTime.Location = new System.Drawing.Point(660, 36);
            this.lblOutTime.Name = "lblOutTime";
            this.lblOutTime.Text = "出库时间：";
            // 
            // OutTime
            // 
            this.OutTime.Location = new System.Drawing.Point(755, 32);
            this.OutTime.Name = "OutTime";
            this.OutTime.Size = new System.Drawing.Size(190, 24);
            this.OutTime.TabIndex = 2;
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
            this.gccPrice.Caption = "成本均价";
            this.gccPrice.FieldName = "Price";
            this.gccPrice.Name = "gccPrice";
            this.gccPrice.OptionsColumn.AllowEdit = false;
            this.gccPrice.Visible = true;
            this.gccPrice.VisibleIndex = 4;
            this.gccPrice.Width = 80;
            // 
            // gccStockCount
            // 
            this.gccStockCount.Caption = "库存数量";
            this.gccStockCount.FieldName = "StockCount";
            this.gccStockCount.Name = "gccStockCount";
            this.gccStockCount.OptionsColumn.AllowEdit = false;
            this.gccStockCount.Visible = true;
            this.gccStockCount.VisibleIndex = 5;
            this.gccStockCount.Width = 80;
            // 
            // gccCount
            // 
            this.gccCount.Caption = "数量";
            this.gccCount.FieldName = "Count";
            this.gccCount.Name = "gccCount";
            this.gccCount.Visible = true;
            this.gccCount.VisibleIndex = 6;
            this.gccCount.Width = 80;
            // 
            // gccOutPrice
            // 
            this.gccOutPrice.Caption = "销售单价";
            this.gccOutPrice.FieldName = "OutPrice";
            this.gccOutPrice.Name = "gccOutPrice";
            this.gccOutPrice.Visible = true;
            this.gccOutPrice.VisibleIndex = 7;
            this.gccOutPrice.Width = 80;
            // 
            // gccMoney
            // 
            this.gccMoney.Caption = "出库小计";
            this.gccMoney.FieldName = "Money";
            this.gccMoney.Name = "gccMoney";
            this.gccMoney.OptionsColumn.AllowEdit = false;
            this.gccMoney.Visible = true;
            this.gccMoney.VisibleIndex = 8;
            this.gccMoney.Width = 90;
            // 
            // gccRemark
            // 
            this.gccRemark.Caption = "备注";
            this.gccRemark.FieldName = "Remark";
            this.gccRemark.Name = "gccRemark";
            this.gccRemark.Visible = true;
            this.gccRemark.VisibleIndex = 9;
            this.gccRemark.Width = 150;
            // 
            // OutStockEdit
            // 
            this.Name = "OutStockEdit";
            this.Text = "出库单";
            ((System.ComponentModel.ISupportInitialize)(this.GroupHeader)).EndInit();
            this.GroupHeader.ResumeLayout(false);
            this.GroupHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateCn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit Code;
        private DevExpress.XtraEditors.LabelControl lblUseName;
        private DevExpress.XtraEditors.TextEdit UseName;
        private DevExpress.XtraEditors.LabelControl lblOutTime;
        private DevExpress.XtraEditors.DateEdit OutTime;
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
        private DevExpress.XtraGrid.Columns.GridColumn gccStockCount;
        private DevExpress.XtraGrid.Columns.GridColumn gccCount;
        private DevExpress.XtraGrid.Columns.GridColumn gccOutPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gccMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gccRemark;
    }
}
