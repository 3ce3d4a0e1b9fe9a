/*
 * Edits a single disposal-way record. A one-table DataSet holds its columns, and a BindingSource
 * ties them to the text boxes, the disabled date picker and the read-only user picker. Init passes
 * the base form an FA_DisposalWayControl, the table name, both key column names and the DataSet.
 * Before the base runs the toolbar SAVE command, the name box must be non-empty, and pending
 * binding edits are committed to the row. A static field keeps one live instance reachable through
 * Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win;
using MELVIMEX.FA.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View {
	/// <summary>
	///DF25 处置方式查看
	/// </summary>
	public class FA_DisposalWayView : EditBaseForm {
		/// <summary>
		/// Shared by all instances. The constructor overwrites it, so it refers to the most
		/// recently constructed form.
		/// </summary>
		private static BaseForm _BaseForm;	// 本类Form类
		private FA_DisposalWayControl _FA_DisposalWayControl;
		/// <summary>
		/// 固定资产处置方式
		/// </summary>
		public DataSet dsFA_DisposalWay;

		/// <summary>
		/// Its TableName "FA_DisposalWay" must match both MainObjectName set in Init and the
		/// BindingSource DataMember.
		/// </summary>
		private DataTable dtFA_DisposalWay;
		private DataColumn InDisposalWayID0;
		private DataColumn DisposalWayID1;
		private DataColumn DisposalWayName2;
		private DataColumn ParentDisposalWayID3;
		private DataColumn DoBillUser4;
		private DataColumn DoBillDate5;
		private DataColumn Remark6;
		private BindingSource bsFA_DisposalWay;
		private XFLable xfLblDisposalWayID;
		private XFTextBox xfTxtBoxDisposalWayID;
		private XFLable xfLblDisposalWayName;
		private XFTextBox xfTxtBoxDisposalWayName;
		private XFLable xfLblRemark;
		private XFMulitTextBox xfMulTxtBoxRemark;
		private XFDateTimePicker xfDatTimPicDoBillDate;
		private XFLable xfLblDoBillDate;
		private UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
		private XFLable xfLblDoBillUser;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 初始化
		/// </summary>
		public FA_DisposalWayView() {
			InitializeComponent();
			// A form created directly with new also becomes what Instance returns, replacing any
			// earlier form.
			FA_DisposalWayView._BaseForm = this;
		}

		#region 属性
		/// <summary>
		/// 当前运行的本实例对象,只能得到
		/// </summary>
		/// <returns></returns>
		public static BaseForm Instance {
			get {
				// A disposed form is replaced rather than returned, so asking again after the
				// window closes yields a new form.
				if (FA_DisposalWayView._BaseForm == null || FA_DisposalWayView._BaseForm.IsDisposed) {
					FA_DisposalWayView._BaseForm = new FA_DisposalWayView();
				}
				return FA_DisposalWayView._BaseForm;
			}
			set {
				FA_DisposalWayView._BaseForm = value;
			}
		}
		#endregion

		#region 方法
		/// <summary>
		/// Init 查看的初始化
		/// </summary>
		public override void Init() {
			//调用基类的初始化
			this.TabText = this.Text;
			base.Init();

			// The strings below must match the designer's table and column names, or the base form
			// will look up names that do not exist in ObjectDataSet.
			_FA_DisposalWayControl = new FA_DisposalWayControl(this);
			this.ViewControl = _FA_DisposalWayControl;
			this.MainObjectName = "FA_DisposalWay";			//数据源对象
			this.ObjectIDName = "DisposalWayID";				//数据源对象的主键
			this.InObjectIDName = "InDisposalWayID";			//数据源对象的主键
			this.ObjectDataSet = this.dsFA_DisposalWay;
		}
		/// <summary>
		/// 全部结尾的初始化
		/// </summary>
		public override void EndInit() {
			//调用基类的初始化
			base.EndInit();
		}

		/// <summary>
		/// 编辑结尾动作
		/// </summary>
		public override void EndEdit() {
			//调用基类的结尾编辑
			base.EndEdit();

			//将未编辑完的数据完成。
			if (this.bsFA_DisposalWay.Current != null) (this.bsFA_DisposalWay.Current as DataRowView).EndEdit();
		}

		/// <summary>
		/// 要执行工具条命令之前处理文件
		/// </summary>
		/// <param name="commandName">命令名称</param>
		/// <returns>是否执行基类的工具条方法,默认为true</returns>
		public override bool ExecuteToolStripCommandBefore(string commandName) {
			// Returning false stops the base toolbar method from running the command. Any command
			// other than SAVE passes through unchanged.
			bool IsExecute = true;
			if (commandName.Equals("SAVE")){
				// An empty name shows a prompt and cancels the save before any binding edit is
				// committed.
				if(QConvert.ToString(xfTxtBoxDisposalWayName.Text).Equals("")){
					MessageBox.Show("【处置方式名称】不能为空!","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					IsExecute = false;
					return IsExecute;
				}
				// Pushes values still held in bound controls into the current DataRow, so the base
				// save works on the edited values.
				if (bsFA_DisposalWay != null) bsFA_DisposalWay.EndEdit();
			}
			return IsExecute;
		}

		#endregion

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.dsFA_DisposalWay = new System.Data.DataSet();
			this.dtFA_DisposalWay = new System.Data.DataTable();
			this.InDisposalWayID0 = new System.Data.DataColumn();
			this.DisposalWayID1 = new System.Data.DataColumn();
			this.DisposalWayName2 = new System.Data.DataColumn();
			this.ParentDisposalWayID3 = new System.Data.DataColumn();
			this.DoBillUser4 = new System.Data.DataColumn();
			this.DoBillDate5 = new System.Data.DataColumn();
			this.Remark6 = new System.Data.DataColumn();
			this.bsFA_DisposalWay = new System.Windows.Forms.BindingSource(this.components);
			this.xfLblDisposalWayID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxDisposalWayID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblDisposalWayName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBoxDisposalWayName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
			this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
			this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
			this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.pnlBaseInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsFA_DisposalWay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFA_DisposalWay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFA_DisposalWay)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBaseInfo
			// 
			this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
			this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
			this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
			this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
			this.pnlBaseInfo.Controls.Add(this.xfLblDisposalWayID);
			this.pnlBaseInfo.Controls.Add(this.xfTxtBoxDisposalWayID);
			this.pnlBaseInfo.Controls.Add(this.xfLblDisposalWayName);
			this.pnlBaseInfo.Controls.Add(this.xfTxtBoxDisposalWayName);
			this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
			this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
			this.pnlBaseInfo.Size = new System.Drawing.Size(552, 203);
			// 
			// dsFA_DisposalWay
			// 
			this.dsFA_DisposalWay.DataSetName = "dsFA_DisposalWay";
			this.dsFA_DisposalWay.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_DisposalWay});
			// 
			// dtFA_DisposalWay
			// 
			this.dtFA_DisposalWay.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDisposalWayID0,
            this.DisposalWayID1,
            this.DisposalWayName2,
            this.ParentDisposalWayID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
			this.dtFA_DisposalWay.TableName = "FA_DisposalWay";
			// 
			// InDisposalWayID0
			// 
			this.InDisposalWayID0.ColumnName = "InDisposalWayID";
			// 
			// DisposalWayID1
			// 
			this.DisposalWayID1.ColumnName = "DisposalWayID";
			this.DisposalWayID1.DefaultValue = "";
			// 
			// DisposalWayName2
			// 
			this.DisposalWayName2.ColumnName = "DisposalWayName";
			this.DisposalWayName2.DefaultValue = "";
			// 
			// ParentDisposalWayID3
			// 
			this.ParentDisposalWayID3.ColumnName = "ParentDisposalWayID";
			this.ParentDisposalWayID3.DataType = typeof(int);
			this.ParentDisposalWayID3.DefaultValue = 0;
			// 
			// DoBillUser4
			// 
			this.DoBillUser4.ColumnName = "DoBillUser";
			// 
			// DoBillDate5
			// 
			this.DoBillDate5.ColumnName = "DoBillDate";
			this.DoBillDate5.DataType = typeof(System.DateTime);
			// 
			// Remark6
			// 
			this.Remark6.ColumnName = "Remark";
			this.Remark6.DefaultValue = "";
			// 
			// bsFA_DisposalWay
			// 
			this.bsFA_DisposalWay.DataMember = "FA_DisposalWay";
			this.bsFA_DisposalWay.DataSource = this.dsFA_DisposalWay;
			// 
			// xfLblDisposalWayID
			// 
			this.xfLblDisposalWayID.Location = new System.Drawing.Point(53, 34);
			this.xfLblDisposalWayID.Name = "xfLblDisposalWayID";
			this.xfLblDisposalWayID.Size = new System.Drawing.Size(77, 19);
			this.xfLblDisposalWayID.TabIndex = 1;
			this.xfLblDisposalWayID.Text = "处置方式编号";
			this.xfLblDisposalWayID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxDisposalWayID
			// 
			this.xfTxtBoxDisposalWayID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_DisposalWay, "InDisposalWayID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBoxDisposalWayID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_DisposalWay, "DisposalWayID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBoxDisposalWayID.Location = new System.Drawing.Point(134, 34);
			this.xfTxtBoxDisposalWayID.MaxLength = 30;
			this.xfTxtBoxDisposalWayID.Name = "xfTxtBoxDisposalWayID";
			this.xfTxtBoxDisposalWayID.Size = new System.Drawing.Size(164, 21);
			this.xfTxtBoxDisposalWayID.TabIndex = 0;
			// 
			// xfLblDisposalWayName
			// 
			this.xfLblDisposalWayName.ForeColor = System.Drawing.Color.Blue;
			this.xfLblDisposalWayName.Location = new System.Drawing.Point(51, 67);
			this.xfLblDisposalWayName.Name = "xfLblDisposalWayName";
			this.xfLblDisposalWayName.Size = new System.Drawing.Size(79, 19);
			this.xfLblDisposalWayName.TabIndex = 2;
			this.xfLblDisposalWayName.Text = "处置方式名称";
			this.xfLblDisposalWayName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBoxDisposalWayName
			// 
			this.xfTxtBoxDisposalWayName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_DisposalWay, "DisposalWayName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBoxDisposalWayName.Location = new System.Drawing.Point(134, 66);
			this.xfTxtBoxDisposalWayName.MaxLength = 10;
			this.xfTxtBoxDisposalWayName.Name = "xfTxtBoxDisposalWayName";
			this.xfTxtBoxDisposalWayName.Size = new System.Drawing.Size(368, 21);
			this.xfTxtBoxDisposalWayName.TabIndex = 1;
			// 
			// xfLblRemark
			// 
			this.xfLblRemark.Location = new System.Drawing.Point(90, 98);
			this.xfLblRemark.Name = "xfLblRemark";
			this.xfLblRemark.Size = new System.Drawing.Size(41, 19);
			this.xfLblRemark.TabIndex = 6;
			this.xfLblRemark.Text = "备注";
			this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfMulTxtBoxRemark
			// 
			this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_DisposalWay, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(134, 98);
			this.xfMulTxtBoxRemark.MaxLength = 100;
			this.xfMulTxtBoxRemark.Multiline = true;
			this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
			this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(368, 37);
			this.xfMulTxtBoxRemark.TabIndex = 2;
			// 
			// xfDatTimPicDoBillDate
			// 
			this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_DisposalWay, "DoBillDate", true));
			this.xfDatTimPicDoBillDate.Enabled = false;
			this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(364, 147);
			this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
			this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(138, 21);
			this.xfDatTimPicDoBillDate.TabIndex = 4;
			this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
			// 
			// xfLblDoBillDate
			// 
			this.xfLblDoBillDate.Location = new System.Drawing.Point(304, 147);
			this.xfLblDoBillDate.Name = "xfLblDoBillDate";
			this.xfLblDoBillDate.Size = new System.Drawing.Size(56, 19);
			this.xfLblDoBillDate.TabIndex = 39;
			this.xfLblDoBillDate.Text = "制单日期";
			this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfTxtBtnDoBillUser
			// 
			this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.xfTxtBtnDoBillUser.BtnShow = true;
			this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_DisposalWay, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.xfTxtBtnDoBillUser.Enabled = false;
			this.xfTxtBtnDoBillUser.FunctionName = null;
			this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
			this.xfTxtBtnDoBillUser.IsMaxShow = true;
			this.xfTxtBtnDoBillUser.Key = 0;
			this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(134, 147);
			this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
			this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
			this.xfTxtBtnDoBillUser.objectIDValue = null;
			this.xfTxtBtnDoBillUser.ObjectName = "UserName";
			this.xfTxtBtnDoBillUser.objectNameValue = null;
			this.xfTxtBtnDoBillUser.ReadOnly = true;
			this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(164, 21);
			this.xfTxtBtnDoBillUser.TabIndex = 3;
			this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
			// 
			// xfLblDoBillUser
			// 
			this.xfLblDoBillUser.Location = new System.Drawing.Point(88, 147);
			this.xfLblDoBillUser.Name = "xfLblDoBillUser";
			this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 19);
			this.xfLblDoBillUser.TabIndex = 38;
			this.xfLblDoBillUser.Text = "制单人";
			this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FA_DisposalWayView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(552, 228);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FA_DisposalWayView";
			this.TabText = "处置方式编辑";
			this.Text = "处置方式编辑";
			this.pnlBaseInfo.ResumeLayout(false);
			this.pnlBaseInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsFA_DisposalWay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFA_DisposalWay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFA_DisposalWay)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
