/*
 * Shows goods stock warning rows in a grid, lets the user narrow them with search fields, tick
 * rows, export them to Excel and start a purchase order from the ticked rows. Init fills the
 * company combo, then LoadData fetches a DataTable from CK_GoodsStockManager using the shared
 * filter string and binds it, and SetColumnCaption renames, hides and formats the bound columns.
 * The Query button rebuilds filter from the search controls and runs the same load-then-caption
 * pair. The select buttons and the purchase order button all work on dtInfo's SelectDataColumn
 * rather than on grid cells, and closing the form raises CK_GoodsStockShowFormClose.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CG.View.View;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 窗体功能：货品仓库预警信息查看窗体类
    /// </summary>
    public delegate void CK_GoodsStockShowFormCloseEventHandler();

    /// <summary>
    /// The constructor only builds the controls, so Init must be called before the form shows any
    /// data or the company list.
    /// </summary>
    public class CK_GoodsStockShowView : BaseForm
    {

        /// <summary>
        ///  必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to dtInfo. After SetColumnCaption, SelectDataColumn is the only column left
        /// editable.
        /// </summary>
        private XFDataGridView xfdgvGoodsStock;
        private XFPanel xfPanel2;
        private XFPanel xfPanel1;
        private XFButton xfBtnSelect;
        private XFPanel xfPanel3;
        private XFButton xfBtnExport;
        private XFButton xfButton2;
        private XFButton xfBtnClear;
        private UCSelectTextBox xfTxtBoxBarCode;
        private UCSelectTextBox xfTxtBoxShortName;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private UCSelectTextBox xfTxtBoxGoodsID;
        private XFLable xfLblGoodsID;
        private XFLable xfLblInGoodsID;
        private XFLable xfLable4;
        private XFLable xfLable2;
        private XFButton xfBtnCancelAll;
        private XFButton xfBtnSelectAll;
        private XFLable xfLable1;
        private XFButton xfBtnClose;
        public XFComboBox xfCmbCompanyID;
        public XFLable xfLblInCmpID;
        /// <summary>
        /// Key holds the InWareHouseID picked in the warehouse dialog. A Key of 0 means the query
        /// adds no warehouse condition.
        /// </summary>
        private XFTextButton xfTxtBtnInWareHouseID;
        private XFLable xfLable8;
        /// <summary>
        /// Index 0 adds no stock condition, 1 keeps shortages and 2 keeps overstock.
        /// xfBtnSelect_Click reads it by index, so reordering the items changes the query.
        /// </summary>
        private XFComboBox xfCmbBoxStockAmount;
        private UCSelectTextBox xfTxtBoxModel;
        private UCSelectTextBox xfTxtBoxSpec;
        private XFLable xfLable6;
        private XFLable xfLable3;
        private XFLable xfLable5;
        private XFLable xfLblSpec;
        private XFComboBoxTree xfComBoxTreInGoodsTypeID;
        /// <summary>
        /// 定义货品仓库库存预警DAL类
        /// </summary>
        CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();
        /// <summary>
        /// 定义货品DataTable
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// 定义查询语句
        /// </summary>
        string filter = " and CK_GoodsStock.InCompanyID=" + UserInfo.InCompanyID;
        /// <summary>
        /// 定义关闭事件
        /// </summary>
        private event CK_GoodsStockShowFormCloseEventHandler _CK_GoodsStockShowFormClose;

        /// <summary>
        /// 窗体功能：新增货品仓库库存预警关闭事件
        /// </summary>
        public event CK_GoodsStockShowFormCloseEventHandler CK_GoodsStockShowFormClose
        {
            // Handlers go into the private event, so only this form can raise it, which it does
            // from FormClosing.
            add { _CK_GoodsStockShowFormClose += value; }
            remove { _CK_GoodsStockShowFormClose -= value; }

        }

        /// <summary>
        /// 窗体功能：构造函数
        /// </summary>
        public CK_GoodsStockShowView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.xfdgvGoodsStock = new XFDataGridView(this.components);
            this.xfPanel2 = new XFPanel(this.components);
            this.xfPanel1 = new XFPanel(this.components);
            this.xfCmbCompanyID = new XFComboBox(this.components);
            this.xfLblInCmpID = new XFLable(this.components);
            this.xfTxtBtnInWareHouseID = new XFTextButton();
            this.xfLable8 = new XFLable(this.components);
            this.xfCmbBoxStockAmount = new XFComboBox(this.components);
            this.xfTxtBoxModel = new UCSelectTextBox();
            this.xfTxtBoxSpec = new UCSelectTextBox();
            this.xfLable6 = new XFLable(this.components);
            this.xfLable3 = new XFLable(this.components);
            this.xfLable5 = new XFLable(this.components);
            this.xfLblSpec = new XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new XFComboBoxTree();
            this.xfBtnClose = new XFButton(this.components);
            this.xfBtnClear = new XFButton(this.components);
            this.xfTxtBoxBarCode = new UCSelectTextBox();
            this.xfTxtBoxShortName = new UCSelectTextBox();
            this.xfTxtBoxGoodsName = new UCSelectTextBox();
            this.xfTxtBoxGoodsID = new UCSelectTextBox();
            this.xfLblGoodsID = new XFLable(this.components);
            this.xfLblInGoodsID = new XFLable(this.components);
            this.xfLable4 = new XFLable(this.components);
            this.xfLable2 = new XFLable(this.components);
            this.xfBtnSelect = new XFButton(this.components);
            this.xfPanel3 = new XFPanel(this.components);
            this.xfLable1 = new XFLable(this.components);
            this.xfBtnCancelAll = new XFButton(this.components);
            this.xfBtnSelectAll = new XFButton(this.components);
            this.xfButton2 = new XFButton(this.components);
            this.xfBtnExport = new XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvGoodsStock)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.xfPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvGoodsStock
            // 
            this.xfdgvGoodsStock.AllowUserToAddRows = false;
            this.xfdgvGoodsStock.AllowUserToDeleteRows = false;
            this.xfdgvGoodsStock.BackgroundColor = Color.FromArgb(216, 225, 234);
            this.xfdgvGoodsStock.CellClickColumnName = "";
            this.xfdgvGoodsStock.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgvGoodsStock.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.xfdgvGoodsStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvGoodsStock.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvGoodsStock.DataFilter = "";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.xfdgvGoodsStock.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvGoodsStock.Dock = DockStyle.Fill;
            this.xfdgvGoodsStock.EditShowDropDownGoodsForm = false;
            this.xfdgvGoodsStock.EnableHeadersVisualStyles = false;
            this.xfdgvGoodsStock.FormName = "";
            this.xfdgvGoodsStock.GridColor = Color.FromArgb(165, 190, 188);
            this.xfdgvGoodsStock.InObjectIDName = "";
            this.xfdgvGoodsStock.IsEnterToTab = true;
            this.xfdgvGoodsStock.IsOpenGoods = true;
            this.xfdgvGoodsStock.IsShowSelectBtn = true;
            this.xfdgvGoodsStock.IsUseEditCell = true;
            this.xfdgvGoodsStock.Location = new Point(0, 110);
            this.xfdgvGoodsStock.MainObjectName = "";
            this.xfdgvGoodsStock.ModelName = "";
            this.xfdgvGoodsStock.ModoleDGName = "";
            this.xfdgvGoodsStock.MultiSelect = false;
            this.xfdgvGoodsStock.Name = "xfdgvGoodsStock";
            this.xfdgvGoodsStock.ObjectDataSet = null;
            this.xfdgvGoodsStock.OwnerForm = null;
            this.xfdgvGoodsStock.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.xfdgvGoodsStock.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvGoodsStock.RowTemplate.Height = 23;
            this.xfdgvGoodsStock.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvGoodsStock.Size = new Size(794, 424);
            this.xfdgvGoodsStock.StatisticsTypeName = "";
            this.xfdgvGoodsStock.SubInIDName = "";
            this.xfdgvGoodsStock.SubObjectName = "";
            this.xfdgvGoodsStock.TabIndex = 35;
            this.xfdgvGoodsStock.UCBillDefItems = null;
            this.xfdgvGoodsStock.UCBillQtyMoney = null;
            this.xfdgvGoodsStock.XFPanelTopSize = new Size(0, 0);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvGoodsStock);
            this.xfPanel2.Controls.Add(this.xfPanel1);
            this.xfPanel2.Controls.Add(this.xfPanel3);
            this.xfPanel2.Dock = DockStyle.Fill;
            this.xfPanel2.Location = new Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new Size(794, 575);
            this.xfPanel2.TabIndex = 38;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfCmbCompanyID);
            this.xfPanel1.Controls.Add(this.xfLblInCmpID);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfPanel1.Controls.Add(this.xfLable8);
            this.xfPanel1.Controls.Add(this.xfCmbBoxStockAmount);
            this.xfPanel1.Controls.Add(this.xfTxtBoxModel);
            this.xfPanel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfPanel1.Controls.Add(this.xfLable6);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfLable5);
            this.xfPanel1.Controls.Add(this.xfLblSpec);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfPanel1.Controls.Add(this.xfBtnClear);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBarCode);
            this.xfPanel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel1.Controls.Add(this.xfLable4);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Dock = DockStyle.Top;
            this.xfPanel1.Location = new Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new Size(794, 110);
            this.xfPanel1.TabIndex = 36;
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Anchor = AnchorStyles.None;
            this.xfCmbCompanyID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.xfCmbCompanyID.FormattingEnabled = true;
            this.xfCmbCompanyID.Location = new Point(518, 33);
            this.xfCmbCompanyID.Name = "xfCmbCompanyID";
            this.xfCmbCompanyID.Size = new Size(142, 20);
            this.xfCmbCompanyID.TabIndex = 114;
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Anchor = AnchorStyles.None;
            this.xfLblInCmpID.Location = new Point(455, 34);
            this.xfLblInCmpID.Name = "xfLblInCmpID";
            this.xfLblInCmpID.Size = new Size(62, 20);
            this.xfLblInCmpID.TabIndex = 113;
            this.xfLblInCmpID.Text = "所属公司";
            this.xfLblInCmpID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.Anchor = AnchorStyles.None;
            this.xfTxtBtnInWareHouseID.BorderColor = Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new Point(518, 7);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new Size(142, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 119;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfLable8
            // 
            this.xfLable8.Anchor = AnchorStyles.None;
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new Point(464, 88);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new Size(53, 12);
            this.xfLable8.TabIndex = 118;
            this.xfLable8.Text = "预警信息";
            // 
            // xfCmbBoxStockAmount
            // 
            this.xfCmbBoxStockAmount.Anchor = AnchorStyles.None;
            this.xfCmbBoxStockAmount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.xfCmbBoxStockAmount.FormattingEnabled = true;
            this.xfCmbBoxStockAmount.Items.AddRange(new object[] {
            "--所有数据--",
            "库存不足",
            "库存积压"});
            this.xfCmbBoxStockAmount.Location = new Point(518, 85);
            this.xfCmbBoxStockAmount.Name = "xfCmbBoxStockAmount";
            this.xfCmbBoxStockAmount.Size = new Size(142, 20);
            this.xfCmbBoxStockAmount.TabIndex = 117;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.Anchor = AnchorStyles.None;
            this.xfTxtBoxModel.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new Point(518, 58);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 116;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.Anchor = AnchorStyles.None;
            this.xfTxtBoxSpec.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new Point(310, 60);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new Size(143, 22);
            this.xfTxtBoxSpec.TabIndex = 115;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = AnchorStyles.None;
            this.xfLable6.Location = new Point(464, 61);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new Size(53, 19);
            this.xfLable6.TabIndex = 109;
            this.xfLable6.Text = "型号";
            this.xfLable6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = AnchorStyles.None;
            this.xfLable3.Location = new Point(40, 60);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new Size(53, 19);
            this.xfLable3.TabIndex = 111;
            this.xfLable3.Text = "货品类型";
            this.xfLable3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = AnchorStyles.None;
            this.xfLable5.Location = new Point(483, 8);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new Size(34, 21);
            this.xfLable5.TabIndex = 108;
            this.xfLable5.Text = "仓库";
            this.xfLable5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = AnchorStyles.None;
            this.xfLblSpec.Location = new Point(245, 61);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new Size(63, 18);
            this.xfLblSpec.TabIndex = 110;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.Anchor = AnchorStyles.None;
            this.xfComBoxTreInGoodsTypeID.BackColor = Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new Point(98, 60);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 112;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = AnchorStyles.None;
            this.xfBtnClose.Location = new Point(724, 9);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new Size(58, 23);
            this.xfBtnClose.TabIndex = 107;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnClear
            // 
            this.xfBtnClear.Anchor = AnchorStyles.None;
            this.xfBtnClear.Location = new Point(697, 58);
            this.xfBtnClear.Name = "xfBtnClear";
            this.xfBtnClear.Size = new Size(58, 23);
            this.xfBtnClear.TabIndex = 106;
            this.xfBtnClear.Text = "清空";
            this.xfBtnClear.UseVisualStyleBackColor = true;
            this.xfBtnClear.Click += new EventHandler(this.xfBtnClear_Click);
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.AcceptsReturn = false;
            this.xfTxtBoxBarCode.Anchor = AnchorStyles.None;
            this.xfTxtBoxBarCode.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxBarCode.Location = new Point(310, 32);
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.SelectName = "BarCode";
            this.xfTxtBoxBarCode.Size = new Size(143, 22);
            this.xfTxtBoxBarCode.TabIndex = 105;
            this.xfTxtBoxBarCode.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;
            this.xfTxtBoxShortName.Anchor = AnchorStyles.None;
            this.xfTxtBoxShortName.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new Point(98, 32);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new Size(142, 22);
            this.xfTxtBoxShortName.TabIndex = 104;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.Anchor = AnchorStyles.None;
            this.xfTxtBoxGoodsName.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new Point(310, 6);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 103;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.AcceptsReturn = false;
            this.xfTxtBoxGoodsID.Anchor = AnchorStyles.None;
            this.xfTxtBoxGoodsID.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsID.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsID.Location = new Point(98, 6);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new Size(142, 22);
            this.xfTxtBoxGoodsID.TabIndex = 102;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = AnchorStyles.None;
            this.xfLblGoodsID.Location = new Point(40, 6);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new Size(53, 19);
            this.xfLblGoodsID.TabIndex = 101;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = AnchorStyles.None;
            this.xfLblInGoodsID.Location = new Point(253, 6);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 94;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = AnchorStyles.None;
            this.xfLable4.Location = new Point(40, 33);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new Size(53, 19);
            this.xfLable4.TabIndex = 98;
            this.xfLable4.Text = "货品简称";
            this.xfLable4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = AnchorStyles.None;
            this.xfLable2.Location = new Point(255, 35);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new Size(53, 19);
            this.xfLable2.TabIndex = 97;
            this.xfLable2.Text = "商品条码";
            this.xfLable2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = AnchorStyles.None;
            this.xfBtnSelect.Location = new Point(697, 29);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new Size(58, 23);
            this.xfBtnSelect.TabIndex = 0;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new EventHandler(this.xfBtnSelect_Click);
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = Color.Transparent;
            this.xfPanel3.Controls.Add(this.xfLable1);
            this.xfPanel3.Controls.Add(this.xfBtnCancelAll);
            this.xfPanel3.Controls.Add(this.xfBtnSelectAll);
            this.xfPanel3.Controls.Add(this.xfButton2);
            this.xfPanel3.Controls.Add(this.xfBtnExport);
            this.xfPanel3.Controls.Add(this.xfBtnClose);
            this.xfPanel3.Dock = DockStyle.Bottom;
            this.xfPanel3.Location = new Point(0, 534);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new Size(794, 41);
            this.xfPanel3.TabIndex = 37;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = Color.Red;
            this.xfLable1.Location = new Point(117, 11);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new Size(378, 19);
            this.xfLable1.TabIndex = 107;
            this.xfLable1.Text = "温馨提示:建议采购量=库存下限+销售未发货-采购未收货-库存量";
            this.xfLable1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // xfBtnCancelAll
            // 
            this.xfBtnCancelAll.Location = new Point(58, 7);
            this.xfBtnCancelAll.Name = "xfBtnCancelAll";
            this.xfBtnCancelAll.Size = new Size(44, 23);
            this.xfBtnCancelAll.TabIndex = 3;
            this.xfBtnCancelAll.Text = "反选";
            this.xfBtnCancelAll.UseVisualStyleBackColor = true;
            this.xfBtnCancelAll.Click += new EventHandler(this.xfBtnCancelAll_Click);
            // 
            // xfBtnSelectAll
            // 
            this.xfBtnSelectAll.Location = new Point(9, 7);
            this.xfBtnSelectAll.Name = "xfBtnSelectAll";
            this.xfBtnSelectAll.Size = new Size(42, 23);
            this.xfBtnSelectAll.TabIndex = 2;
            this.xfBtnSelectAll.Text = "全选";
            this.xfBtnSelectAll.UseVisualStyleBackColor = true;
            this.xfBtnSelectAll.Click += new EventHandler(this.xfBtnSelectAll_Click);
            // 
            // xfButton2
            // 
            this.xfButton2.Location = new Point(501, 9);
            this.xfButton2.Name = "xfButton2";
            this.xfButton2.Size = new Size(93, 23);
            this.xfButton2.TabIndex = 1;
            this.xfButton2.Text = "生成采购订单";
            this.xfButton2.UseVisualStyleBackColor = true;
            this.xfButton2.Click += new EventHandler(this.xfButton2_Click);
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Location = new Point(623, 9);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new Size(75, 23);
            this.xfBtnExport.TabIndex = 0;
            this.xfBtnExport.Text = "导出Excel";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new EventHandler(this.xfBtnExport_Click);
            // 
            // CK_GoodsStockShowView
            // 
            this.AcceptButton = this.xfBtnSelect;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 575);
            this.Controls.Add(this.xfPanel2);
            this.MinimizeBox = false;
            this.Name = "CK_GoodsStockShowView";
            this.ShowInTaskbar = false;
            this.Text = "货品仓库库存报警";
            this.FormClosing += new FormClosingEventHandler(this.CK_GoodsStockShowView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvGoodsStock)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 窗体功能：初始化货品仓库库存预警窗体
        /// </summary>
        public override void Init()
        {
           
            // Copies the window title to the docking tab text before the base initialisation runs.
            this.TabText = this.Text;
            base.Init();
             //公司下拉
            Company_xfCmbCompanyIDInit();

            // LoadData must come first: SetColumnCaption looks up grid columns by name, and those
            // columns exist only after dtInfo is bound. A column name missing from the returned
            // table makes its lookup null, and setting its properties then throws.
            LoadData();
            SetColumnCaption();
        }

        /// <summary>captions and formats of the grid's columns (Init and 查询: Mono makes the columns anew for a query's new table)</summary>
        private void SetColumnCaption()
        {

            // Locks every column first, so only the selection column reopened below can be edited.
            foreach (DataGridViewColumn dr in xfdgvGoodsStock.Columns)
            {
                dr.ReadOnly = true;
            }

            // Adds the column only when it is absent, because adding a second column with the same
            // name to a DataTable throws.
            if (!dtInfo.Columns.Contains("SelectDataColumn"))
            {
                dtInfo.Columns.Add(QConvert.AddSelectDataColumn());
                xfdgvGoodsStock.Columns["SelectDataColumn"].HeaderText = "选择";
                xfdgvGoodsStock.Columns["SelectDataColumn"].DisplayIndex = 0;
                xfdgvGoodsStock.Columns["SelectDataColumn"].ReadOnly = false;
            }

            // ID columns stay bound for use by other code but are not shown.
            xfdgvGoodsStock.Columns["InWareHouseID"].Visible = false;
            xfdgvGoodsStock.Columns["InCompanyID"].Visible = false;

            xfdgvGoodsStock.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgvGoodsStock.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgvGoodsStock.Columns["BarCode"].HeaderText = "商品条码";
            xfdgvGoodsStock.Columns["ShortName"].HeaderText = "货品简称";
            xfdgvGoodsStock.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgvGoodsStock.Columns["InUnitID"].Visible = false;
            xfdgvGoodsStock.Columns["InGoodsID"].Visible = false;
            xfdgvGoodsStock.Columns["BaseUnitName"].Visible = false;
            xfdgvGoodsStock.Columns["UnitName"].HeaderText = "单位";
            xfdgvGoodsStock.Columns["Spec"].HeaderText = "规格";
            xfdgvGoodsStock.Columns["Model"].HeaderText = "型号";
            xfdgvGoodsStock.Columns["weight"].HeaderText = "重量";
            xfdgvGoodsStock.Columns["height"].HeaderText = "高度";
            xfdgvGoodsStock.Columns["Width"].HeaderText = "宽度";
            xfdgvGoodsStock.Columns["Length"].HeaderText = "长度";
            xfdgvGoodsStock.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgvGoodsStock.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgvGoodsStock.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgvGoodsStock.Columns["PassDays"].HeaderText = "过期天数";

            // "N" plus SysParameter.FormatNumber sets the decimal places with thousands
            // separators. With FormatNumber 2, 1234.5 shows as "1,234.50".
            xfdgvGoodsStock.Columns["StockMostCount"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvGoodsStock.Columns["StockLeastCount"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvGoodsStock.Columns["库存量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvGoodsStock.Columns["采购未收货"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvGoodsStock.Columns["销售未发货"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvGoodsStock.Columns["建议最低采购量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

            //设置窗体只读风格
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgvGoodsStock);
            // Leaves the grid with no right-click menu.
            xfdgvGoodsStock.ContextMenuStrip = null; 
        }

        private void LoadData()
        {
            // Replaces the whole table, so ticks made on the previous result are lost on every
            // query.
            dtInfo = _CK_GoodsStockManager.GetGoodsStockInfo(filter);
            // the select column goes into the table before it is bound (Mono's grid makes no column for one added later)
            if (!dtInfo.Columns.Contains("SelectDataColumn")) dtInfo.Columns.Add(QConvert.AddSelectDataColumn());
            // Binding a new table regenerates the grid's columns, which is why captions and
            // formats are applied again after each load.
            this.xfdgvGoodsStock.DataSource = dtInfo;
            
            if (xfdgvGoodsStock.Columns.Contains("SelectDataColumn"))
            {
                xfdgvGoodsStock.Columns["SelectDataColumn"].HeaderText = "选择";
                xfdgvGoodsStock.Columns["SelectDataColumn"].DisplayIndex = 0;
                xfdgvGoodsStock.Columns["SelectDataColumn"].ReadOnly = false;
            }
        }
        private void Company_xfCmbCompanyIDInit()
        {
            // Fills the list only once. xfBtnClear_Click sets DataSource to null to force a refill
            // and a reset to the user's company.
            if (xfCmbCompanyID.DataSource == null)
            {
                MELVIMEX.BaseInfo.Logic.Base_CompanyManager manager = new MELVIMEX.BaseInfo.Logic.Base_CompanyManager();
                xfCmbCompanyID.DataSource = manager.dtAllCompany();
                xfCmbCompanyID.DisplayMember = "CompanyName";
                xfCmbCompanyID.ValueMember = "InCompanyID";
                // Starts on the logged-in user's company.
                xfCmbCompanyID.SelectedValue = UserInfo.InCompanyID;
                //权限设置公司是否可选
                Sys_RightGroupManager sm = new Sys_RightGroupManager();
                // Reads the user's visibility rows for this statistic. Admins may always change
                // company. Other users may change it only when a row named 所有公司 has isCanSee=1,
                // and in every other case the combo is locked.
                DataTable dt = sm.IsCanSee(UserInfo.InUserID, "CK_GoodsStockStatisticView");
                if (UserInfo.IsAdminRight)
                {
                    xfCmbCompanyID.Enabled = true;
                }
                else if (dt.Rows.Count > 0)
                {
                    DataRow[] dtr = dt.Select(" ColumnName='所有公司' and isCanSee=1 ");
                    if (dtr.Length > 0)
                    {
                        // The Select above already requires isCanSee=1, so this converts that
                        // matched value.
                        xfCmbCompanyID.Enabled = QConvert.ToBoolean(dtr[0]["isCanSee"]);
                    }
                    else
                    {
                        xfCmbCompanyID.Enabled = false;
                    }
                }
                else
                {
                    xfCmbCompanyID.Enabled = false;
                }
            }
        }
    
        /// <summary>
        /// 窗体功能：关闭窗体
        /// </summary>
        private void CK_GoodsStockShowView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Guards against closing with no subscriber, since raising an event that has no
            // handlers would throw.
            if (this._CK_GoodsStockShowFormClose != null)
                this._CK_GoodsStockShowFormClose();
        }

        /// <summary>
        ///  窗体功能：关闭窗体
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // The export only runs after the user answers Yes.
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvGoodsStock, "库存预警信息");
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 窗体功能：查询仓库
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog dialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            // Single selection, so the handler below only reads rowCopy[0].
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_WareHouseCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>
        /// 窗体功能：查询仓库后触发
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection keeps the previous warehouse Key.
            if (rowCopy == null || rowCopy.Length == 0)
                return;

            // Only Key is set here, and the query filters on Key, not on the box text.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        /// <summary>
        /// 窗体功能：查询按钮
        /// </summary>
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            // Starts from blank, which drops the initial company clause. The company is added back
            // below only when the combo holds a nonzero value.
            this.filter = "  ";
            if (xfTxtBoxGoodsID.Text.Trim().Length != 0)
            {
                // Single quotes are doubled before being placed in the SQL text, so O'Neil becomes
                // 'O''Neil'. GoodsID and BarCode use a contains match (like '%x%'), while name,
                // short name, model and spec must match exactly.
                this.filter += string.Format(" and  GoodsID like '%{0}%'",
                         xfTxtBoxGoodsID.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxGoodsName.Text.Trim().Length != 0)
            {
                this.filter += string.Format(" and  GoodsName = '{0}'",
                                   xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxBarCode.Text.Trim().Length != 0)
            {
                this.filter += string.Format(" and  BarCode like '%{0}%'",
                       xfTxtBoxBarCode.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxShortName.Text.Trim().Length != 0)
            {
                this.filter += string.Format(" and  ShortName = '{0}'",
                               xfTxtBoxShortName.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxModel.Text.Trim().Length != 0)
            {
                this.filter += string.Format(" and  Model = '{0}'",
                               xfTxtBoxModel.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxSpec.Text.Trim().Length != 0)
            {
                this.filter += string.Format(" and  Spec = '{0}'",
                               xfTxtBoxSpec.Text.Trim().Replace("'", "''"));
            }
            // The box text decides whether the condition applies, but the condition uses the
            // tree's Key value.
            if (xfComBoxTreInGoodsTypeID.Text.Trim().Length != 0)
            {
                this.filter += string.Format(" and InGoodsTypeID ='{0}'",
                               xfComBoxTreInGoodsTypeID.Key);
            }
            // A null or empty selection converts to 0, which means no company condition.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                this.filter += string.Format(" and  CK_GoodsStock.InCompanyID ={0}",
                              QConvert.ToInt32(xfCmbCompanyID.SelectedValue));
            }
            if (xfTxtBtnInWareHouseID.Key != 0)
            {
                this.filter += string.Format(" and CK_GoodsStock.InWareHouseID ='{0}'",
                              xfTxtBtnInWareHouseID.Key);
            }
            // Compares the summed StockAmount with the limit, counting a null limit as 0. For
            // example, stock 5 against a lower limit of 10 is kept as a shortage (5<10). A goods
            // row with no upper limit counts as overstock whenever its stock is above 0.
            if (xfCmbBoxStockAmount.SelectedIndex == 1)
            {
                this.filter += " and sum(CK_GoodsStock.StockAmount)<isNull(v_Base_Goods.StockLeastCount,0) "; 
            }
            else if (xfCmbBoxStockAmount.SelectedIndex == 2)
            {
                this.filter += " and  sum(CK_GoodsStock.StockAmount)>isNull(v_Base_Goods.StockMostCount,0) ";
            }

            // Same load-then-caption order as Init, for the same reason.
            LoadData();
            SetColumnCaption();
        }

        /// <summary>
        /// 窗体功能：清空搜索条件
        /// </summary>
        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            xfTxtBoxBarCode.Text = "";
            xfTxtBoxGoodsID.Text = "";
            xfTxtBoxGoodsName.Text = "";
            xfTxtBoxShortName.Text = "";
            xfComBoxTreInGoodsTypeID.Text = "";
            xfComBoxTreInGoodsTypeID.Tag = "";
            // Text, Tag and Key are all reset, because the query tests the text but uses the Key.
            xfComBoxTreInGoodsTypeID.Key = 0;
            xfTxtBtnInWareHouseID.Text = "";
            xfTxtBtnInWareHouseID.Tag = "";
            xfTxtBtnInWareHouseID.Key = 0;
            xfTxtBoxSpec.Text = "";
            xfTxtBoxModel.Text = "";
            xfCmbBoxStockAmount.SelectedIndex = 0;
            // Only empties the filter string and does not reload. The grid keeps the previous
            // results until the next query rebuilds filter.
            filter = "";
            // Clearing DataSource makes Company_xfCmbCompanyIDInit refill the list and restore the
            // user's own company and lock state.
            xfCmbCompanyID.DataSource = null;
            this.Company_xfCmbCompanyIDInit();
        }

        private void xfBtnSelectAll_Click(object sender, EventArgs e)
        {
            // Writes to the bound table rows rather than to grid cells, then commits the grid's
            // current cell edit.
            foreach (DataRow dr in dtInfo.Rows)
            {
                dr["SelectDataColumn"] = 1;
            }
            this.xfdgvGoodsStock.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void xfBtnCancelAll_Click(object sender, EventArgs e)
        {
            // Sets every row's flag to 0, so no row stays ticked.
            foreach (DataRow dr in dtInfo.Rows)
            {
                dr["SelectDataColumn"] = 0;
            }
            this.xfdgvGoodsStock.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void xfButton2_Click(object sender, EventArgs e)
        {
            // Accepts the flag whether it is stored as 1 or as True.
            DataRow[] drSelect = dtInfo.Select(string.Format("SelectDataColumn=1 or SelectDataColumn=True"));
            if (drSelect.Length == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("请选择你要生成的采购订单的货品。"); 
                return;
            }
            else
            {

                // The order of calls matters: FunctionID and the selected rows (CGTipInfo) are set
                // before Init, then a new bill is opened and edits are ended. Show is modeless, so
                // this warning form stays open beside the new order.
                CG_PurchaseOrderView view = new CG_PurchaseOrderView();
                view.FunctionID = "CG_PurchaseOrderView";
                view.CGTipInfo = drSelect;
                view.Init();
                view.NewOpenBill();
                view.EndEdit();
                view.Show();
            }
            return;
        }
    }
}
