/*
 * A handheld form that moves goods from one barcode to another. The user enters an original
 * barcode and then a split barcode, by scanner Enter or the query buttons. Each code is decrypted
 * if SysParameter.IsEncrypt says so, then looked up with PDAUpDown.SplitGetGoodsInfo, and the
 * read-only boxes show the goods details and quantity. After each lookup, focus moves on to the
 * next step: the split barcode box, then the confirm button. The split reads both codes and
 * quantities back from the text boxes and sends them to PDAUpDown.SplitBarCode, so the boxes are
 * the only state the steps share.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace PDA
{
	public class frmCK_SplitView : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtBoxOriginalBarCode;
		private System.Windows.Forms.Label labelOriginalBarCode;
		private System.Windows.Forms.Label labelOriginalGoodsName;
		private System.Windows.Forms.Label labelOriginalUnitQty;
		private System.Windows.Forms.Label labelNewBarCode;
		private System.Windows.Forms.TextBox txtBoxNewBarCode;
		private System.Windows.Forms.Button btnSplit;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label labelNewUnitQty;
		private System.Windows.Forms.Label labelOriginalGoodsID;
		private System.Windows.Forms.Label labelOriginalModel;
		private System.Windows.Forms.Label labelOriginalSpec;
		private System.Windows.Forms.Label labelNewGoodsName;
		private System.Windows.Forms.Label labelNewGoodsID;
		private System.Windows.Forms.Label labelNewModel;
		private System.Windows.Forms.Label labelNewSpec;
		private System.Windows.Forms.TextBox textBoxOriginalGoodsName;
		private System.Windows.Forms.TextBox textBoxOriginalGoodsID;
		private System.Windows.Forms.TextBox textBoxOriginalModel;
		private System.Windows.Forms.TextBox textBoxOriginalSpec;
		private System.Windows.Forms.TextBox textBoxOriginalUnitQty;
		private System.Windows.Forms.TextBox textBoxNewGoodsName;
		private System.Windows.Forms.TextBox textBoxNewGoodsID;
		private System.Windows.Forms.TextBox textBoxNewModel;
		private System.Windows.Forms.TextBox textBoxNewSpec;
		private System.Windows.Forms.TextBox textBoxNewUnitQty;
		private System.Windows.Forms.Button btnOriginalBarCode;
		private System.Windows.Forms.Button btnNewBarCode;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// The soft keyboard shown by frmCK_SplitView_GotFocus; this form only ever sets it to
		/// enabled, never back.
		/// </summary>
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		/// <summary>
		/// InitializeComponent does not assign this, so Dispose's null check skips it unless other
		/// code sets it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCK_SplitView()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call and false from the finalizer, when
			// the managed components must not be touched.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.txtBoxOriginalBarCode = new System.Windows.Forms.TextBox();
			this.labelOriginalBarCode = new System.Windows.Forms.Label();
			this.labelOriginalGoodsName = new System.Windows.Forms.Label();
			this.labelOriginalUnitQty = new System.Windows.Forms.Label();
			this.labelNewBarCode = new System.Windows.Forms.Label();
			this.txtBoxNewBarCode = new System.Windows.Forms.TextBox();
			this.btnSplit = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.labelNewUnitQty = new System.Windows.Forms.Label();
			this.labelOriginalGoodsID = new System.Windows.Forms.Label();
			this.labelOriginalModel = new System.Windows.Forms.Label();
			this.labelOriginalSpec = new System.Windows.Forms.Label();
			this.labelNewGoodsName = new System.Windows.Forms.Label();
			this.labelNewGoodsID = new System.Windows.Forms.Label();
			this.labelNewModel = new System.Windows.Forms.Label();
			this.labelNewSpec = new System.Windows.Forms.Label();
			this.textBoxOriginalGoodsName = new System.Windows.Forms.TextBox();
			this.textBoxOriginalGoodsID = new System.Windows.Forms.TextBox();
			this.textBoxOriginalModel = new System.Windows.Forms.TextBox();
			this.textBoxOriginalSpec = new System.Windows.Forms.TextBox();
			this.textBoxOriginalUnitQty = new System.Windows.Forms.TextBox();
			this.textBoxNewGoodsName = new System.Windows.Forms.TextBox();
			this.textBoxNewGoodsID = new System.Windows.Forms.TextBox();
			this.textBoxNewModel = new System.Windows.Forms.TextBox();
			this.textBoxNewSpec = new System.Windows.Forms.TextBox();
			this.textBoxNewUnitQty = new System.Windows.Forms.TextBox();
			this.btnOriginalBarCode = new System.Windows.Forms.Button();
			this.btnNewBarCode = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtBoxOriginalBarCode
			// 
			this.txtBoxOriginalBarCode.Location = new System.Drawing.Point(71, 3);
			this.txtBoxOriginalBarCode.Name = "txtBoxOriginalBarCode";
			this.txtBoxOriginalBarCode.Size = new System.Drawing.Size(124, 23);
			this.txtBoxOriginalBarCode.TabIndex = 0;
			this.txtBoxOriginalBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginalBarCode_KeyDown);
			this.txtBoxOriginalBarCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginalBarCode_KeyUp);
			// 
			// labelOriginalBarCode
			// 
			this.labelOriginalBarCode.Location = new System.Drawing.Point(2, 6);
			this.labelOriginalBarCode.Name = "labelOriginalBarCode";
			this.labelOriginalBarCode.Size = new System.Drawing.Size(67, 20);
			this.labelOriginalBarCode.Text = "原始条码";
			this.labelOriginalBarCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelOriginalGoodsName
			// 
			this.labelOriginalGoodsName.Location = new System.Drawing.Point(2, 5);
			this.labelOriginalGoodsName.Name = "labelOriginalGoodsName";
			this.labelOriginalGoodsName.Size = new System.Drawing.Size(73, 20);
			this.labelOriginalGoodsName.Text = "货品名称";
			// 
			// labelOriginalUnitQty
			// 
			this.labelOriginalUnitQty.Location = new System.Drawing.Point(2, 32);
			this.labelOriginalUnitQty.Name = "labelOriginalUnitQty";
			this.labelOriginalUnitQty.Size = new System.Drawing.Size(67, 20);
			this.labelOriginalUnitQty.Text = "原始数量";
			this.labelOriginalUnitQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelNewBarCode
			// 
			this.labelNewBarCode.Location = new System.Drawing.Point(2, 57);
			this.labelNewBarCode.Name = "labelNewBarCode";
			this.labelNewBarCode.Size = new System.Drawing.Size(67, 20);
			this.labelNewBarCode.Text = "分割条码";
			this.labelNewBarCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtBoxNewBarCode
			// 
			this.txtBoxNewBarCode.Location = new System.Drawing.Point(71, 54);
			this.txtBoxNewBarCode.Name = "txtBoxNewBarCode";
			this.txtBoxNewBarCode.Size = new System.Drawing.Size(124, 23);
			this.txtBoxNewBarCode.TabIndex = 9;
			this.txtBoxNewBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxNewBarCode_KeyDown);
			this.txtBoxNewBarCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxNewBarCode_KeyUp);
			// 
			// btnSplit
			// 
			this.btnSplit.Location = new System.Drawing.Point(16, 4);
			this.btnSplit.Name = "btnSplit";
			this.btnSplit.Size = new System.Drawing.Size(72, 20);
			this.btnSplit.TabIndex = 13;
			this.btnSplit.Text = "确定";
			this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(147, 4);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 20);
			this.btnClose.TabIndex = 14;
			this.btnClose.Text = "退出";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// labelNewUnitQty
			// 
			this.labelNewUnitQty.Location = new System.Drawing.Point(2, 82);
			this.labelNewUnitQty.Name = "labelNewUnitQty";
			this.labelNewUnitQty.Size = new System.Drawing.Size(67, 20);
			this.labelNewUnitQty.Text = "分割数量";
			this.labelNewUnitQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelOriginalGoodsID
			// 
			this.labelOriginalGoodsID.Location = new System.Drawing.Point(2, 32);
			this.labelOriginalGoodsID.Name = "labelOriginalGoodsID";
			this.labelOriginalGoodsID.Size = new System.Drawing.Size(73, 20);
			this.labelOriginalGoodsID.Text = "货品编号";
			// 
			// labelOriginalModel
			// 
			this.labelOriginalModel.Location = new System.Drawing.Point(2, 58);
			this.labelOriginalModel.Name = "labelOriginalModel";
			this.labelOriginalModel.Size = new System.Drawing.Size(73, 20);
			this.labelOriginalModel.Text = "型号";
			// 
			// labelOriginalSpec
			// 
			this.labelOriginalSpec.Location = new System.Drawing.Point(2, 82);
			this.labelOriginalSpec.Name = "labelOriginalSpec";
			this.labelOriginalSpec.Size = new System.Drawing.Size(73, 20);
			this.labelOriginalSpec.Text = "规格";
			// 
			// labelNewGoodsName
			// 
			this.labelNewGoodsName.Location = new System.Drawing.Point(2, 4);
			this.labelNewGoodsName.Name = "labelNewGoodsName";
			this.labelNewGoodsName.Size = new System.Drawing.Size(65, 20);
			this.labelNewGoodsName.Text = "货品名称";
			// 
			// labelNewGoodsID
			// 
			this.labelNewGoodsID.Location = new System.Drawing.Point(2, 31);
			this.labelNewGoodsID.Name = "labelNewGoodsID";
			this.labelNewGoodsID.Size = new System.Drawing.Size(65, 20);
			this.labelNewGoodsID.Text = "货品编号";
			// 
			// labelNewModel
			// 
			this.labelNewModel.Location = new System.Drawing.Point(2, 55);
			this.labelNewModel.Name = "labelNewModel";
			this.labelNewModel.Size = new System.Drawing.Size(65, 20);
			this.labelNewModel.Text = "型号";
			// 
			// labelNewSpec
			// 
			this.labelNewSpec.Location = new System.Drawing.Point(2, 81);
			this.labelNewSpec.Name = "labelNewSpec";
			this.labelNewSpec.Size = new System.Drawing.Size(65, 20);
			this.labelNewSpec.Text = "规格";
			// 
			// textBoxOriginalGoodsName
			// 
			this.textBoxOriginalGoodsName.Enabled = false;
			this.textBoxOriginalGoodsName.Location = new System.Drawing.Point(68, 1);
			this.textBoxOriginalGoodsName.Name = "textBoxOriginalGoodsName";
			this.textBoxOriginalGoodsName.ReadOnly = true;
			this.textBoxOriginalGoodsName.Size = new System.Drawing.Size(140, 23);
			this.textBoxOriginalGoodsName.TabIndex = 0;
			this.textBoxOriginalGoodsName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginalBarCode_KeyDown);
			// 
			// textBoxOriginalGoodsID
			// 
			this.textBoxOriginalGoodsID.Enabled = false;
			this.textBoxOriginalGoodsID.Location = new System.Drawing.Point(68, 27);
			this.textBoxOriginalGoodsID.Name = "textBoxOriginalGoodsID";
			this.textBoxOriginalGoodsID.ReadOnly = true;
			this.textBoxOriginalGoodsID.Size = new System.Drawing.Size(140, 23);
			this.textBoxOriginalGoodsID.TabIndex = 0;
			this.textBoxOriginalGoodsID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginalBarCode_KeyDown);
			// 
			// textBoxOriginalModel
			// 
			this.textBoxOriginalModel.Enabled = false;
			this.textBoxOriginalModel.Location = new System.Drawing.Point(68, 52);
			this.textBoxOriginalModel.Name = "textBoxOriginalModel";
			this.textBoxOriginalModel.ReadOnly = true;
			this.textBoxOriginalModel.Size = new System.Drawing.Size(140, 23);
			this.textBoxOriginalModel.TabIndex = 0;
			this.textBoxOriginalModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginalBarCode_KeyDown);
			// 
			// textBoxOriginalSpec
			// 
			this.textBoxOriginalSpec.Enabled = false;
			this.textBoxOriginalSpec.Location = new System.Drawing.Point(68, 77);
			this.textBoxOriginalSpec.Name = "textBoxOriginalSpec";
			this.textBoxOriginalSpec.ReadOnly = true;
			this.textBoxOriginalSpec.Size = new System.Drawing.Size(140, 23);
			this.textBoxOriginalSpec.TabIndex = 0;
			this.textBoxOriginalSpec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginalBarCode_KeyDown);
			// 
			// textBoxOriginalUnitQty
			// 
			this.textBoxOriginalUnitQty.Enabled = false;
			this.textBoxOriginalUnitQty.Location = new System.Drawing.Point(71, 29);
			this.textBoxOriginalUnitQty.Name = "textBoxOriginalUnitQty";
			this.textBoxOriginalUnitQty.ReadOnly = true;
			this.textBoxOriginalUnitQty.Size = new System.Drawing.Size(124, 23);
			this.textBoxOriginalUnitQty.TabIndex = 0;
			this.textBoxOriginalUnitQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginalBarCode_KeyDown);
			// 
			// textBoxNewGoodsName
			// 
			this.textBoxNewGoodsName.Enabled = false;
			this.textBoxNewGoodsName.Location = new System.Drawing.Point(68, 1);
			this.textBoxNewGoodsName.Name = "textBoxNewGoodsName";
			this.textBoxNewGoodsName.ReadOnly = true;
			this.textBoxNewGoodsName.Size = new System.Drawing.Size(153, 23);
			this.textBoxNewGoodsName.TabIndex = 9;
			this.textBoxNewGoodsName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxNewBarCode_KeyDown);
			// 
			// textBoxNewGoodsID
			// 
			this.textBoxNewGoodsID.Enabled = false;
			this.textBoxNewGoodsID.Location = new System.Drawing.Point(68, 26);
			this.textBoxNewGoodsID.Name = "textBoxNewGoodsID";
			this.textBoxNewGoodsID.ReadOnly = true;
			this.textBoxNewGoodsID.Size = new System.Drawing.Size(153, 23);
			this.textBoxNewGoodsID.TabIndex = 9;
			this.textBoxNewGoodsID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxNewBarCode_KeyDown);
			// 
			// textBoxNewModel
			// 
			this.textBoxNewModel.Enabled = false;
			this.textBoxNewModel.Location = new System.Drawing.Point(68, 51);
			this.textBoxNewModel.Name = "textBoxNewModel";
			this.textBoxNewModel.ReadOnly = true;
			this.textBoxNewModel.Size = new System.Drawing.Size(153, 23);
			this.textBoxNewModel.TabIndex = 9;
			this.textBoxNewModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxNewBarCode_KeyDown);
			// 
			// textBoxNewSpec
			// 
			this.textBoxNewSpec.Enabled = false;
			this.textBoxNewSpec.Location = new System.Drawing.Point(68, 77);
			this.textBoxNewSpec.Name = "textBoxNewSpec";
			this.textBoxNewSpec.ReadOnly = true;
			this.textBoxNewSpec.Size = new System.Drawing.Size(153, 23);
			this.textBoxNewSpec.TabIndex = 9;
			this.textBoxNewSpec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxNewBarCode_KeyDown);
			// 
			// textBoxNewUnitQty
			// 
			this.textBoxNewUnitQty.Enabled = false;
			this.textBoxNewUnitQty.Location = new System.Drawing.Point(71, 79);
			this.textBoxNewUnitQty.Name = "textBoxNewUnitQty";
			this.textBoxNewUnitQty.ReadOnly = true;
			this.textBoxNewUnitQty.Size = new System.Drawing.Size(124, 23);
			this.textBoxNewUnitQty.TabIndex = 9;
			this.textBoxNewUnitQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxNewBarCode_KeyDown);
			// 
			// btnOriginalBarCode
			// 
			this.btnOriginalBarCode.Location = new System.Drawing.Point(196, 2);
			this.btnOriginalBarCode.Name = "btnOriginalBarCode";
			this.btnOriginalBarCode.Size = new System.Drawing.Size(37, 23);
			this.btnOriginalBarCode.TabIndex = 23;
			this.btnOriginalBarCode.Text = "查询";
			this.btnOriginalBarCode.Click += new System.EventHandler(this.btnOriginalBarCode_Click);
			// 
			// btnNewBarCode
			// 
			this.btnNewBarCode.Location = new System.Drawing.Point(196, 54);
			this.btnNewBarCode.Name = "btnNewBarCode";
			this.btnNewBarCode.Size = new System.Drawing.Size(37, 23);
			this.btnNewBarCode.TabIndex = 24;
			this.btnNewBarCode.Text = "查询";
			this.btnNewBarCode.Click += new System.EventHandler(this.btnNewBarCode_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 108);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(638, 319);
			this.tabControl1.TabIndex = 38;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.textBoxOriginalModel);
			this.tabPage1.Controls.Add(this.textBoxOriginalGoodsName);
			this.tabPage1.Controls.Add(this.textBoxOriginalGoodsID);
			this.tabPage1.Controls.Add(this.textBoxOriginalSpec);
			this.tabPage1.Controls.Add(this.labelOriginalSpec);
			this.tabPage1.Controls.Add(this.labelOriginalModel);
			this.tabPage1.Controls.Add(this.labelOriginalGoodsID);
			this.tabPage1.Controls.Add(this.labelOriginalGoodsName);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(630, 290);
			this.tabPage1.Text = "原始条码货品";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.textBoxNewGoodsName);
			this.tabPage2.Controls.Add(this.labelNewModel);
			this.tabPage2.Controls.Add(this.labelNewGoodsID);
			this.tabPage2.Controls.Add(this.labelNewGoodsName);
			this.tabPage2.Controls.Add(this.textBoxNewSpec);
			this.tabPage2.Controls.Add(this.textBoxNewGoodsID);
			this.tabPage2.Controls.Add(this.labelNewSpec);
			this.tabPage2.Controls.Add(this.textBoxNewModel);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(630, 290);
			this.tabPage2.Text = "分割条码货品";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtBoxOriginalBarCode);
			this.panel1.Controls.Add(this.labelOriginalUnitQty);
			this.panel1.Controls.Add(this.btnNewBarCode);
			this.panel1.Controls.Add(this.labelNewBarCode);
			this.panel1.Controls.Add(this.btnOriginalBarCode);
			this.panel1.Controls.Add(this.labelNewUnitQty);
			this.panel1.Controls.Add(this.textBoxOriginalUnitQty);
			this.panel1.Controls.Add(this.labelOriginalBarCode);
			this.panel1.Controls.Add(this.textBoxNewUnitQty);
			this.panel1.Controls.Add(this.txtBoxNewBarCode);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(638, 108);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnClose);
			this.panel2.Controls.Add(this.btnSplit);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 427);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(638, 28);
			// 
			// frmCK_SplitView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "frmCK_SplitView";
			this.Text = "分割货品";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmCK_SplitView_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Lets a barcode typed by hand be looked up without pressing Enter; it runs the same
		/// lookup a scan does.
		/// </summary>
		private void btnOriginalBarCode_Click(object sender, System.EventArgs e)
		{
			GetOriginalBarCode();
		}

		private void txtBoxOriginalBarCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
				return;
			// Scanners may send Enter on key down or key up. SysParameter.BarCodeInPut picks one,
			// so a single scan starts only one lookup.
			if (SysParameter.BarCodeInPut.Equals("KeyUp"))
				GetOriginalBarCode();
		}

		/// <summary>
		/// Also attached to KeyDown on the original detail boxes, but those are disabled and
		/// read-only.
		/// </summary>
		private void txtBoxOriginalBarCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
				return;
			if (SysParameter.BarCodeInPut.Equals("KeyDown"))
				GetOriginalBarCode();
		}

		/// <summary>
		/// Rejects an empty code and refocuses the input. Otherwise it decrypts if needed and looks
		/// up the goods. On success it fills the original detail boxes and moves focus to the split
		/// barcode box so the next scan lands there. On a failed lookup it clears only the barcode
		/// box, not the detail boxes.
		/// </summary>
		private void GetOriginalBarCode()
		{
			if(txtBoxOriginalBarCode.Text=="")
			{
				MessageBox.Show("原始条码不能为空");
				txtBoxOriginalBarCode.Focus();
			}
			else
			{
				#region 解密条码
				// Any exception from decryption is read as the code not being encrypted; the user
				// is told and the box is cleared for a rescan.
				try
				{
					// The decrypted text replaces the box contents, so the lookup and the later
					// split both use the decrypted code.
					if( QConvert.ToBoolean(SysParameter.IsEncrypt))
					
						txtBoxOriginalBarCode.Text = EncryptDecrypt.Decrypt(txtBoxOriginalBarCode.Text);
					
				}
				catch(Exception)
				{
					MessageBox.Show("此类条码未加密，请去除系统设置中的‘采集加密条码’选项。");
					txtBoxOriginalBarCode.Text="";
					txtBoxOriginalBarCode.Focus();
					return;
				}
				#endregion

				#region 查询原始条码资料
				DataTable dt=new DataTable();
				dt = PDAUpDown.SplitGetGoodsInfo(txtBoxOriginalBarCode.Text);
				// A null table and an empty table both count as an unknown barcode. When there are
				// several rows, only the first is used.
				if(dt==null || dt.Rows.Count<=0)
				{
					MessageBox.Show("系统中不存在此条码。");
					txtBoxOriginalBarCode.Text="";
					txtBoxOriginalBarCode.Focus();
				}
				else
				{
					// The column names must match the table SplitGetGoodsInfo returns; DataRow's
					// indexer throws if one is missing, and nothing here catches it.
					textBoxOriginalGoodsName.Text		= QConvert.ToString(dt.Rows[0]["GoodsName"]);
					textBoxOriginalGoodsID.Text			= QConvert.ToString(dt.Rows[0]["GoodsID"]);
					textBoxOriginalModel.Text			= QConvert.ToString(dt.Rows[0]["Model"]);
					textBoxOriginalSpec.Text			= QConvert.ToString(dt.Rows[0]["Spec"]);
					// The split sends this formatted text back through QConvert.ToDecimal, so
					// SysParameter.FormatNumber has to give text that parses back as a number.
					textBoxOriginalUnitQty.Text			= QConvert.ToFormatNumber(QConvert.ToDecimal(dt.Rows[0]["Quantity"]),SysParameter.FormatNumber);			

					txtBoxNewBarCode.Focus();
				}
				#endregion
			}

		}

		/// <summary>
		/// Manual counterpart to the Enter handlers for the split barcode.
		/// </summary>
		private void btnNewBarCode_Click(object sender, System.EventArgs e)
		{
			GetNewBarCode();
		}

		private void txtBoxNewBarCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// In KeyUp mode this hands off to the KeyDown handler, which checks for Enter itself.
			if(SysParameter.BarCodeInPut.Equals("KeyUp"))
				txtBoxNewBarCode_KeyDown(sender,e);
		}

		/// <summary>
		/// Reached directly on key down and through txtBoxNewBarCode_KeyUp; any key other than
		/// Enter is ignored.
		/// </summary>
		private void txtBoxNewBarCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode != Keys.Enter) return;
			GetNewBarCode();
		}

		/// <summary>
		/// Does the same steps as GetOriginalBarCode for the split barcode. A failed lookup tells
		/// the user to generate and print the barcode first. On success focus goes to the confirm
		/// button, so the operator can finish without moving to another box.
		/// </summary>
		private void GetNewBarCode()
		{
			if(txtBoxNewBarCode.Text=="")
			{
				MessageBox.Show("分割条码不能为空");
				txtBoxOriginalBarCode.Focus();
			}
			else
			{
				#region 查询分割条码资料

				DataTable dt=new DataTable();
				try
				{
					if( QConvert.ToBoolean(SysParameter.IsEncrypt))
						txtBoxNewBarCode.Text = EncryptDecrypt.Decrypt(txtBoxNewBarCode.Text);
				}
				catch(Exception)
				{
					MessageBox.Show("此类条码未加密，请去除系统设置中的‘采集加密条码’选项。");
					txtBoxNewBarCode.Text="";
					txtBoxNewBarCode.Focus();
					return;
				}
				// Both barcodes go through the same lookup service, so the split code has to exist
				// in the system before it can receive goods.
				dt = PDAUpDown.SplitGetGoodsInfo(txtBoxNewBarCode.Text);
				if(dt==null || dt.Rows.Count<=0)
				{
					MessageBox.Show("系统中不存在此条码，请先生成打印条码。");
					txtBoxNewBarCode.Text="";
					txtBoxNewBarCode.Focus();
				}
				else
				{
					textBoxNewGoodsName.Text			= QConvert.ToString(dt.Rows[0]["GoodsName"]);
					textBoxNewGoodsID.Text				= QConvert.ToString(dt.Rows[0]["GoodsID"]);
					textBoxNewModel.Text				= QConvert.ToString(dt.Rows[0]["Model"]);
					textBoxNewSpec.Text					= QConvert.ToString(dt.Rows[0]["Spec"]);
					textBoxNewUnitQty.Text				= QConvert.ToFormatNumber(QConvert.ToDecimal(dt.Rows[0]["Quantity"]),SysParameter.FormatNumber);					
					btnSplit.Focus();
				}
				#endregion
			}

		}

		/// <summary>
		/// 分割货品
		/// </summary>
		private void btnSplit_Click(object sender, System.EventArgs e)
		{
			// A filled name box means that barcode was looked up. The split runs only when both
			// barcodes and both lookups have filled their boxes.
			if(txtBoxOriginalBarCode.Text.Trim().Length==0)
			{
				MessageBox.Show("原始货品条码不能为空");
			}
			else if(textBoxOriginalGoodsName.Text.Trim().Length==0)
			{
				MessageBox.Show("原始货品名称不能为空");
			}
			else if(textBoxOriginalUnitQty.Text.Trim().Length==0)
			{
				// The quantity boxes are read-only, so only a successful lookup can fill them; an
				// empty one means that lookup never finished.
				MessageBox.Show("原始单位数量不能为空");
			}
			else if(txtBoxNewBarCode.Text.Trim().Length==0)
			{
				MessageBox.Show("分割货品条码不能为空");
			}
			else if(textBoxNewGoodsName.Text.Trim().Length==0)
			{
				MessageBox.Show("分割货品名称不能为空");
			}
			else if(textBoxNewUnitQty.Text.Trim().Length==0)
			{
				MessageBox.Show("分割单位数量不能为空");
			}
			else
			{
				#region 确认分割
				// Button1 makes Yes the default answer.
				if(MessageBox.Show("确定要分割吗?","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.No)
					return;
				#endregion

				#region 保存分割货品条码
				try
				{
					// The button stays disabled during the server call so a second tap does not
					// send the split again.
					this.btnSplit.Enabled=false;
					// The quantities are parsed back from the displayed, formatted text, not from
					// the lookup tables, so what the user saw is what gets sent.
					int i = PDAUpDown.SplitBarCode(txtBoxOriginalBarCode.Text.Trim(), QConvert.ToDecimal(textBoxOriginalUnitQty.Text), txtBoxNewBarCode.Text.Trim(),QConvert.ToDecimal(textBoxNewUnitQty.Text));
					// A positive return value counts as success. Fields are cleared only then, so
					// after an exception the same data can be sent again.
					if(i>0)
					{
						MessageBox.Show("分割货品成功。");
                      
						// Starting from the form reaches both panels and both tab pages. Both
						// barcodes and all details are cleared, so another split needs both
						// lookups again.
						ClearTextBoxes(this);
						btnSplit.Enabled=true;
						txtBoxOriginalBarCode.Focus();
                      
					}
					else
					{
						// A zero or negative result leaves every box filled, so the user can retry
						// with the same data.
						MessageBox.Show("分割货品失败。");
						btnSplit.Enabled=true;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
					btnSplit.Enabled=true;
				}
				#endregion
			}
		}

		/// <summary>
		/// Walks the whole control tree depth first. Labels, buttons and panels are recursed into;
		/// only exact TextBox controls get their text reset.
		/// </summary>
		private void ClearTextBoxes(Control parent)
		{
			foreach(Control ctrl in parent.Controls)
			{
				// This matches the exact type name, so a TextBox subclass is searched for children
				// instead of being cleared. The read-only detail boxes are cleared too.
				if(ctrl.GetType().Name.Equals("TextBox"))
					ctrl.Text="";
				else
					ClearTextBoxes(ctrl);
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes with no confirmation; any looked-up data not yet split is discarded.
			this.Close();
		}

		/// <summary>
		/// The sender is ignored, so the same handler serves every hooked text box.
		/// </summary>
		private void frmCK_SplitView_GotFocus(object sender, System.EventArgs e)
		{
			// Shows the soft keyboard whenever a hooked TextBox gets focus.
			inputPanel1.Enabled=true;
		}

		/// <summary>
		/// Walks nested containers so text boxes inside the panels and tab pages also get the
		/// GotFocus hook.
		/// </summary>
		private void NewMethod(Control controls)
		{
			// Recursion depth follows how deep the containers are nested: form, panel or tab
			// control, tab page, then text box.
			foreach(Control ctl in controls.Controls)
			{
				if(ctl.GetType().Name=="TextBox")
					(ctl as TextBox).GotFocus+=new EventHandler(this.frmCK_SplitView_GotFocus);
				else
					NewMethod(ctl);
			}
		}

		private void frmCK_SplitView_Load(object sender, System.EventArgs e)
		{
			// This is a case-sensitive string compare, so only the exact text "True" turns the
			// keyboard hook on.
			if(SysParameter.IsShowInputPanel =="True")
			{
				// Top-level children here are the panels and the tab control, so the text boxes
				// are reached through NewMethod.
				foreach(Control controls in this.Controls)
				{
					// Text boxes placed straight on the form would be hooked here; those inside
					// panels and tab pages are reached through NewMethod.
					if(controls.GetType().Name =="TextBox")
						(controls as TextBox).GotFocus+=new EventHandler(this.frmCK_SplitView_GotFocus);
					else
						//控制容器内的
						NewMethod(controls);
				}
			}

		}

	}
}
