using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.CK.View.View
{
    partial class CK_SaleSignBackView
    {
             
        #region 组件设计器生成的代码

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCK_SaleSignBack = new System.Data.DataSet();
            this.dtCK_SaleSignBack = new System.Data.DataTable();
            this.InSaleSignBackID = new System.Data.DataColumn();
            this.SaleSignBackID = new System.Data.DataColumn();
            this.InStorageOutBillID = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.SignBackDate = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.SignUser = new System.Data.DataColumn();
            this.bsCK_SaleSignBack = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSaleSignBackID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSignBackDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxSignUser = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInStorageOutBillID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_SaleSignBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_SaleSignBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_SaleSignBack)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(138, 15);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(739, 268);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCK_SaleSignBack
            // 
            this.dsCK_SaleSignBack.DataSetName = "dsCK_SaleSignBack";
            this.dsCK_SaleSignBack.EnforceConstraints = false;
            this.dsCK_SaleSignBack.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_SaleSignBack});
            // 
            // dtCK_SaleSignBack
            // 
            this.dtCK_SaleSignBack.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSaleSignBackID,
            this.SaleSignBackID,
            this.InStorageOutBillID,
            this.DoBillUser,
            this.DoBillDate,
            this.Remark,
            this.RatifyState,
            this.SignBackDate,
            this.InUserID,
            this.InDeptID,
            this.InComID,
            this.SignUser});
            this.dtCK_SaleSignBack.TableName = "CK_SaleSignBack";
            // 
            // InSaleSignBackID
            // 
            this.InSaleSignBackID.ColumnName = "InSaleSignBackID";
            this.InSaleSignBackID.DataType = typeof(int);
            // 
            // SaleSignBackID
            // 
            this.SaleSignBackID.ColumnName = "SaleSignBackID";
            // 
            // InStorageOutBillID
            // 
            this.InStorageOutBillID.ColumnName = "InStorageOutBillID";
            this.InStorageOutBillID.DataType = typeof(int);
            // 
            // DoBillUser
            // 
            this.DoBillUser.ColumnName = "DoBillUser";
            this.DoBillUser.DataType = typeof(int);
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            this.DoBillDate.DataType = typeof(System.DateTime);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // SignBackDate
            // 
            this.SignBackDate.ColumnName = "SignBackDate";
            this.SignBackDate.DataType = typeof(System.DateTime);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // SignUser
            // 
            this.SignUser.ColumnName = "SignUser";
            // 
            // bsCK_SaleSignBack
            // 
            this.bsCK_SaleSignBack.DataMember = "CK_SaleSignBack";
            this.bsCK_SaleSignBack.DataSource = this.dsCK_SaleSignBack;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(387, 8);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(31, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSaleSignBackID
            // 
            this.xfTxtBoxSaleSignBackID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxSaleSignBackID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_SaleSignBack, "InSaleSignBackID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSaleSignBackID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_SaleSignBack, "SaleSignBackID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSaleSignBackID.Location = new System.Drawing.Point(420, 8);
            this.xfTxtBoxSaleSignBackID.MaxLength = 30;
            this.xfTxtBoxSaleSignBackID.Name = "xfTxtBoxSaleSignBackID";
            this.xfTxtBoxSaleSignBackID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxSaleSignBackID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(83, 136);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(67, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_SaleSignBack, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(155, 138);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(501, 57);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(15, 15);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "送货回签单";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(550, 8);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "回签日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSignBackDate
            // 
            this.xfDatTimPicSignBackDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicSignBackDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_SaleSignBack, "SignBackDate", true));
            this.xfDatTimPicSignBackDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_SaleSignBack, "SignBackDate", true));
            this.xfDatTimPicSignBackDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSignBackDate.Location = new System.Drawing.Point(605, 8);
            this.xfDatTimPicSignBackDate.Name = "xfDatTimPicSignBackDate";
            this.xfDatTimPicSignBackDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicSignBackDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 233);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(739, 35);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_SaleSignBack, "DoBillDate", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_SaleSignBack, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_SaleSignBack, "InComID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_SaleSignBack, "InDeptID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_SaleSignBack, "InUserID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 8, 15, 4, 16, 792);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(739, 35);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSignUser);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInStorageOutBillID);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSignBackDate);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSaleSignBackID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(739, 233);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfTxtBoxSignUser
            // 
            this.xfTxtBoxSignUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_SaleSignBack, "SignUser", true));
            this.xfTxtBoxSignUser.Location = new System.Drawing.Point(155, 106);
            this.xfTxtBoxSignUser.MaxLength = 60;
            this.xfTxtBoxSignUser.Name = "xfTxtBoxSignUser";
            this.xfTxtBoxSignUser.Size = new System.Drawing.Size(137, 21);
            this.xfTxtBoxSignUser.TabIndex = 35;
            // 
            // xfTxtBtnInStorageOutBillID
            // 
            this.xfTxtBtnInStorageOutBillID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInStorageOutBillID.BtnShow = true;
            this.xfTxtBtnInStorageOutBillID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_SaleSignBack, "InStorageOutBillID", true));
            this.xfTxtBtnInStorageOutBillID.FunctionName = "CK_StorageOutBillView";
            this.xfTxtBtnInStorageOutBillID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInStorageOutBillID.InObjectIDName = "InStorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.IsMaxShow = true;
            this.xfTxtBtnInStorageOutBillID.Key = 0;
            this.xfTxtBtnInStorageOutBillID.Location = new System.Drawing.Point(155, 71);
            this.xfTxtBtnInStorageOutBillID.Name = "xfTxtBtnInStorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.ObjectIDName = "StorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.objectIDValue = null;
            this.xfTxtBtnInStorageOutBillID.ObjectName = "StorageOutBillID";
            this.xfTxtBtnInStorageOutBillID.objectNameValue = null;
            this.xfTxtBtnInStorageOutBillID.Size = new System.Drawing.Size(349, 21);
            this.xfTxtBtnInStorageOutBillID.TabIndex = 33;
            this.xfTxtBtnInStorageOutBillID.TableNameOrViewName = "CK_StorageOutBill";
            this.xfTxtBtnInStorageOutBillID.ButtonClick += new System.EventHandler(this.xfTxtBtnInStorageOutBillID_ButtonClick);
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(83, 72);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(67, 21);
            this.xfLable2.TabIndex = 34;
            this.xfLable2.Text = "出库单号";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(83, 106);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(67, 21);
            this.xfLable1.TabIndex = 9;
            this.xfLable1.Text = "回签人";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CK_SaleSignBackView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 293);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CK_SaleSignBackView";
            this.TabText = "送货回签单编辑";
            this.Text = "送货回签单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_SaleSignBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_SaleSignBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_SaleSignBack)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 成员变量
        /// <summary>
        /// 底库送货回签单数据集
        /// </summary>
        public System.Data.DataSet dsCK_SaleSignBack;
        private System.Data.DataTable dtCK_SaleSignBack;
        private DataColumn InSaleSignBackID;
        private DataColumn SaleSignBackID;
        private DataColumn InStorageOutBillID;
        private DataColumn DoBillUser;
        private DataColumn DoBillDate;
        private DataColumn Remark;
        private DataColumn RatifyState;
        private BindingSource bsCK_SaleSignBack;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSaleSignBackID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSignBackDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private DataColumn SignBackDate;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn InUserID;
        private DataColumn InDeptID;
        private DataColumn InComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInStorageOutBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSignUser;
        private DataColumn SignUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        #endregion

    }
}
