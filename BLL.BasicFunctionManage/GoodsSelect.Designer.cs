namespace BLL.BasicFunctionManage
{
    partial class GoodsSelect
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
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gccCode,
            this.gccGoodsName,
            this.gccModel,
            this.gccUnit,
            this.gccPrice,
            this.gccCount});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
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
            this.gccGoodsName.Width = 140;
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
            this.gccUnit.Width = 80;
            // 
            // gccPrice
            // 
            this.gccPrice.Caption = "平均单价";
            this.gccPrice.FieldName = "Price";
            this.gccPrice.Name = "gccPrice";
            this.gccPrice.OptionsColumn.AllowEdit = false;
            this.gccPrice.Visible = true;
            this.gccPrice.VisibleIndex = 4;
            this.gccPrice.Width = 90;
            // 
            // gccCount
            // 
            this.gccCount.Caption = "数量";
            this.gccCount.FieldName = "Count";
            this.gccCount.Name = "gccCount";
            this.gccCount.OptionsColumn.AllowEdit = false;
            this.gccCount.Visible = true;
            this.gccCount.VisibleIndex = 5;
            this.gccCount.Width = 90;
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.sbtnCancel);
            this.flpButtons.Controls.Add(this.sbtnOk);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(700, 50);
            this.flpButtons.TabIndex = 1;
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnCancel.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new System.Drawing.Size(99, 36);
            this.sbtnCancel.TabIndex = 1;
            this.sbtnCancel.Text = "取  消";
            // 
            // sbtnOk
            // 
            this.sbtnOk.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.sbtnOk.Name = "sbtnOk";
            this.sbtnOk.Size = new System.Drawing.Size(99, 36);
            this.sbtnOk.TabIndex = 0;
            this.sbtnOk.Text = "确  定";
            this.sbtnOk.Click += new System.EventHandler(this.sbtnOk_Click);
            // 
            // GoodsSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnCancel;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.flpButtons);
            this.MinimizeBox = false;
            this.Name = "GoodsSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择物资";
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gccCode;
        private DevExpress.XtraGrid.Columns.GridColumn gccGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gccModel;
        private DevExpress.XtraGrid.Columns.GridColumn gccUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gccPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gccCount;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
        private DevExpress.XtraEditors.SimpleButton sbtnOk;
    }
}
