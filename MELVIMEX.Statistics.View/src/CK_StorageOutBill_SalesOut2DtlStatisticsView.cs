/*
 * Shows a report of sales-out bill detail lines, grouped by client, goods, salesperson, department
 * or warehouse, with totals over a fixed set of numeric columns. Callers may preset the grouping,
 * bill type and picker IDs through the properties, then call Init, which binds the bill-type list,
 * applies those presets and runs the first query. Each query goes FilterData → GetFilter, which
 * reads every filter control into a string of " and …" SQL clauses, sets the group column and
 * summed columns on the base form, and calls LoadData. LoadData passes that string to the stored
 * procedure usp_GetStorageStatisticsAnalyseData and binds the returned table to the grid. The
 * client and warehouse buttons open single-select dialogs whose chosen row sets the picker Key
 * that GetFilter later reads.
 */
using System;
using System.Data;
using System.Text;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 销售出库明细统计
    /// </summary>
    public class CK_StorageOutBill_SalesOut2DtlStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        /// <summary>
        /// Container that owns the designer components built with it (labels, combo boxes, the user
        /// picker); Dispose releases it together with them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its Text picks the switch branch in GetFilter, and with it the grouping, the enum passed
        /// to the stored procedure and the GroupByColumn.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        /// <summary>
        /// Client picker; a non-zero Key adds a C.InCompanyID clause. The Key is set by the
        /// InClientID property or by the client copy dialog.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        /// <summary>
        /// Bound in Init to the bill types plus a leading all-types row whose value is 0; GetFilter
        /// treats 0 as "either 14 or 32".
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        /// <summary>
        /// Goods type tree; a non-zero Key is expanded through _Base_GoodsTypeManager into a list
        /// of type IDs for an IN clause.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        /// <summary>
        /// Goods name, spec and model boxes below are each matched by exact equality against
        /// B.GoodsName, B.Spec and B.Model once non-empty.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        /// <summary>
        /// Department tree; the clause is added when its Text is non-empty, but the value written
        /// into the SQL is its Key.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        /// <summary>
        /// Salesperson picker; a non-zero Key becomes a C.SaleUser clause.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        /// <summary>
        /// Goods code control; its Filter string is appended after an "A." prefix, so it has to
        /// start with a column name of the detail table.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        /// <summary>
        /// Warehouse picker; a non-zero Key becomes an A.InWareHouseID clause, set by the
        /// InWareHouseID property or the warehouse copy dialog.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;

        /// <summary>
        /// Used only to expand a chosen goods type into its list of type IDs for the IN clause.
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();

        /// <summary>
        /// Goods table held for the DtGoods property and passed on to ucGoodsID.
        /// </summary>
        DataTable dtGoods = new DataTable();


        //统计分类条件
        private string _StatisticsType = "按客户统计";

        //单据类型
        private string _BillTypeName = "";

        //参数传来
        private int _InGoodsID = 0;

        /// <summary>
        /// Backing fields for caller-supplied IDs. Each property setter except InGoodsID also
        /// copies its value into the matching picker's Key, and GetFilter reads the Key, not these
        /// fields.
        /// </summary>
        private int _InClientID = 0;

        private int _InUserID = 0;

        private int _InDeptID = 0;

        private int _InGoodsTypeID = 0;

        private int _InWareHouseID = 0;


        /// <summary>
        /// Only builds the controls; no data is loaded until Init is called.
        /// </summary>
        public CK_StorageOutBill_SalesOut2DtlStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Creates the filter controls and adds them to Panel1 of the inherited split container. It
        /// moves the inherited time, date, company and button controls into the first row and fills
        /// the fixed list of grouping names. It also hooks up the client and warehouse button
        /// clicks. Layout is suspended during the setup and resumed at the end so the form is laid
        /// out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_StorageOutBill_SalesOutDtlStatisticsView));
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(21, 7);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(302, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(97, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(266, 10);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(39, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(513, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(718, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(669, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(455, 7);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Size = new System.Drawing.Size(867, 541);
            this.xfSplitContainer2.SplitterDistance = 136;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(769, 7);
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按客户统计",
            "按货品统计",
            "按货品类型统计",
            "按业务员统计",
            "按部门统计",
            "按仓库统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(97, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 0;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(34, 33);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(59, 19);
            this.xfLblStorageInBillID.TabIndex = 1;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(253, 57);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 34;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(513, 31);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnInClientID.TabIndex = 33;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(23, 57);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(70, 21);
            this.xfLblInGoodsID.TabIndex = 32;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(456, 32);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInSupplierID.TabIndex = 30;
            this.xfLblInSupplierID.Text = "客户名称";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(302, 32);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(142, 20);
            this.xfComBoxBillTypeID.TabIndex = 39;
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(243, 32);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInBillTypeID.TabIndex = 38;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(241, 82);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(58, 21);
            this.xfLblInGoodsTypeID.TabIndex = 48;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(302, 81);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 47;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(451, 82);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 43;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(97, 82);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 45;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(33, 82);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 44;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(513, 81);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 68;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(257, 110);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 134;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(302, 108);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxSpec.TabIndex = 135;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(513, 55);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInDeptID.TabIndex = 139;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInDeptID.Location = new System.Drawing.Point(477, 58);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(34, 19);
            this.xfLblInDeptID.TabIndex = 138;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(57, 110);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 140;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(97, 108);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 141;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(301, 56);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnUser.TabIndex = 143;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(96, 57);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 144;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(513, 109);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 146;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(477, 109);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(34, 21);
            this.xfLable3.TabIndex = 145;
            this.xfLable3.Text = "仓库";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CK_StorageOutBill_SalesOut2DtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 566);
            this.Name = "CK_StorageOutBill_SalesOut2DtlStatisticsView";
            this.Text = "销售出库明细";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        /// <summary>
        /// The getter returns whatever was last assigned. A null value is stored but not passed on,
        /// so ucGoodsID keeps the table it already had.
        /// </summary>
        public DataTable DtGoods
        {
            get { return dtGoods; }
            set
            {
                dtGoods = value;
                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods = value;
                }
            }
        }

        /// <summary>
        /// 统计分类条件
        /// </summary>
        public string StatisticsType
        {
            // Also writes the combo text, because GetFilter reads the combo rather than the field.
            set
            {
                _StatisticsType = value;
                xfComboBoxStatisticsType.Text = value;
            }
            // GetFilter overwrites the field with the branch it ran, so after a query this returns
            // the grouping last loaded.
            get { return _StatisticsType; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillTypeName
        {
            // Only stored here; Init copies it into the bill-type combo text after that combo is
            // bound.
            set { _BillTypeName = value; }
            get { return _BillTypeName; }
        }

        /// <summary>
        /// 参数传来 货品ID
        /// </summary>
        public int InGoodsID
        {
            // Only stored; no control or filter reads it in this class.
            set { _InGoodsID = value; }
            get { return _InGoodsID; }
        }

        /// <summary>
        /// 参数传来  客户ID
        /// </summary>
        public int InClientID
        {
            // Pushing the value into the picker Key is what makes GetFilter filter by this client.
            set
            {
                _InClientID = value;
                xfTxtBtnInClientID.Key = value;
            }
            get { return _InClientID; }
        }

        /// <summary> 
        /// 参数传来  业务员ID
        /// </summary>
        public int InUserID
        {
            // The picker Key set here becomes the C.SaleUser clause in GetFilter.
            set
            {
                _InUserID = value;
                xfTxtBtnUser.Key = value;
            }
            get { return _InUserID; }
        }

        /// <summary> 
        /// 参数传来  部门ID
        /// </summary>
        public int InDeptID
        {
            // GetFilter adds the department clause only when the tree's Text is non-empty, so a
            // Key set here filters only if the tree also shows a name for it.
            set
            {
                _InDeptID = value;
                xfComBoxTreInDeptID.Key = value;
            }
            get { return _InDeptID; }
        }

        /// <summary> 
        /// 参数传来  货品类型ID
        /// </summary>
        public int InGoodsTypeID
        {
            // A non-zero Key set here makes GetFilter expand the type and its descendants into an
            // IN list.
            set
            {
                _InGoodsTypeID = value;
                xfComBoxTreInGoodsTypeID.Key = value;
            }
            get { return _InGoodsTypeID; }
        }

        /// <summary>
        /// 参数传来  仓库ID
        /// </summary>
        public int InWareHouseID
        {
            // The picker Key set here becomes the A.InWareHouseID clause in GetFilter.
            set
            {
                _InWareHouseID = value;
                xfTxtBtnInWareHouseID.Key = value;
            }
            get { return _InWareHouseID; }
        }

        /// <summary>
        /// Order matters here. Tab text and function name are set before base.Init, and the
        /// bill-type combo is bound before the preset texts are applied, so the preset bill type
        /// can match a loaded row. The first query runs last, so it sees both presets.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            FunctionName = "CK_StorageOutBillList";
            base.Init();

            Base_BillTypeManager objBillType = new Base_BillTypeManager();
            // Extra condition handed to the bill-type lookup; it keeps the list to IDs 14 and 32,
            // the same pair GetFilter uses when the all-types row is chosen.
            string sql = " and  inBillTypeID in(14,32) ";
            DataTable dtBillType = objBillType.GetBase_BillType("CK_StorageOutBillView", sql);
            // The inserted row's first column gets 0 and its third the caption, and it sits at
            // index 0, so the combo opens on it and reports value 0.
            DataRow dr = dtBillType.NewRow();
            dr[0] = 0;
            dr[2] = "--全部--";
            dtBillType.Rows.InsertAt(dr, 0);
            xfComBoxBillTypeID.DataSource = dtBillType;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";

            // Report list type, plus the function ID used later by the grid's column styling.
            this.ListFormType = 2;    //报表
            FunctionID = "CK_StorageOutBillView";
            InObjectIDName = "单据内部号";

            // Both texts are applied only now: the bill-type combo needs its DataSource first, and
            // GetFilter reads the grouping from the combo, not the field.
            xfComBoxBillTypeID.Text = _BillTypeName;
            xfComboBoxStatisticsType.Text = _StatisticsType;

            // The argument is ignored; FilterData builds its own filter from the controls.
            FilterData("");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="type">统计分类</param>
        /// <param name="strWhere">过滤条件</param>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // Returns at once when MaxStringLenght reports the filter as too long; nothing is
            // queried and the grid keeps its previous rows.
            if (StringOperation.MaxStringLenght(strWhere)) return;

            base.LoadData();
            DataSet ds = new DataSet();
            // The procedure result is loaded into the table named here, which then becomes the
            // grid source.
            ds.Tables.Add("tempnew");
            IDataAccess Accesss = DALFactory.GetDataAccess();
            // type.ToString("D") gives the enum's underlying number as text, which int.Parse turns
            // back into an int. A member with value 3 gives "3" and then 3. The other arguments
            // are the list function name, the " and …" clause string and the current user's ID.
            Accesss.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds,
                ds.Tables[0].TableName,
                int.Parse(type.ToString("D")),//统计分类
                "CK_StorageOutBillList",
                strWhere,
                UserInfo.InUserID
                );

            // The table is bound first, so the column styling that follows finds the columns it
            // configures. The three grid properties set below are the keys passed to
            // SetDGColumnsStyleStatistics.
            this.ListDataSource = ds.Tables[0];  //设置数据
            SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "CK_StorageOutBillView";
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.ModoleDGName = "xfdgCK_StorageOutBillDtl";
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, xfDataGridView.StatisticsTypeName);
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
            // The result must contain CostPrice, CostMoney and profit columns: a missing name
            // yields no column and setting Visible on it throws.
            xfDataGridView.Columns["CostPrice"].Visible = false;
            xfDataGridView.Columns["CostMoney"].Visible = false;
            xfDataGridView.Columns["profit"].Visible = false;
        }

        /// <summary>
        /// 添加过滤条件前的准备
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The string GetFilter returns is not used; GetFilter already sets the grouping and
            // loads the data itself.
            GetFilter();
        }

        /// <summary>
        /// Builds the clause string for the grouping chosen in the combo and runs the load for that
        /// grouping. Every clause starts with " and ". The aliases used are C on the bill header
        /// (type, client, user, time, department), A on the detail line (goods code, warehouse), B
        /// on goods and G on company, and the stored procedure's query must define them. The filter
        /// blocks are the same in every branch, except for whitespace in the bill-type clause; only
        /// the group column and enum differ.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // The selection is null before Init binds the combo; then nothing is built or loaded,
            // and an empty string is returned.
            if (xfComBoxBillTypeID.SelectedValue == null) return filter;

            // 0 comes from the all-types row added in Init.
            int inBillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);

            //默认的统计条件
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // The grouping name must match a case label exactly; any other text adds no
                // clauses and loads nothing.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        // Stored so the StatisticsType getter and LoadData's column styling see
                        // the grouping actually run.
                        _StatisticsType = "按客户统计";

                        // A single chosen type, such as 14, adds " and C.InBillTypeID=14". The
                        // all-types row (0) limits the result to types 14 and 32 instead.
                        if (inBillTypeID != 0)
                            filter += " and C.InBillTypeID=" + inBillTypeID;
                        else
                            filter += " and C.inBillTypeID in (14,32) ";

                        //按货品编码
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // An empty Filter means no goods code was entered; anything else is
                            // appended after "A.".
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }

                        //根据货品名称过滤				   
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            // Single quotes are doubled so the value stays inside the SQL literal:
                            // a name O'Brien is written as 'O''Brien'.
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }

                        //根据货品简称过滤				   
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }

                        //根据规格过滤				   
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }

                        //根据型号过滤				   
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }

                        //按货品类型名称
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder InDeptIDBuilder = new StringBuilder();
                            // The manager appends the type IDs into the builder with a trailing
                            // comma, and the last character is cut. For example, "5,7,9," becomes
                            // "5,7,9" and then " and B.InGoodsTypeID in ( 5,7,9)". The list must
                            // not be empty, since removing at index -1 throws.
                            string AllInGoodsType = _Base_GoodsTypeManager.GetAllInGoodsTypeID(InDeptIDBuilder, xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去除最后的"，"符号
                            AllInGoodsType = AllInGoodsType.Remove(AllInGoodsType.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", AllInGoodsType);
                        }


                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            // The client's ID is matched against the header's C.InCompanyID
                            // column.
                            filter = filter + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        //业务员
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }


                        //出库的时间段

                        if (xfChbIsWithTime.Checked)
                        {

                            // Both dates are formatted yyyyMMdd with the invariant culture, so
                            // digits and order do not depend on the Windows locale. The bill time
                            // and both bounds go through dbo.FormatDate, and BETWEEN includes both
                            // end days.
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // A company value of 0 (or one QConvert turns into 0) adds no company
                        // clause.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        //选择仓库
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        //根据部门信息过滤				   
                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            // The Key is written as a quoted string literal; C.InDeptID is
                            // compared against that text.
                            filter += string.Format(" and  C.InDeptID = '{0}' ", xfComBoxTreInDeptID.Key);
                        }


                        //------------------------------------------------------------
                        //定义要统计的列及汇总的列
                        GroupByColumn = "客户名称";
                        // The base form groups rows on GroupByColumn and sums the listed columns.
                        // Both sets are cleared first so that running the query again starts from
                        // empty sets rather than re-adding the same keys.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        // Same thirteen summed columns in every branch, each starting at 0.
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);

                        // The enum member chosen here tells the stored procedure to group by
                        // client.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_Client, filter);
                        break;
                    // Same clauses as the client branch; only the grouping column and the enum
                    // differ.
                    case "按货品统计":
                        _StatisticsType = "按货品统计";


                        if (inBillTypeID != 0)
                            filter += " and C.InBillTypeID=" + inBillTypeID;
                        else
                            filter += " and C.inBillTypeID in (14,32) ";

                        //按货品编码
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }

                        //根据货品名称过滤				   
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }

                        //根据货品简称过滤				   
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }

                        //根据规格过滤				   
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }

                        //根据型号过滤				   
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }

                        //按货品类型名称
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder InDeptIDBuilder = new StringBuilder();
                            string AllInGoodsType = _Base_GoodsTypeManager.GetAllInGoodsTypeID(InDeptIDBuilder, xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去除最后的"，"符号
                            AllInGoodsType = AllInGoodsType.Remove(AllInGoodsType.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", AllInGoodsType);
                        }


                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter = filter + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        //业务员
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        //出库的时间段			
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        //选择仓库
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        //根据部门信息过滤				   
                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            filter += string.Format(" and  C.InDeptID = '{0}' ", xfComBoxTreInDeptID.Key);
                        }


                        // Groups on the GoodsName column, unlike the client branch, which uses a
                        // display caption.
                        GroupByColumn = "GoodsName";

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);

                        // The enum member chosen here tells the stored procedure to group by
                        // goods.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_Goods, filter);

                        break;
                    case "按货品类型统计":
                        break;
                    case "按业务员统计":
                        // Same clauses as the other branches; rows are grouped by salesperson.
                        _StatisticsType = "按业务员统计";


                        if (inBillTypeID != 0)
                            filter += " and C.InBillTypeID=" + inBillTypeID;
                        else
                            filter += " and  C.inBillTypeID in (14,32)";

                        //按货品编码
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }

                        //根据货品名称过滤				   
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }

                        //根据货品简称过滤				   
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }

                        //根据规格过滤				   
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }

                        //根据型号过滤				   
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }

                        //按货品类型名称
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder InDeptIDBuilder = new StringBuilder();
                            string AllInGoodsType = _Base_GoodsTypeManager.GetAllInGoodsTypeID(InDeptIDBuilder, xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去除最后的"，"符号
                            AllInGoodsType = AllInGoodsType.Remove(AllInGoodsType.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", AllInGoodsType);
                        }


                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter = filter + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        //业务员
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        //出库的时间段					
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        //选择仓库
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        //根据部门信息过滤				   
                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            filter += string.Format(" and  C.InDeptID = '{0}' ", xfComBoxTreInDeptID.Key);
                        }


                        GroupByColumn = "业务员";

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);

                        // The enum member chosen here tells the stored procedure to group by
                        // salesperson.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_User, filter);
                        break;
                    case "按部门统计":
                    case "按仓库统计":
                        // Department and warehouse share one branch. The combo text is stored
                        // here, and the group column and enum are picked from it afterwards.
                        _StatisticsType = xfComboBoxStatisticsType.Text;


                        if (inBillTypeID != 0)
                            filter += " and C.InBillTypeID=" + inBillTypeID;
                        else
                            filter += " and C.inBillTypeID in (14,32)";

                        //按货品编码
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }

                        //根据货品名称过滤				   
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }

                        //根据货品简称过滤				   
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            filter += string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                        }

                        //根据规格过滤				   
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            filter += string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                        }

                        //根据型号过滤				   
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            filter += string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                        }

                        //按货品类型名称
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder InDeptIDBuilder = new StringBuilder();
                            string AllInGoodsType = _Base_GoodsTypeManager.GetAllInGoodsTypeID(InDeptIDBuilder, xfComBoxTreInGoodsTypeID.Key).ToString();
                            //去除最后的"，"符号
                            AllInGoodsType = AllInGoodsType.Remove(AllInGoodsType.Length - 1, 1);
                            filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", AllInGoodsType);
                        }


                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter = filter + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        //业务员
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }


                        //出库的时间段
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        //选择仓库
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            filter = filter + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        //根据部门信息过滤				   
                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            filter += string.Format(" and  C.InDeptID = '{0}' ", xfComBoxTreInDeptID.Key);
                        }


                        //------------------------------------------------------------
                        //定义要统计的列及汇总的列
                        GroupByColumn = _StatisticsType == "按部门统计" ? "部门" : "仓库名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
                        _dicStatisticsColumnSet.Add("Totallength", 0);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0);
                        _dicStatisticsColumnSet.Add("TotalArea", 0);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);

                        // "按部门统计" selects the department enum; the only other text that reaches
                        // this branch selects the warehouse enum.
                        LoadData(_StatisticsType == "按部门统计" ? eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_Dept : eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_WareHouse, filter);
                        break;
                }
            }


            // Empty when no bill type was selected or the grouping name matched no case; otherwise
            // the clauses of the branch that ran.
            return filter;

        }

        /// <summary>
        /// Opens a modal single-select client dialog. Init runs before the handler is attached, and
        /// ShowDialog blocks until it closes, so the Key is set before this returns.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, System.EventArgs e)
        {
            Base_ClientNameCopyDialog Copy = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            Copy.IsCanMultiSelect = false;
            Copy.Init();
            Copy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            Copy.ShowDialog();		
		}
        /// <summary>
        /// Only the first selected row counts, and its InClientID becomes the picker Key. A null or
        /// empty selection leaves the Key unchanged.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }

        /// <summary>
        /// Same pattern as the client button: a single-select warehouse dialog that is modal and
        /// initialized before the handler is attached.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, System.EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog Copy = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            Copy.IsCanMultiSelect = false;
            Copy.Init();
            Copy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            Copy.ShowDialog();
        }
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current warehouse Key unchanged.
            if (rowCopy == null || rowCopy.Length == 0) return;

            // The first row's InWareHouseID becomes the Key, and the next query filters on it.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
}
