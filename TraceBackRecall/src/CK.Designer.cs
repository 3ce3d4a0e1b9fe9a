using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TraceBackRecall
{
    public partial class CK : UserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer 生成的代码

        /// <summary> 
        /// 设计器支持所必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK));
            this.xfPanView = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.navigationPictureBox8 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor17 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox2 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor6 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor1 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox1 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor2 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox4 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox6 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox9 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor26 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor5 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor4 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox7 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.navigationPictureBox3 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfLableColor7 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor3 = new TraceBackRecall.xfLableColor(this.components);
            this.navigationPictureBox5 = new TraceBackRecall.NavigationPictureBox(this.components);
            this.xfPictureBox9 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanList = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblStorageOutBillNotEqual = new TraceBackRecall.xfLableColor(this.components);
            this.xfLblStorageInBillNotEqual = new TraceBackRecall.xfLableColor(this.components);
            this.xflblOverTip = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox19 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox4 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox3 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox18 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor25 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox12 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor19 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor18 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox10 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor20 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox16 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox5 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor21 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox17 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox11 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor23 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor24 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox15 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor8 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor9 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor10 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox14 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox7 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor13 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox13 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor14 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox2 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBox6 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfLableColor22 = new TraceBackRecall.xfLableColor(this.components);
            this.xfLableColor16 = new TraceBackRecall.xfLableColor(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPanView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).BeginInit();
            this.xfPanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanView
            // 
            this.xfPanView.BackColor = System.Drawing.Color.White;
            this.xfPanView.Controls.Add(this.navigationPictureBox8);
            this.xfPanView.Controls.Add(this.xfLableColor17);
            this.xfPanView.Controls.Add(this.navigationPictureBox2);
            this.xfPanView.Controls.Add(this.xfLableColor6);
            this.xfPanView.Controls.Add(this.xfLableColor1);
            this.xfPanView.Controls.Add(this.navigationPictureBox1);
            this.xfPanView.Controls.Add(this.xfLableColor2);
            this.xfPanView.Controls.Add(this.navigationPictureBox4);
            this.xfPanView.Controls.Add(this.navigationPictureBox6);
            this.xfPanView.Controls.Add(this.navigationPictureBox9);
            this.xfPanView.Controls.Add(this.xfLableColor26);
            this.xfPanView.Controls.Add(this.xfLableColor5);
            this.xfPanView.Controls.Add(this.xfLableColor4);
            this.xfPanView.Controls.Add(this.navigationPictureBox7);
            this.xfPanView.Controls.Add(this.navigationPictureBox3);
            this.xfPanView.Controls.Add(this.xfLableColor7);
            this.xfPanView.Controls.Add(this.xfLableColor3);
            this.xfPanView.Controls.Add(this.navigationPictureBox5);
            this.xfPanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanView.Location = new System.Drawing.Point(0, 0);
            this.xfPanView.Name = "xfPanView";
            this.xfPanView.Size = new System.Drawing.Size(614, 520);
            this.xfPanView.TabIndex = 44;
            // 
            // navigationPictureBox8
            // 
            this.navigationPictureBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox8.BillTypeID = 0;
            this.navigationPictureBox8.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox8.Image")));
            this.navigationPictureBox8.Location = new System.Drawing.Point(445, 81);
            this.navigationPictureBox8.Name = "navigationPictureBox8";
            this.navigationPictureBox8.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox8.TabIndex = 28;
            this.navigationPictureBox8.TabStop = false;
            this.navigationPictureBox8.Tag = "CK_StorageOutBillView";
            // 
            // xfLableColor17
            // 
            this.xfLableColor17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor17.AutoSize = true;
            this.xfLableColor17.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor17.BillTypeID = 0;
            this.xfLableColor17.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor17.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor17.FunctionID = "CK_StorageOutBillView";
            this.xfLableColor17.Location = new System.Drawing.Point(431, 145);
            this.xfLableColor17.Name = "xfLableColor17";
            this.xfLableColor17.Size = new System.Drawing.Size(96, 12);
            this.xfLableColor17.TabIndex = 27;
            this.xfLableColor17.Text = "销售发货出库单";
            // 
            // navigationPictureBox2
            // 
            this.navigationPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox2.BillTypeID = 0;
            this.navigationPictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox2.Image")));
            this.navigationPictureBox2.Location = new System.Drawing.Point(280, 81);
            this.navigationPictureBox2.Name = "navigationPictureBox2";
            this.navigationPictureBox2.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.navigationPictureBox2.TabIndex = 26;
            this.navigationPictureBox2.TabStop = false;
            this.navigationPictureBox2.Tag = "CK_StorageInBillView";
            // 
            // xfLableColor6
            // 
            this.xfLableColor6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor6.AutoSize = true;
            this.xfLableColor6.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor6.BillTypeID = 0;
            this.xfLableColor6.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor6.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor6.FunctionID = "CK_StockTakeView";
            this.xfLableColor6.Location = new System.Drawing.Point(456, 265);
            this.xfLableColor6.Name = "xfLableColor6";
            this.xfLableColor6.Size = new System.Drawing.Size(44, 12);
            this.xfLableColor6.TabIndex = 21;
            this.xfLableColor6.Text = "盘点单";
            // 
            // xfLableColor1
            // 
            this.xfLableColor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor1.AutoSize = true;
            this.xfLableColor1.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor1.BillTypeID = 0;
            this.xfLableColor1.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor1.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor1.FunctionID = "CK_GoodsStockStatisticView";
            this.xfLableColor1.Location = new System.Drawing.Point(284, 265);
            this.xfLableColor1.Name = "xfLableColor1";
            this.xfLableColor1.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor1.TabIndex = 22;
            this.xfLableColor1.Text = "库存查询";
            // 
            // navigationPictureBox1
            // 
            this.navigationPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox1.BillTypeID = 0;
            this.navigationPictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox1.Image")));
            this.navigationPictureBox1.Location = new System.Drawing.Point(280, 199);
            this.navigationPictureBox1.Name = "navigationPictureBox1";
            this.navigationPictureBox1.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox1.TabIndex = 25;
            this.navigationPictureBox1.TabStop = false;
            this.navigationPictureBox1.Tag = "CK_GoodsStockStatisticView";
            // 
            // xfLableColor2
            // 
            this.xfLableColor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor2.AutoSize = true;
            this.xfLableColor2.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor2.BillTypeID = 0;
            this.xfLableColor2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor2.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor2.FunctionID = "CK_StorageInBillView";
            this.xfLableColor2.Location = new System.Drawing.Point(270, 146);
            this.xfLableColor2.Name = "xfLableColor2";
            this.xfLableColor2.Size = new System.Drawing.Size(96, 12);
            this.xfLableColor2.TabIndex = 23;
            this.xfLableColor2.Text = "采购收货入库单";
            // 
            // navigationPictureBox4
            // 
            this.navigationPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox4.BillTypeID = 0;
            this.navigationPictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox4.Image")));
            this.navigationPictureBox4.Location = new System.Drawing.Point(445, 199);
            this.navigationPictureBox4.Name = "navigationPictureBox4";
            this.navigationPictureBox4.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.navigationPictureBox4.TabIndex = 25;
            this.navigationPictureBox4.TabStop = false;
            this.navigationPictureBox4.Tag = "CK_StockTakeView";
            // 
            // navigationPictureBox6
            // 
            this.navigationPictureBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox6.BillTypeID = 0;
            this.navigationPictureBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox6.Image")));
            this.navigationPictureBox6.Location = new System.Drawing.Point(280, 313);
            this.navigationPictureBox6.Name = "navigationPictureBox6";
            this.navigationPictureBox6.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.navigationPictureBox6.TabIndex = 24;
            this.navigationPictureBox6.TabStop = false;
            this.navigationPictureBox6.Tag = "CK_CodeInfoView";
            // 
            // navigationPictureBox9
            // 
            this.navigationPictureBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox9.BillTypeID = 0;
            this.navigationPictureBox9.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox9.Image")));
            this.navigationPictureBox9.Location = new System.Drawing.Point(445, 313);
            this.navigationPictureBox9.Name = "navigationPictureBox9";
            this.navigationPictureBox9.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox9.TabIndex = 25;
            this.navigationPictureBox9.TabStop = false;
            this.navigationPictureBox9.Tag = "CK_DailyReceiveView";
            // 
            // xfLableColor26
            // 
            this.xfLableColor26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor26.AutoSize = true;
            this.xfLableColor26.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor26.BillTypeID = 0;
            this.xfLableColor26.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor26.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor26.FunctionID = "CK_DailyReceiveView";
            this.xfLableColor26.Location = new System.Drawing.Point(445, 379);
            this.xfLableColor26.Name = "xfLableColor26";
            this.xfLableColor26.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor26.TabIndex = 22;
            this.xfLableColor26.Text = "日常领用单";
            // 
            // xfLableColor5
            // 
            this.xfLableColor5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor5.AutoSize = true;
            this.xfLableColor5.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor5.BillTypeID = 0;
            this.xfLableColor5.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor5.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor5.FunctionID = "CK_TransferView";
            this.xfLableColor5.Location = new System.Drawing.Point(114, 265);
            this.xfLableColor5.Name = "xfLableColor5";
            this.xfLableColor5.Size = new System.Drawing.Size(57, 12);
            this.xfLableColor5.TabIndex = 23;
            this.xfLableColor5.Text = "调拨订单";
            // 
            // xfLableColor4
            // 
            this.xfLableColor4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor4.AutoSize = true;
            this.xfLableColor4.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor4.BillTypeID = 0;
            this.xfLableColor4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor4.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor4.FunctionID = "CK_CodeInfoView";
            this.xfLableColor4.Location = new System.Drawing.Point(259, 381);
            this.xfLableColor4.Name = "xfLableColor4";
            this.xfLableColor4.Size = new System.Drawing.Size(109, 12);
            this.xfLableColor4.TabIndex = 22;
            this.xfLableColor4.Text = "条码业务流向查询";
            // 
            // navigationPictureBox7
            // 
            this.navigationPictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigationPictureBox7.BillTypeID = 0;
            this.navigationPictureBox7.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox7.Image")));
            this.navigationPictureBox7.Location = new System.Drawing.Point(104, 313);
            this.navigationPictureBox7.Name = "navigationPictureBox7";
            this.navigationPictureBox7.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox7.TabIndex = 25;
            this.navigationPictureBox7.TabStop = false;
            this.navigationPictureBox7.Tag = "CK_StorageLossView";
            // 
            // navigationPictureBox3
            // 
            this.navigationPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox3.BillTypeID = 0;
            this.navigationPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox3.Image")));
            this.navigationPictureBox3.Location = new System.Drawing.Point(103, 81);
            this.navigationPictureBox3.Name = "navigationPictureBox3";
            this.navigationPictureBox3.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox3.TabIndex = 24;
            this.navigationPictureBox3.TabStop = false;
            this.navigationPictureBox3.Tag = "CK_ManufactureInBillView";
            // 
            // xfLableColor7
            // 
            this.xfLableColor7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor7.AutoSize = true;
            this.xfLableColor7.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor7.BillTypeID = 0;
            this.xfLableColor7.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor7.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor7.FunctionID = "CK_StorageLossView";
            this.xfLableColor7.Location = new System.Drawing.Point(115, 378);
            this.xfLableColor7.Name = "xfLableColor7";
            this.xfLableColor7.Size = new System.Drawing.Size(44, 12);
            this.xfLableColor7.TabIndex = 22;
            this.xfLableColor7.Text = "报损单";
            // 
            // xfLableColor3
            // 
            this.xfLableColor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLableColor3.AutoSize = true;
            this.xfLableColor3.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor3.BillTypeID = 0;
            this.xfLableColor3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLableColor3.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor3.FunctionID = "CK_ManufactureInBillView";
            this.xfLableColor3.Location = new System.Drawing.Point(100, 147);
            this.xfLableColor3.Name = "xfLableColor3";
            this.xfLableColor3.Size = new System.Drawing.Size(70, 12);
            this.xfLableColor3.TabIndex = 21;
            this.xfLableColor3.Text = "生产入库单";
            // 
            // navigationPictureBox5
            // 
            this.navigationPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.navigationPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.navigationPictureBox5.BillTypeID = 0;
            this.navigationPictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.navigationPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("navigationPictureBox5.Image")));
            this.navigationPictureBox5.Location = new System.Drawing.Point(103, 199);
            this.navigationPictureBox5.Name = "navigationPictureBox5";
            this.navigationPictureBox5.Size = new System.Drawing.Size(66, 58);
            this.navigationPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigationPictureBox5.TabIndex = 26;
            this.navigationPictureBox5.TabStop = false;
            this.navigationPictureBox5.Tag = "CK_TransferView";
            // 
            // xfPictureBox9
            // 
            this.xfPictureBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox9.BackgroundImage")));
            this.xfPictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPictureBox9.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPictureBox9.Key = 0;
            this.xfPictureBox9.Location = new System.Drawing.Point(614, 0);
            this.xfPictureBox9.Name = "xfPictureBox9";
            this.xfPictureBox9.Size = new System.Drawing.Size(6, 520);
            this.xfPictureBox9.TabIndex = 43;
            this.xfPictureBox9.TabStop = false;
            // 
            // xfPanList
            // 
            this.xfPanList.BackColor = System.Drawing.Color.White;
            this.xfPanList.Controls.Add(this.xfLblStorageOutBillNotEqual);
            this.xfPanList.Controls.Add(this.xfLblStorageInBillNotEqual);
            this.xfPanList.Controls.Add(this.xflblOverTip);
            this.xfPanList.Controls.Add(this.xfPictureBox19);
            this.xfPanList.Controls.Add(this.xfPictureBox4);
            this.xfPanList.Controls.Add(this.xfPictureBox3);
            this.xfPanList.Controls.Add(this.xfPictureBox18);
            this.xfPanList.Controls.Add(this.xfLableColor25);
            this.xfPanList.Controls.Add(this.xfPictureBox12);
            this.xfPanList.Controls.Add(this.xfLableColor19);
            this.xfPanList.Controls.Add(this.xfLableColor18);
            this.xfPanList.Controls.Add(this.xfPictureBox10);
            this.xfPanList.Controls.Add(this.xfLableColor20);
            this.xfPanList.Controls.Add(this.xfPictureBox16);
            this.xfPanList.Controls.Add(this.xfPictureBox5);
            this.xfPanList.Controls.Add(this.xfLableColor21);
            this.xfPanList.Controls.Add(this.xfPictureBox17);
            this.xfPanList.Controls.Add(this.xfPictureBox11);
            this.xfPanList.Controls.Add(this.xfLableColor23);
            this.xfPanList.Controls.Add(this.xfLableColor24);
            this.xfPanList.Controls.Add(this.xfPictureBox15);
            this.xfPanList.Controls.Add(this.xfLableColor8);
            this.xfPanList.Controls.Add(this.xfLableColor9);
            this.xfPanList.Controls.Add(this.xfLableColor10);
            this.xfPanList.Controls.Add(this.xfPictureBox14);
            this.xfPanList.Controls.Add(this.xfPictureBox7);
            this.xfPanList.Controls.Add(this.xfLableColor13);
            this.xfPanList.Controls.Add(this.xfPictureBox13);
            this.xfPanList.Controls.Add(this.xfLableColor14);
            this.xfPanList.Controls.Add(this.xfPictureBox2);
            this.xfPanList.Controls.Add(this.xfPictureBox6);
            this.xfPanList.Controls.Add(this.xfLableColor22);
            this.xfPanList.Controls.Add(this.xfLableColor16);
            this.xfPanList.Controls.Add(this.xfPictureBox1);
            this.xfPanList.Dock = System.Windows.Forms.DockStyle.Right;
            this.xfPanList.Location = new System.Drawing.Point(620, 0);
            this.xfPanList.Name = "xfPanList";
            this.xfPanList.Size = new System.Drawing.Size(200, 520);
            this.xfPanList.TabIndex = 29;
            // 
            // xfLblStorageOutBillNotEqual
            // 
            this.xfLblStorageOutBillNotEqual.AutoSize = true;
            this.xfLblStorageOutBillNotEqual.BackColor = System.Drawing.Color.Transparent;
            this.xfLblStorageOutBillNotEqual.BillTypeID = 0;
            this.xfLblStorageOutBillNotEqual.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLblStorageOutBillNotEqual.ForeColor = System.Drawing.Color.Black;
            this.xfLblStorageOutBillNotEqual.FunctionID = "CK_StorageOutBillNotEqualView";
            this.xfLblStorageOutBillNotEqual.Location = new System.Drawing.Point(56, 393);
            this.xfLblStorageOutBillNotEqual.Name = "xfLblStorageOutBillNotEqual";
            this.xfLblStorageOutBillNotEqual.Size = new System.Drawing.Size(101, 12);
            this.xfLblStorageOutBillNotEqual.TabIndex = 76;
            this.xfLblStorageOutBillNotEqual.Text = "出库数量不符提醒";
            this.xfLblStorageOutBillNotEqual.MouseLeave += new System.EventHandler(this.xfLblStorageOutBillNotEqual_MouseLeave);
            this.xfLblStorageOutBillNotEqual.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xfLblStorageOutBillNotEqual_MouseMove);
            // 
            // xfLblStorageInBillNotEqual
            // 
            this.xfLblStorageInBillNotEqual.AutoSize = true;
            this.xfLblStorageInBillNotEqual.BackColor = System.Drawing.Color.Transparent;
            this.xfLblStorageInBillNotEqual.BillTypeID = 0;
            this.xfLblStorageInBillNotEqual.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLblStorageInBillNotEqual.ForeColor = System.Drawing.Color.Black;
            this.xfLblStorageInBillNotEqual.FunctionID = "CK_StorageInBillNotEqualView";
            this.xfLblStorageInBillNotEqual.Location = new System.Drawing.Point(56, 371);
            this.xfLblStorageInBillNotEqual.Name = "xfLblStorageInBillNotEqual";
            this.xfLblStorageInBillNotEqual.Size = new System.Drawing.Size(101, 12);
            this.xfLblStorageInBillNotEqual.TabIndex = 75;
            this.xfLblStorageInBillNotEqual.Text = "入库数量不符提醒";
            this.xfLblStorageInBillNotEqual.MouseLeave += new System.EventHandler(this.xfLblStorageInBillNotEqual_MouseLeave);
            this.xfLblStorageInBillNotEqual.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xfLblStorageInBillNotEqual_MouseMove);
            // 
            // xflblOverTip
            // 
            this.xflblOverTip.AutoSize = true;
            this.xflblOverTip.BackColor = System.Drawing.Color.Transparent;
            this.xflblOverTip.BillTypeID = 0;
            this.xflblOverTip.Font = new System.Drawing.Font("新宋体", 9F);
            this.xflblOverTip.ForeColor = System.Drawing.Color.Black;
            this.xflblOverTip.FunctionID = "CK_GoodsOverDayTipView";
            this.xflblOverTip.Location = new System.Drawing.Point(56, 349);
            this.xflblOverTip.Name = "xflblOverTip";
            this.xflblOverTip.Size = new System.Drawing.Size(77, 12);
            this.xflblOverTip.TabIndex = 74;
            this.xflblOverTip.Text = "货品过期提醒";
            this.xflblOverTip.MouseLeave += new System.EventHandler(this.xflblOverTip_MouseLeave);
            this.xflblOverTip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xflblOverTip_MouseMove);
            // 
            // xfPictureBox19
            // 
            this.xfPictureBox19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox19.BackgroundImage")));
            this.xfPictureBox19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox19.Key = 0;
            this.xfPictureBox19.Location = new System.Drawing.Point(37, 348);
            this.xfPictureBox19.Name = "xfPictureBox19";
            this.xfPictureBox19.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox19.TabIndex = 72;
            this.xfPictureBox19.TabStop = false;
            // 
            // xfPictureBox4
            // 
            this.xfPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox4.BackgroundImage")));
            this.xfPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox4.Key = 0;
            this.xfPictureBox4.Location = new System.Drawing.Point(37, 392);
            this.xfPictureBox4.Name = "xfPictureBox4";
            this.xfPictureBox4.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox4.TabIndex = 68;
            this.xfPictureBox4.TabStop = false;
            // 
            // xfPictureBox3
            // 
            this.xfPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox3.BackgroundImage")));
            this.xfPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox3.Key = 0;
            this.xfPictureBox3.Location = new System.Drawing.Point(37, 370);
            this.xfPictureBox3.Name = "xfPictureBox3";
            this.xfPictureBox3.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox3.TabIndex = 69;
            this.xfPictureBox3.TabStop = false;
            // 
            // xfPictureBox18
            // 
            this.xfPictureBox18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox18.BackgroundImage")));
            this.xfPictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox18.Key = 0;
            this.xfPictureBox18.Location = new System.Drawing.Point(37, 282);
            this.xfPictureBox18.Name = "xfPictureBox18";
            this.xfPictureBox18.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox18.TabIndex = 67;
            this.xfPictureBox18.TabStop = false;
            // 
            // xfLableColor25
            // 
            this.xfLableColor25.AutoSize = true;
            this.xfLableColor25.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor25.BillTypeID = 0;
            this.xfLableColor25.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor25.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor25.FunctionID = "CK_StroageInAndOutDtlStaticsView";
            this.xfLableColor25.Location = new System.Drawing.Point(56, 283);
            this.xfLableColor25.Name = "xfLableColor25";
            this.xfLableColor25.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor25.TabIndex = 66;
            this.xfLableColor25.Text = "仓库出入库明细";
            // 
            // xfPictureBox12
            // 
            this.xfPictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox12.BackgroundImage")));
            this.xfPictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox12.Key = 0;
            this.xfPictureBox12.Location = new System.Drawing.Point(37, 260);
            this.xfPictureBox12.Name = "xfPictureBox12";
            this.xfPictureBox12.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox12.TabIndex = 65;
            this.xfPictureBox12.TabStop = false;
            // 
            // xfLableColor19
            // 
            this.xfLableColor19.AutoSize = true;
            this.xfLableColor19.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor19.BillTypeID = 0;
            this.xfLableColor19.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor19.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor19.FunctionID = "CK_StroageInAndOutStaticsView";
            this.xfLableColor19.Location = new System.Drawing.Point(56, 261);
            this.xfLableColor19.Name = "xfLableColor19";
            this.xfLableColor19.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor19.TabIndex = 64;
            this.xfLableColor19.Text = "仓库出入库统计";
            // 
            // xfLableColor18
            // 
            this.xfLableColor18.AutoSize = true;
            this.xfLableColor18.BackColor = System.Drawing.Color.White;
            this.xfLableColor18.BillTypeID = 0;
            this.xfLableColor18.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor18.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor18.FunctionID = "CK_StorageOutBillList";
            this.xfLableColor18.Location = new System.Drawing.Point(56, 85);
            this.xfLableColor18.Name = "xfLableColor18";
            this.xfLableColor18.Size = new System.Drawing.Size(113, 12);
            this.xfLableColor18.TabIndex = 62;
            this.xfLableColor18.Text = "销售发货出库单查询";
            // 
            // xfPictureBox10
            // 
            this.xfPictureBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox10.BackgroundImage")));
            this.xfPictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox10.Key = 0;
            this.xfPictureBox10.Location = new System.Drawing.Point(37, 84);
            this.xfPictureBox10.Name = "xfPictureBox10";
            this.xfPictureBox10.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox10.TabIndex = 63;
            this.xfPictureBox10.TabStop = false;
            // 
            // xfLableColor20
            // 
            this.xfLableColor20.AutoSize = true;
            this.xfLableColor20.BackColor = System.Drawing.Color.White;
            this.xfLableColor20.BillTypeID = 0;
            this.xfLableColor20.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor20.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor20.FunctionID = "CK_ManufactureInBillList";
            this.xfLableColor20.Location = new System.Drawing.Point(56, 41);
            this.xfLableColor20.Name = "xfLableColor20";
            this.xfLableColor20.Size = new System.Drawing.Size(89, 12);
            this.xfLableColor20.TabIndex = 46;
            this.xfLableColor20.Text = "生产入库单查询";
            // 
            // xfPictureBox16
            // 
            this.xfPictureBox16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox16.BackgroundImage")));
            this.xfPictureBox16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox16.Key = 0;
            this.xfPictureBox16.Location = new System.Drawing.Point(37, 128);
            this.xfPictureBox16.Name = "xfPictureBox16";
            this.xfPictureBox16.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox16.TabIndex = 58;
            this.xfPictureBox16.TabStop = false;
            // 
            // xfPictureBox5
            // 
            this.xfPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox5.BackgroundImage")));
            this.xfPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox5.Key = 0;
            this.xfPictureBox5.Location = new System.Drawing.Point(37, 194);
            this.xfPictureBox5.Name = "xfPictureBox5";
            this.xfPictureBox5.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox5.TabIndex = 61;
            this.xfPictureBox5.TabStop = false;
            // 
            // xfLableColor21
            // 
            this.xfLableColor21.AutoSize = true;
            this.xfLableColor21.BackColor = System.Drawing.Color.White;
            this.xfLableColor21.BillTypeID = 0;
            this.xfLableColor21.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor21.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor21.FunctionID = "CK_StorageInBillList";
            this.xfLableColor21.Location = new System.Drawing.Point(56, 63);
            this.xfLableColor21.Name = "xfLableColor21";
            this.xfLableColor21.Size = new System.Drawing.Size(113, 12);
            this.xfLableColor21.TabIndex = 44;
            this.xfLableColor21.Text = "采购收货入库单查询";
            // 
            // xfPictureBox17
            // 
            this.xfPictureBox17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox17.BackgroundImage")));
            this.xfPictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox17.Key = 0;
            this.xfPictureBox17.Location = new System.Drawing.Point(37, 326);
            this.xfPictureBox17.Name = "xfPictureBox17";
            this.xfPictureBox17.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox17.TabIndex = 59;
            this.xfPictureBox17.TabStop = false;
            // 
            // xfPictureBox11
            // 
            this.xfPictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox11.BackgroundImage")));
            this.xfPictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox11.Key = 0;
            this.xfPictureBox11.Location = new System.Drawing.Point(37, 304);
            this.xfPictureBox11.Name = "xfPictureBox11";
            this.xfPictureBox11.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox11.TabIndex = 57;
            this.xfPictureBox11.TabStop = false;
            // 
            // xfLableColor23
            // 
            this.xfLableColor23.AutoSize = true;
            this.xfLableColor23.BackColor = System.Drawing.Color.White;
            this.xfLableColor23.BillTypeID = 0;
            this.xfLableColor23.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor23.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor23.FunctionID = "CK_TransferList";
            this.xfLableColor23.Location = new System.Drawing.Point(56, 107);
            this.xfLableColor23.Name = "xfLableColor23";
            this.xfLableColor23.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor23.TabIndex = 45;
            this.xfLableColor23.Text = "调拨订单查询";
            // 
            // xfLableColor24
            // 
            this.xfLableColor24.AutoSize = true;
            this.xfLableColor24.BackColor = System.Drawing.Color.White;
            this.xfLableColor24.BillTypeID = 0;
            this.xfLableColor24.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor24.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor24.FunctionID = "CK_StockTakeList";
            this.xfLableColor24.Location = new System.Drawing.Point(56, 129);
            this.xfLableColor24.Name = "xfLableColor24";
            this.xfLableColor24.Size = new System.Drawing.Size(65, 12);
            this.xfLableColor24.TabIndex = 42;
            this.xfLableColor24.Text = "盘点单查询";
            // 
            // xfPictureBox15
            // 
            this.xfPictureBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox15.BackgroundImage")));
            this.xfPictureBox15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox15.Key = 0;
            this.xfPictureBox15.Location = new System.Drawing.Point(37, 106);
            this.xfPictureBox15.Name = "xfPictureBox15";
            this.xfPictureBox15.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox15.TabIndex = 53;
            this.xfPictureBox15.TabStop = false;
            // 
            // xfLableColor8
            // 
            this.xfLableColor8.AutoSize = true;
            this.xfLableColor8.BackColor = System.Drawing.Color.White;
            this.xfLableColor8.BillTypeID = 0;
            this.xfLableColor8.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor8.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor8.FunctionID = "CK_StorageInBill_PurchaseInStatisticsView";
            this.xfLableColor8.Location = new System.Drawing.Point(56, 151);
            this.xfLableColor8.Name = "xfLableColor8";
            this.xfLableColor8.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor8.TabIndex = 41;
            this.xfLableColor8.Text = "收货入库统计";
            // 
            // xfLableColor9
            // 
            this.xfLableColor9.AutoSize = true;
            this.xfLableColor9.BackColor = System.Drawing.Color.White;
            this.xfLableColor9.BillTypeID = 0;
            this.xfLableColor9.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor9.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor9.FunctionID = "CK_StorageInBill_PurchaseInDtlStatisticsView";
            this.xfLableColor9.Location = new System.Drawing.Point(56, 173);
            this.xfLableColor9.Name = "xfLableColor9";
            this.xfLableColor9.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor9.TabIndex = 40;
            this.xfLableColor9.Text = "收货入库明细";
            // 
            // xfLableColor10
            // 
            this.xfLableColor10.AutoSize = true;
            this.xfLableColor10.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor10.BillTypeID = 0;
            this.xfLableColor10.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor10.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor10.FunctionID = "CK_StorageOutBill_SalesOutStatisticsView";
            this.xfLableColor10.Location = new System.Drawing.Point(56, 195);
            this.xfLableColor10.Name = "xfLableColor10";
            this.xfLableColor10.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor10.TabIndex = 43;
            this.xfLableColor10.Text = "发货出库统计";
            // 
            // xfPictureBox14
            // 
            this.xfPictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox14.BackgroundImage")));
            this.xfPictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox14.Key = 0;
            this.xfPictureBox14.Location = new System.Drawing.Point(37, 62);
            this.xfPictureBox14.Name = "xfPictureBox14";
            this.xfPictureBox14.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox14.TabIndex = 52;
            this.xfPictureBox14.TabStop = false;
            // 
            // xfPictureBox7
            // 
            this.xfPictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox7.BackgroundImage")));
            this.xfPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox7.Key = 0;
            this.xfPictureBox7.Location = new System.Drawing.Point(37, 238);
            this.xfPictureBox7.Name = "xfPictureBox7";
            this.xfPictureBox7.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox7.TabIndex = 54;
            this.xfPictureBox7.TabStop = false;
            // 
            // xfLableColor13
            // 
            this.xfLableColor13.AutoSize = true;
            this.xfLableColor13.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor13.BillTypeID = 0;
            this.xfLableColor13.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor13.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor13.FunctionID = "CK_StorageOutBill_SalesOutDtlStatisticsView";
            this.xfLableColor13.Location = new System.Drawing.Point(56, 217);
            this.xfLableColor13.Name = "xfLableColor13";
            this.xfLableColor13.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor13.TabIndex = 49;
            this.xfLableColor13.Text = "发货出库明细";
            // 
            // xfPictureBox13
            // 
            this.xfPictureBox13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox13.BackgroundImage")));
            this.xfPictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox13.Key = 0;
            this.xfPictureBox13.Location = new System.Drawing.Point(37, 40);
            this.xfPictureBox13.Name = "xfPictureBox13";
            this.xfPictureBox13.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox13.TabIndex = 55;
            this.xfPictureBox13.TabStop = false;
            // 
            // xfLableColor14
            // 
            this.xfLableColor14.AutoSize = true;
            this.xfLableColor14.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor14.BillTypeID = 0;
            this.xfLableColor14.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor14.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor14.FunctionID = "CK_StorageOutBill_SalesProfitStatisticsView";
            this.xfLableColor14.Location = new System.Drawing.Point(56, 239);
            this.xfLableColor14.Name = "xfLableColor14";
            this.xfLableColor14.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor14.TabIndex = 48;
            this.xfLableColor14.Text = "货品毛利统计";
            // 
            // xfPictureBox2
            // 
            this.xfPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox2.BackgroundImage")));
            this.xfPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox2.Key = 0;
            this.xfPictureBox2.Location = new System.Drawing.Point(37, 172);
            this.xfPictureBox2.Name = "xfPictureBox2";
            this.xfPictureBox2.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox2.TabIndex = 56;
            this.xfPictureBox2.TabStop = false;
            // 
            // xfPictureBox6
            // 
            this.xfPictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox6.BackgroundImage")));
            this.xfPictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox6.Key = 0;
            this.xfPictureBox6.Location = new System.Drawing.Point(37, 216);
            this.xfPictureBox6.Name = "xfPictureBox6";
            this.xfPictureBox6.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox6.TabIndex = 51;
            this.xfPictureBox6.TabStop = false;
            // 
            // xfLableColor22
            // 
            this.xfLableColor22.AutoSize = true;
            this.xfLableColor22.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor22.BillTypeID = 0;
            this.xfLableColor22.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor22.ForeColor = System.Drawing.Color.Red;
            this.xfLableColor22.FunctionID = "CK_GoodsStockShowView";
            this.xfLableColor22.Location = new System.Drawing.Point(56, 327);
            this.xfLableColor22.Name = "xfLableColor22";
            this.xfLableColor22.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor22.TabIndex = 50;
            this.xfLableColor22.Text = "仓库报警信息";
            // 
            // xfLableColor16
            // 
            this.xfLableColor16.AutoSize = true;
            this.xfLableColor16.BackColor = System.Drawing.Color.Transparent;
            this.xfLableColor16.BillTypeID = 0;
            this.xfLableColor16.Font = new System.Drawing.Font("新宋体", 9F);
            this.xfLableColor16.ForeColor = System.Drawing.Color.Black;
            this.xfLableColor16.FunctionID = "CK_GoodsStockStatisticView";
            this.xfLableColor16.Location = new System.Drawing.Point(56, 305);
            this.xfLableColor16.Name = "xfLableColor16";
            this.xfLableColor16.Size = new System.Drawing.Size(77, 12);
            this.xfLableColor16.TabIndex = 47;
            this.xfLableColor16.Text = "货品库存统计";
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPictureBox1.BackgroundImage")));
            this.xfPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfPictureBox1.Key = 0;
            this.xfPictureBox1.Location = new System.Drawing.Point(37, 150);
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Size = new System.Drawing.Size(13, 13);
            this.xfPictureBox1.TabIndex = 60;
            this.xfPictureBox1.TabStop = false;
            // 
            // CK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.xfPanView);
            this.Controls.Add(this.xfPictureBox9);
            this.Controls.Add(this.xfPanList);
            this.DoubleBuffered = true;
            this.Name = "CK";
            this.Size = new System.Drawing.Size(820, 520);
            this.xfPanView.ResumeLayout(false);
            this.xfPanView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox9)).EndInit();
            this.xfPanList.ResumeLayout(false);
            this.xfPanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private TraceBackRecall.NavigationPictureBox navigationPictureBox3;
        private TraceBackRecall.NavigationPictureBox navigationPictureBox2;
        private TraceBackRecall.NavigationPictureBox navigationPictureBox1;
        private TraceBackRecall.xfLableColor xfLableColor3;
        private TraceBackRecall.xfLableColor xfLableColor2;
        private TraceBackRecall.xfLableColor xfLableColor1;
        private TraceBackRecall.xfLableColor xfLableColor4;
        private TraceBackRecall.xfLableColor xfLableColor5;
        private TraceBackRecall.xfLableColor xfLableColor6;
        private TraceBackRecall.NavigationPictureBox navigationPictureBox4;
        private TraceBackRecall.NavigationPictureBox navigationPictureBox5;
        private TraceBackRecall.NavigationPictureBox navigationPictureBox6;
        private TraceBackRecall.xfLableColor xfLableColor7;
        private TraceBackRecall.NavigationPictureBox navigationPictureBox7;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanList;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox9;
        public MELVIMEX.UI.Win.Controls.XFPanel xfPanView;
        private TraceBackRecall.NavigationPictureBox navigationPictureBox8;
        private TraceBackRecall.xfLableColor xfLableColor17;
        private TraceBackRecall.xfLableColor xfLableColor26;
        private TraceBackRecall.NavigationPictureBox navigationPictureBox9;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox19;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox4;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox3;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox18;
        private TraceBackRecall.xfLableColor xfLableColor25;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox12;
        private TraceBackRecall.xfLableColor xfLableColor19;
        private TraceBackRecall.xfLableColor xfLableColor18;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox10;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox16;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox5;
        private TraceBackRecall.xfLableColor xfLableColor21;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox17;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox11;
        private TraceBackRecall.xfLableColor xfLableColor23;
        private TraceBackRecall.xfLableColor xfLableColor24;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox15;
        private TraceBackRecall.xfLableColor xfLableColor8;
        private TraceBackRecall.xfLableColor xfLableColor9;
        private TraceBackRecall.xfLableColor xfLableColor10;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox14;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox7;
        private TraceBackRecall.xfLableColor xfLableColor13;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox13;
        private TraceBackRecall.xfLableColor xfLableColor14;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox2;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox6;
        private TraceBackRecall.xfLableColor xfLableColor22;
        private TraceBackRecall.xfLableColor xfLableColor16;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        private TraceBackRecall.xfLableColor xflblOverTip;
        private TraceBackRecall.xfLableColor xfLblStorageInBillNotEqual;
        private TraceBackRecall.xfLableColor xfLblStorageOutBillNotEqual;
        private TraceBackRecall.xfLableColor xfLableColor20;
    }

}
