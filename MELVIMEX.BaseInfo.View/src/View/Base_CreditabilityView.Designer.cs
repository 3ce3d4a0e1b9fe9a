using MELVIMEX.BaseInfo.View.Control;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_CreditabilityView : EditBaseForm
    {
        public System.Data.DataSet dsBase_Creditability;
        private System.Data.DataTable dtBase_Creditability;
        private System.Data.DataColumn InCreditabilityID0;
        private System.Data.DataColumn CreditabilityID1;
        private System.Data.DataColumn CreditabilityName2;
        private System.Data.DataColumn DoBillDate3;
        private System.Data.DataColumn DoBillUser4;
        private BindingSource bsBase_Creditability;
        private XFLable xfLblCreditabilityID;
        private XFTextBox xfTxtBoxCreditabilityID;
        private XFLable xfLblCreditabilityName;
        private XFTextBox xfTxtBoxCreditabilityName;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private System.Data.DataColumn Remark5;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFLable xfLblRemark;
        private XFLable xfLable1;
        private System.Data.DataColumn CreditLine;
        private XFDecimalTextBox xfTxtBoxCreditLine;

      static  MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

      Base_CreditabilityControl _Base_CreditabilityControl;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_Creditability = new System.Data.DataSet();
            this.dtBase_Creditability = new System.Data.DataTable();
            this.InCreditabilityID0 = new System.Data.DataColumn();
            this.CreditabilityID1 = new System.Data.DataColumn();
            this.CreditabilityName2 = new System.Data.DataColumn();
            this.DoBillDate3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.CreditLine = new System.Data.DataColumn();
            this.bsBase_Creditability = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblCreditabilityID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCreditabilityID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCreditabilityName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCreditabilityName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCreditLine = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Creditability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Creditability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Creditability)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCreditLine);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCreditabilityID);
            this.pnlBaseInfo.Controls.Add(this.xfLblCreditabilityID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCreditabilityName);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfLblCreditabilityName);
            this.pnlBaseInfo.Size = new System.Drawing.Size(509, 168);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCreditabilityName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCreditabilityName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblCreditabilityID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCreditabilityID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCreditLine, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            // 
            // dsBase_Creditability
            // 
            this.dsBase_Creditability.DataSetName = "dsCreditability";
            this.dsBase_Creditability.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Creditability});
            // 
            // dtBase_Creditability
            // 
            this.dtBase_Creditability.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCreditabilityID0,
            this.CreditabilityID1,
            this.CreditabilityName2,
            this.DoBillDate3,
            this.DoBillUser4,
            this.Remark5,
            this.CreditLine});
            this.dtBase_Creditability.TableName = "Base_Creditability";
            // 
            // InCreditabilityID0
            // 
            this.InCreditabilityID0.ColumnName = "InCreditabilityID";
            this.InCreditabilityID0.DataType = typeof(int);
            // 
            // CreditabilityID1
            // 
            this.CreditabilityID1.ColumnName = "CreditabilityID";
            this.CreditabilityID1.MaxLength = 30;
            // 
            // CreditabilityName2
            // 
            this.CreditabilityName2.ColumnName = "CreditabilityName";
            this.CreditabilityName2.MaxLength = 30;
            // 
            // DoBillDate3
            // 
            this.DoBillDate3.ColumnName = "DoBillDate";
            this.DoBillDate3.DataType = typeof(System.DateTime);
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            this.DoBillUser4.DataType = typeof(int);
            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            this.Remark5.MaxLength = 100;
            // 
            // CreditLine
            // 
            this.CreditLine.ColumnName = "CreditLine";
            this.CreditLine.DataType = typeof(decimal);
            // 
            // bsBase_Creditability
            // 
            this.bsBase_Creditability.DataMember = "Base_Creditability";
            this.bsBase_Creditability.DataSource = this.dsBase_Creditability;
            // 
            // xfLblCreditabilityID
            // 
            this.xfLblCreditabilityID.Location = new System.Drawing.Point( 0, 14);
            this.xfLblCreditabilityID.Name = "xfLblCreditabilityID";
            this.xfLblCreditabilityID.Size = new System.Drawing.Size(94, 19);
            this.xfLblCreditabilityID.TabIndex = 2;
            this.xfLblCreditabilityID.Text = "信用额度编号";
            this.xfLblCreditabilityID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCreditabilityID
            // 
            this.xfTxtBoxCreditabilityID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCreditabilityID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Creditability, "InCreditabilityID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCreditabilityID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Creditability, "CreditabilityID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCreditabilityID.Location = new System.Drawing.Point(97, 13);
            this.xfTxtBoxCreditabilityID.MaxLength = 30;
            this.xfTxtBoxCreditabilityID.Name = "xfTxtBoxCreditabilityID";
            this.xfTxtBoxCreditabilityID.Size = new System.Drawing.Size(130, 21);
            this.xfTxtBoxCreditabilityID.TabIndex = 0;
            // 
            // xfLblCreditabilityName
            // 
            this.xfLblCreditabilityName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCreditabilityName.Location = new System.Drawing.Point(0, 50);
            this.xfLblCreditabilityName.Name = "xfLblCreditabilityName";
            this.xfLblCreditabilityName.Size = new System.Drawing.Size(94, 19);
            this.xfLblCreditabilityName.TabIndex = 3;
            this.xfLblCreditabilityName.Text = "信用额度";
            this.xfLblCreditabilityName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCreditabilityName
            // 
            this.xfTxtBoxCreditabilityName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCreditabilityName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Creditability, "CreditabilityName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCreditabilityName.Location = new System.Drawing.Point(97, 50);
            this.xfTxtBoxCreditabilityName.MaxLength = 30;
            this.xfTxtBoxCreditabilityName.Name = "xfTxtBoxCreditabilityName";
            this.xfTxtBoxCreditabilityName.Size = new System.Drawing.Size(130, 21);
            this.xfTxtBoxCreditabilityName.TabIndex = 1;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point( 259, 122);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(61, 21);
            this.xfLblDoBillDate.TabIndex = 4;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Creditability, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(342, 122);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(130, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 2;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(0, 122);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(94, 19);
            this.xfLblDoBillUser.TabIndex = 5;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Creditability, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(97, 122);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(130, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 6;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Creditability, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(97, 81);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(375, 27);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(0, 80);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(94, 19);
            this.xfLblRemark.TabIndex = 71;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(270, 50);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(70, 21);
            this.xfLable1.TabIndex = 3;
            this.xfLable1.Text = "信用额度值";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCreditLine
            // 
            this.xfTxtBoxCreditLine.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Creditability, "CreditLine", true));
            this.xfTxtBoxCreditLine.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxCreditLine.Location = new System.Drawing.Point(342, 50);
            this.xfTxtBoxCreditLine.Name = "xfTxtBoxCreditLine";
            this.xfTxtBoxCreditLine.Size = new System.Drawing.Size(130, 21);
            this.xfTxtBoxCreditLine.TabIndex = 2;
            this.xfTxtBoxCreditLine.Text = "0.00";
            // 
            // Base_CreditabilityView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 193);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_CreditabilityView";
            this.TabText = "信用额度";
            this.Text = "信用额度编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Creditability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Creditability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Creditability)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;


        public Base_CreditabilityView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                if ((_BaseForm == null)||(_BaseForm.IsDisposed==true))
                 _BaseForm=    new Base_CreditabilityView();

                return _BaseForm;
                
            }
            set
            {
                _BaseForm = value;
            }
        }
		/// <summary>
		/// 初始化操作。在此初始化你要操作的控件
		/// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            this._Base_CreditabilityControl = new Base_CreditabilityControl(this);	//初始化Control
            this.ViewControl = _Base_CreditabilityControl;				//连接Control

            //主要对象表名
            MainObjectName = "Base_Creditability";
            //主要对象主键字段名
            ObjectIDName = "CreditabilityID";
            //主要对象主键int字段名
            InObjectIDName = "InCreditabilityID";

            ObjectDataSet = dsBase_Creditability;

        }


        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (this.bsBase_Creditability.Current !=null)
                (this.bsBase_Creditability.Current as System.Data.DataRowView).EndEdit();
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
          
                bool result = true;
                //在保存前
                if (commandName.Equals("SAVE"))
                { 
                    //信用额度不能为空
                    if(QConvert.ToString(xfTxtBoxCreditabilityName .Text .ToString())==""){

                        MessageBox.Show("【信用额度】不能为空！","提示",MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        this.xfTxtBoxCreditabilityName.Focus();
                        result = false;
                        return result;
                    }
                    if (QConvert.ToDecimal(this.xfTxtBoxCreditLine.Text) == 0)
                    {

                        MessageBox.Show("【信用额度值】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.xfTxtBoxCreditLine.Focus();
                        result = false;
                        return result;
                    }
                   if (this.xfTxtBoxCreditLine.Text.Length>22)
                   {
                       MessageBox.Show("【信用额度值】太大不能进行保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                       this.xfTxtBoxCreditLine.Focus();
                        result = false;
                        return result;
                   }

                }
                return result;
            
        }

        
	}
}
