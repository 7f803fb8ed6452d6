namespace BLL.BasicFunctionManage
{
    partial class GoodsEdit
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
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.Code = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsName = new DevExpress.XtraEditors.LabelControl();
            this.GoodsName = new DevExpress.XtraEditors.TextEdit();
            this.lblModel = new DevExpress.XtraEditors.LabelControl();
            this.Model = new DevExpress.XtraEditors.TextEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.Unit = new DevExpress.XtraEditors.TextEdit();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.Price = new DevExpress.XtraEditors.TextEdit();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.Count = new DevExpress.XtraEditors.TextEdit();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.Money = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.Remark = new DevExpress.XtraEditors.TextEdit();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(20, 28);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "物资编码：";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(110, 24);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(180, 24);
            this.Code.TabIndex = 0;
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.Location = new System.Drawing.Point(320, 28);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Text = "物资名称：";
            // 
            // GoodsName
            // 
            this.GoodsName.Location = new System.Drawing.Point(410, 24);
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.Size = new System.Drawing.Size(180, 24);
            this.GoodsName.TabIndex = 1;
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(20, 68);
            this.lblModel.Name = "lblModel";
            this.lblModel.Text = "规格型号：";
            // 
            // Model
            // 
            this.Model.Location = new System.Drawing.Point(110, 64);
            this.Model.Name = "Model";
            this.Model.Size = new System.Drawing.Size(180, 24);
            this.Model.TabIndex = 2;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(320, 68);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "计量单位：";
            // 
            // Unit
            // 
            this.Unit.Location = new System.Drawing.Point(410, 64);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(180, 24);
            this.Unit.TabIndex = 3;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(20, 108);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "平均单价：";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(110, 104);
            this.Price.Properties.ReadOnly = true;
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(180, 24);
            this.Price.TabIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(320, 108);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "数量：";
            // 
            // Count
            // 
            this.Count.Location = new System.Drawing.Point(410, 104);
            this.Count.Properties.ReadOnly = true;
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(180, 24);
            this.Count.TabIndex = 5;
            // 
            // lblMoney
            // 
            this.lblMoney.Location = new System.Drawing.Point(20, 148);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Text = "小计：";
            // 
            // Money
            // 
            this.Money.Location = new System.Drawing.Point(110, 144);
            this.Money.Properties.ReadOnly = true;
            this.Money.Name = "Money";
            this.Money.Size = new System.Drawing.Size(180, 24);
            this.Money.TabIndex = 6;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(320, 148);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注：";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(410, 144);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(180, 24);
            this.Remark.TabIndex = 7;
            // 
            // sbtnSave
            // 
            this.sbtnSave.Location = new System.Drawing.Point(340, 200);
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Size = new System.Drawing.Size(99, 36);
            this.sbtnSave.TabIndex = 8;
            this.sbtnSave.Text = "保  存";
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnCancel.Location = new System.Drawing.Point(460, 200);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new System.Drawing.Size(99, 36);
            this.sbtnCancel.TabIndex = 9;
            this.sbtnCancel.Text = "取  消";
            // 
            // GoodsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnCancel;
            this.ClientSize = new System.Drawing.Size(600, 256);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.lblGoodsName);
            this.Controls.Add(this.GoodsName);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.Model);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.Unit);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.Money);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.Remark);
            this.Controls.Add(this.sbtnSave);
            this.Controls.Add(this.sbtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoodsEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改档案";
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit Code;
        private DevExpress.XtraEditors.LabelControl lblGoodsName;
        private DevExpress.XtraEditors.TextEdit GoodsName;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.TextEdit Model;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.TextEdit Unit;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.TextEdit Price;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.TextEdit Count;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.TextEdit Money;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit Remark;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
    }
}
