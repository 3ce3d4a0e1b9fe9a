/*
 * Builds a statistics window for warehouse inbound bills: a panel of filters is turned into a SQL
 * where-fragment, which a stored procedure uses to return the summary table shown in the grid.
 * Init fills the bill-type list, chooses supplier grouping and calls FilterData. FilterData calls
 * GetFilter, which picks the table aliases for the chosen grouping, adds one " and ..." clause per
 * filled field, resets the statistics column dictionaries and calls LoadData. Open2 hands the same
 * criteria to a detail window. UpdateSearchFormVarle copies the key of the current grid row back
 * into the matching filter control, so the next query narrows to that row. The supplier and
 * warehouse buttons open pick dialogs whose choice sets the control's Key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;
namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 仓库入库统计查询
    /// </summary>
    public class CK_StorageInBill_PurchaseInStatisticsView : SearchListStandard
    {
        private XFLable xfLblStorageInBillID;
        /// <summary>
        /// Its Text chooses both the grouping and the alias scheme in GetFilter, so the four item
        /// strings must match the case labels there character for character.
        /// </summary>
        private XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLblBuyerUser;
        private XFLable xfLblInGoodsID;
        private XFLable xfLblInSupplierID;
        private XFTextButton xfTxtBtnInSupplierID;
        /// <summary>
        /// Bound in Init to the bill-type table with a leading row whose value is 0; GetFilter
        /// reads 0 as every allowed bill type.
        /// </summary>
        private XFComboBox xfComBoxBillTypeID;
        private XFLable xfLblInBillTypeID;
        private XFLable xfLable2;
        private XFTextBox xfTxtBoxGoodsShortName;
        private XFLable xfLable1;
        private XFLable xfLblInGoodsTypeID;
        /// <summary>
        /// A Key of 0 means no goods type is chosen; any other Key is expanded in GetFilter to that
        /// type and the types below it.
        /// </summary>
        private XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private XFLable xfLblSpec;
        private UCSelectTextBox xfTxtBoxSpec;
        private XFTextButtonUser xfTxtBtnUser;
        /// <summary>
        /// GetFilter appends its Filter string directly after a table alias, so the string must
        /// begin with a column name; Open2 passes its DtGoods to the detail window.
        /// </summary>
        private UCGoodsID ucGoodsID;
        private XFTextButton xfTxtBtnInWareHouseID;
        private XFLable xfLable3;
        private UCSelectTextBox xfTxtBoxModel;
        private XFLable xfLable6;

         /// <summary>
         /// Holds the designer components that take a container argument, so Dispose can release
         /// them together.
         /// </summary>
         private IContainer components = null;

         /// <summary>
         /// Used only by GetFilter, to turn one goods-type ID into the list of IDs placed in an "in
         /// (...)" clause.
         /// </summary>
         private Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();

        /// <summary>
        /// Only builds the controls; the bill-type list is bound and the first query runs later, in
        /// Init.
        /// </summary>
        public CK_StorageInBill_PurchaseInStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container when disposing from code, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the inherited date, company and button controls, then adds this view's filters to
        /// Panel1 of xfSplitContainer2. FixedPanel set to Panel1 with SplitterDistance 134 keeps
        /// the filter strip the same height when the window is resized, so all extra space goes to
        /// the grid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CK_StorageInBill_PurchaseInStatisticsView));
            xfLblStorageInBillID = new XFLable(components);
            xfComboBoxStatisticsType = new XFComboBox(components);
            xfLblBuyerUser = new XFLable(components);
            xfLblInGoodsID = new XFLable(components);
            xfLblInSupplierID = new XFLable(components);
            xfTxtBtnInSupplierID = new XFTextButton();
            xfComBoxBillTypeID = new XFComboBox(components);
            xfLblInBillTypeID = new XFLable(components);
            xfTxtBoxGoodsShortName = new XFTextBox(components);
            xfLable1 = new XFLable(components);
            xfLable2 = new XFLable(components);
            xfLblInGoodsTypeID = new XFLable(components);
            xfComBoxTreInGoodsTypeID = new XFComboBoxTree();
            xfTxtBoxGoodsName = new UCSelectTextBox();
            xfLblSpec = new XFLable(components);
            xfTxtBoxSpec = new UCSelectTextBox();
            xfTxtBtnUser = new XFTextButtonUser(components);
            ucGoodsID = new UCGoodsID();
            xfTxtBtnInWareHouseID = new XFTextButton();
            xfLable3 = new XFLable(components);
            xfTxtBoxModel = new UCSelectTextBox();
            xfLable6 = new XFLable(components);
            xfSplitContainer2.Panel1.SuspendLayout();
            xfSplitContainer2.SuspendLayout();
            SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            xfChbIsWithTime.Location = new Point(23, 6);
            // 
            // xfDatTimPicEndTime
            // 
            xfDatTimPicEndTime.Location = new Point(305, 7);
            // 
            // xfDatTimPicStartDate
            // 
            xfDatTimPicStartDate.Location = new Point(96, 7);
            // 
            // xfLblEnd
            // 
            xfLblEnd.Location = new Point(270, 9);
            // 
            // xfLblStart
            // 
            xfLblStart.Location = new Point(40, 9);
            // 
            // xfCmbCompanyID
            // 
            xfCmbCompanyID.Location = new Point(531, 8);
            // 
            // xfBtnReSet
            // 
            xfBtnReSet.Location = new Point(728, 8);
            // 
            // xfBtnSelect
            // 
            xfBtnSelect.Location = new Point(679, 8);
            // 
            // xfLblInCmpID
            // 
            xfLblInCmpID.Location = new Point(470, 7);
            // 
            // xfSplitContainer2
            // 
            xfSplitContainer2.FixedPanel = FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            xfSplitContainer2.Panel1.Controls.Add(xfTxtBoxModel);
            xfSplitContainer2.Panel1.Controls.Add(xfLable6);
            xfSplitContainer2.Panel1.Controls.Add(xfTxtBtnInWareHouseID);
            xfSplitContainer2.Panel1.Controls.Add(xfLable3);
            xfSplitContainer2.Panel1.Controls.Add(xfTxtBtnUser);
            xfSplitContainer2.Panel1.Controls.Add(xfLblSpec);
            xfSplitContainer2.Panel1.Controls.Add(xfTxtBoxSpec);
            xfSplitContainer2.Panel1.Controls.Add(xfTxtBoxGoodsName);
            xfSplitContainer2.Panel1.Controls.Add(xfLblInGoodsTypeID);
            xfSplitContainer2.Panel1.Controls.Add(xfComBoxBillTypeID);
            xfSplitContainer2.Panel1.Controls.Add(xfLblInBillTypeID);
            xfSplitContainer2.Panel1.Controls.Add(xfComBoxTreInGoodsTypeID);
            xfSplitContainer2.Panel1.Controls.Add(xfTxtBoxGoodsShortName);
            xfSplitContainer2.Panel1.Controls.Add(ucGoodsID);
            xfSplitContainer2.Panel1.Controls.Add(xfLable1);
            xfSplitContainer2.Panel1.Controls.Add(xfLblStorageInBillID);
            xfSplitContainer2.Panel1.Controls.Add(xfLable2);
            xfSplitContainer2.Panel1.Controls.Add(xfLblBuyerUser);
            xfSplitContainer2.Panel1.Controls.Add(xfComboBoxStatisticsType);
            xfSplitContainer2.Panel1.Controls.Add(xfLblInGoodsID);
            xfSplitContainer2.Panel1.Controls.Add(xfTxtBtnInSupplierID);
            xfSplitContainer2.Panel1.Controls.Add(xfLblInSupplierID);
            xfSplitContainer2.Size = new Size(833, 541);
            xfSplitContainer2.SplitterDistance = 134;
            // 
            // xfbtnClose
            // 
            xfbtnClose.Location = new Point(777, 8);
            // 
            // xfLblStorageInBillID
            // 
            xfLblStorageInBillID.ForeColor = Color.Blue;
            xfLblStorageInBillID.Location = new Point(40, 34);
            xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            xfLblStorageInBillID.Size = new Size(54, 19);
            xfLblStorageInBillID.TabIndex = 3;
            xfLblStorageInBillID.Text = "统计类型";
            xfLblStorageInBillID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // xfComboBoxStatisticsType
            // 
            xfComboBoxStatisticsType.DropDownStyle = ComboBoxStyle.DropDownList;
            xfComboBoxStatisticsType.FormattingEnabled = true;
            xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按供应商统计",
            "按货品统计",
            "按业务员统计",
            "按仓库统计"});
            xfComboBoxStatisticsType.Location = new Point(96, 33);
            xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            xfComboBoxStatisticsType.Size = new Size(142, 20);
            xfComboBoxStatisticsType.TabIndex = 2;
            // 
            // xfLblBuyerUser
            // 
            xfLblBuyerUser.Location = new Point(254, 58);
            xfLblBuyerUser.Name = "xfLblBuyerUser";
            xfLblBuyerUser.Size = new Size(46, 21);
            xfLblBuyerUser.TabIndex = 32;
            xfLblBuyerUser.Text = "业务员";
            xfLblBuyerUser.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            xfLblInGoodsID.Location = new Point(38, 58);
            xfLblInGoodsID.Name = "xfLblInGoodsID";
            xfLblInGoodsID.Size = new Size(56, 21);
            xfLblInGoodsID.TabIndex = 31;
            xfLblInGoodsID.Text = "货品编号";
            xfLblInGoodsID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            xfLblInSupplierID.Location = new Point(480, 33);
            xfLblInSupplierID.Name = "xfLblInSupplierID";
            xfLblInSupplierID.Size = new Size(46, 21);
            xfLblInSupplierID.TabIndex = 29;
            xfLblInSupplierID.Text = "供应商";
            xfLblInSupplierID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            xfTxtBtnInSupplierID.BtnShow = true;
            xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            xfTxtBtnInSupplierID.HotColor = Color.Blue;
            xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            xfTxtBtnInSupplierID.IsMaxShow = true;
            xfTxtBtnInSupplierID.Key = 0;
            xfTxtBtnInSupplierID.Location = new Point(531, 32);
            xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            xfTxtBtnInSupplierID.objectIDValue = null;
            xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            xfTxtBtnInSupplierID.objectNameValue = null;
            xfTxtBtnInSupplierID.Size = new Size(143, 21);
            xfTxtBtnInSupplierID.TabIndex = 28;
            xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            xfTxtBtnInSupplierID.ButtonClick += new EventHandler(xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfComBoxBillTypeID
            // 
            xfComBoxBillTypeID.DropDownStyle = ComboBoxStyle.DropDownList;
            xfComBoxBillTypeID.FormattingEnabled = true;
            xfComBoxBillTypeID.Location = new Point(305, 33);
            xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            xfComBoxBillTypeID.Size = new Size(142, 20);
            xfComBoxBillTypeID.TabIndex = 35;
            // 
            // xfLblInBillTypeID
            // 
            xfLblInBillTypeID.ForeColor = Color.FromArgb(64, 64, 64);
            xfLblInBillTypeID.Location = new Point(244, 33);
            xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            xfLblInBillTypeID.Size = new Size(56, 20);
            xfLblInBillTypeID.TabIndex = 34;
            xfLblInBillTypeID.Text = "单据类型";
            xfLblInBillTypeID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsShortName
            // 
            xfTxtBoxGoodsShortName.Location = new Point(96, 83);
            xfTxtBoxGoodsShortName.MaxLength = 60;
            xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            xfTxtBoxGoodsShortName.Size = new Size(142, 21);
            xfTxtBoxGoodsShortName.TabIndex = 40;
            // 
            // xfLable1
            // 
            xfLable1.Location = new Point(34, 83);
            xfLable1.Name = "xfLable1";
            xfLable1.Size = new Size(60, 21);
            xfLable1.TabIndex = 39;
            xfLable1.Text = "货品简称";
            xfLable1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            xfLable2.Location = new Point(466, 58);
            xfLable2.Name = "xfLable2";
            xfLable2.Size = new Size(60, 21);
            xfLable2.TabIndex = 39;
            xfLable2.Text = "货品名称";
            xfLable2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            xfLblInGoodsTypeID.BackColor = Color.Transparent;
            xfLblInGoodsTypeID.ForeColor = Color.Black;
            xfLblInGoodsTypeID.Location = new Point(242, 83);
            xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            xfLblInGoodsTypeID.Size = new Size(58, 21);
            xfLblInGoodsTypeID.TabIndex = 42;
            xfLblInGoodsTypeID.Text = "货品类型";
            xfLblInGoodsTypeID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            xfComBoxTreInGoodsTypeID.BackColor = Color.White;
            xfComBoxTreInGoodsTypeID.BorderStyle = BorderStyle.Fixed3D;
            xfComBoxTreInGoodsTypeID.Filter = "";
            xfComBoxTreInGoodsTypeID.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xfComBoxTreInGoodsTypeID.ForeColor = Color.Blue;
            xfComBoxTreInGoodsTypeID.HotColor = Color.Blue;
            xfComBoxTreInGoodsTypeID.Imagelist = null;
            xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            xfComBoxTreInGoodsTypeID.Key = 0;
            xfComBoxTreInGoodsTypeID.Location = new Point(305, 82);
            xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            xfComBoxTreInGoodsTypeID.Size = new Size(142, 22);
            xfComBoxTreInGoodsTypeID.TabIndex = 41;
            xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsName
            // 
            xfTxtBoxGoodsName.AcceptsReturn = false;
            xfTxtBoxGoodsName.BorderStyle = BorderStyle.Fixed3D;
            xfTxtBoxGoodsName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xfTxtBoxGoodsName.Location = new Point(531, 56);
            xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            xfTxtBoxGoodsName.SelectName = "GoodsName";
            xfTxtBoxGoodsName.Size = new Size(143, 22);
            xfTxtBoxGoodsName.TabIndex = 68;
            xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            xfLblSpec.Location = new Point(52, 111);
            xfLblSpec.Name = "xfLblSpec";
            xfLblSpec.Size = new Size(42, 18);
            xfLblSpec.TabIndex = 130;
            xfLblSpec.Text = "规格";
            xfLblSpec.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            xfTxtBoxSpec.AcceptsReturn = false;
            xfTxtBoxSpec.BorderStyle = BorderStyle.Fixed3D;
            xfTxtBoxSpec.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xfTxtBoxSpec.Location = new Point(96, 109);
            xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            xfTxtBoxSpec.SelectName = "Spec";
            xfTxtBoxSpec.Size = new Size(142, 22);
            xfTxtBoxSpec.TabIndex = 131;
            xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBtnUser
            // 
            xfTxtBtnUser.BtnShow = true;
            xfTxtBtnUser.FilterSql = "";
            xfTxtBtnUser.FunctionName = "Base_UserView";
            xfTxtBtnUser.HotColor = Color.Blue;
            xfTxtBtnUser.InObjectIDName = "InUserID";
            xfTxtBtnUser.IsMaxShow = true;
            xfTxtBtnUser.Key = 0;
            xfTxtBtnUser.Location = new Point(305, 57);
            xfTxtBtnUser.Name = "xfTxtBtnUser";
            xfTxtBtnUser.ObjectIDName = "UserID";
            xfTxtBtnUser.objectIDValue = null;
            xfTxtBtnUser.ObjectName = "UserName";
            xfTxtBtnUser.objectNameValue = null;
            xfTxtBtnUser.Size = new Size(142, 21);
            xfTxtBtnUser.TabIndex = 133;
            xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // ucGoodsID
            // 
            ucGoodsID.BackColor = SystemColors.Control;
            ucGoodsID.Filter = "";
            ucGoodsID.Location = new Point(96, 58);
            ucGoodsID.Name = "ucGoodsID";
            ucGoodsID.Size = new Size(142, 20);
            ucGoodsID.TabIndex = 134;
            // 
            // xfTxtBtnInWareHouseID
            // 
            xfTxtBtnInWareHouseID.BtnShow = true;
            xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            xfTxtBtnInWareHouseID.HotColor = Color.Blue;
            xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            xfTxtBtnInWareHouseID.IsMaxShow = true;
            xfTxtBtnInWareHouseID.Key = 0;
            xfTxtBtnInWareHouseID.Location = new Point(531, 83);
            xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            xfTxtBtnInWareHouseID.objectIDValue = null;
            xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            xfTxtBtnInWareHouseID.objectNameValue = null;
            xfTxtBtnInWareHouseID.Size = new Size(143, 21);
            xfTxtBtnInWareHouseID.TabIndex = 136;
            xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            xfTxtBtnInWareHouseID.ButtonClick += new EventHandler(xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfLable3
            // 
            xfLable3.Location = new Point(492, 83);
            xfLable3.Name = "xfLable3";
            xfLable3.Size = new Size(34, 21);
            xfLable3.TabIndex = 135;
            xfLable3.Text = "仓库";
            xfLable3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            xfTxtBoxModel.AcceptsReturn = false;
            xfTxtBoxModel.BorderStyle = BorderStyle.Fixed3D;
            xfTxtBoxModel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xfTxtBoxModel.Location = new Point(305, 109);
            xfTxtBoxModel.Name = "xfTxtBoxModel";
            xfTxtBoxModel.SelectName = "Model";
            xfTxtBoxModel.Size = new Size(142, 22);
            xfTxtBoxModel.TabIndex = 138;
            xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable6
            // 
            xfLable6.Location = new Point(247, 111);
            xfLable6.Name = "xfLable6";
            xfLable6.Size = new Size(53, 19);
            xfLable6.TabIndex = 137;
            xfLable6.Text = "型号";
            xfLable6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CK_StorageInBill_PurchaseInStatisticsView
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(833, 566);
            Name = "CK_StorageInBill_PurchaseInStatisticsView";
            SizeGripStyle = SizeGripStyle.Show;
            Text = "仓库入库统计";
            Controls.SetChildIndex(xfSplitContainer2, 0);
            xfSplitContainer2.Panel1.ResumeLayout(false);
            xfSplitContainer2.Panel1.PerformLayout();
            xfSplitContainer2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The steps run in order: name the function, run the base setup, bind the bill types, pick
        /// a grouping, then run the first query. The query needs both the bill-type binding and the
        /// grouping text, so it must come last.
        /// </summary>
        public override void Init()
        {
            // The docking tab shows the same caption as the window title.
            TabText = Text;
            // Set before base.Init, so the name is already in place during that call.
            FunctionName = "CK_StorageInBillList";
            base.Init();

            ///初始化出入库类型
            Base_BillTypeManager bManager = new Base_BillTypeManager();
            // Starts with " and" and is appended by GetBase_BillType. Its ID list and its
            // FunctionID/IsSysBill condition match the "all" branches in GetFilter, so the combo
            // offers the same bill types that "all" queries; change both together.
            string where = " and  (inBillTypeID in (23,6,31,33,55,57,48,53,72,75,45,50,15) OR (FunctionID='CK_StorageInBillView' and IsSysBill =0))";
            DataTable bDt = bManager.GetBase_BillType("CK_StorageInBillView", where);
            // A synthetic "all" row goes in at index 0, so it becomes the default selection. It
            // writes columns 0 and 2 by position, so those positions must be the value column and
            // the display column of the returned table.
            DataRow r = bDt.NewRow();
            r[0] = 0;
            r[2] = "--全部--";
            bDt.Rows.InsertAt(r,0);
            // After binding, SelectedValue gives the InObjectID of the chosen row, and GetFilter
            // reads that value.
            xfComBoxBillTypeID.DataSource = bDt;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            
            ListFormType = 1;


            // Removes the grid's context menu from this view.
            xfDataGridView.ContextMenuStrip = null;
            // Must be one of the four item strings, or GetFilter matches no case and nothing is
            // loaded.
            xfComboBoxStatisticsType.Text = "按供应商统计";
            // The argument is ignored; FilterData rebuilds the filter from the controls and runs
            // the first query.
            FilterData("");
        }

        /// <summary>
        /// Runs the summary procedure for one grouping with a where-fragment built by GetFilter,
        /// and binds the result to the grid.
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type,string strWhere)
        {
            // If StringOperation.MaxStringLenght reports true for the fragment, the method returns
            // before any loading, and the grid keeps its previous data.
            if (StringOperation.MaxStringLenght(strWhere))
                return;
            // The base load runs before the new data is fetched and bound.
            base.LoadData();

            // The procedure fills the DataSet table by name, so this empty table only gives it a
            // target named "tempnew".
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");

            IDataAccess dao = DALFactory.GetDataAccess();

            // Arguments in order: the grouping enum cast to int, which chooses the aggregation;
            // this list's function name; the where-fragment; and the current user's ID.
            dao.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
             (int)type, "CK_StorageInBillList", strWhere, UserInfo.InUserID);

            // Replaces the grid source with the new table on each call.
            ListDataSource = ds.Tables[0];

            // Runs after binding, so the read-only formatting reaches the columns the new result
            // produced.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// The filter argument is not used. The text comes from the current control values, and
        /// GetFilter itself loads the data, so its return value is dropped.
        /// </summary>
        public override void FilterData(string filter)
        {
            this.GetFilter();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example,
        /// O'Brien becomes O''Brien. Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the where-fragment for the chosen grouping and loads it through LoadData as a
        /// side effect. The fragment is also returned, and it is empty when no branch runs.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // SelectedValue is null before Init binds the combo; in that case nothing is loaded.
            if (xfComBoxBillTypeID.SelectedValue == null) return filter;

            // 0 here means the "--全部--" row was chosen.
            Int32 inBillTypeID = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);

            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // An unrecognised Text matches no case, so nothing is loaded and an empty fragment
                // is returned.
                switch (xfComboBoxStatisticsType.Text)
                {
                    // Aliases for supplier grouping: A holds bill type, supplier, salesperson and
                    // bill time; C holds goods ID and warehouse; D holds goods attributes; E holds
                    // the company.
                    case "按供应商统计"://按供应商
                        {
                            #region 供应商汇总

                            // A chosen bill type gives an exact match; otherwise the same allowed
                            // set used in Init is applied.
                            if (inBillTypeID != 0)
                            {
                                filter += "  and A.InBillTypeID=" + inBillTypeID;
                            }
                            else
                            {
                                filter += "  and (A.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) Or ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
                            }
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                filter += " and  C." + ucGoodsID.Filter;
                            }

                            // Name, short name, spec and model each add an exact-match clause only
                            // when their text is non-empty.
                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                filter += string.Format(" and  D.GoodsName = '{0}' ", EscapeSqlValue(xfTxtBoxGoodsName.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                            {
                                filter += string.Format(" and  D.ShortName='{0} '", EscapeSqlValue(xfTxtBoxGoodsShortName.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                            {
                                filter += string.Format(" and  D.Spec='{0} '", EscapeSqlValue(xfTxtBoxSpec.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                            {
                                filter += string.Format(" and  D.Model='{0} '", EscapeSqlValue(xfTxtBoxModel.Text));
                            }

                            // GetAllInGoodsTypeID fills sbr with IDs, each followed by one
                            // separator, and Remove drops the last one. For example, "3,7,9,"
                            // becomes "in ( 3,7,9)".
                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder sbr = new StringBuilder();
                                string inGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sbr, xfComBoxTreInGoodsTypeID.Key).ToString();

                                inGoodsTypeID = inGoodsTypeID.Remove(inGoodsTypeID.Length - 1, 1);

                                filter += string.Format(" and D.InGoodsTypeID in ( {0})  ", inGoodsTypeID);
                            }

                            // The chosen supplier is compared with A.InCompanyID; a Key of 0 means
                            // no supplier.
                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                filter += " and  A.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                            }

                            if (xfTxtBtnInWareHouseID.Key != 0)
                            {
                                filter += " and  C.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                            }

                            if (xfTxtBtnUser.Key != 0)
                            {
                                filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                            }

                            // Both picker values are formatted as eight digits (year, month, day)
                            // with the invariant culture, so the text does not depend on the
                            // user's locale. dbo.FormatDate is applied to both sides of the
                            // between, so both ends are included.
                            if (xfChbIsWithTime.Checked)
                            {
                                filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                     xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            // The company combo reads 0 when no company is chosen, and then no
                            // clause is added.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // Both dictionaries are cleared, then seeded with the two result
                            // columns 入库数量 and 入库金额 before every load. Without the Clear, the
                            // second query would call Add with a key already present, and Add
                            // throws on a duplicate key.
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("入库数量", 0);
                            _dicStatisticsColumnSet.Add("入库金额", 0);
                            // The enum value chooses supplier aggregation in the procedure.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Sum_Supplier, filter);
                            #endregion  
                          }
                        break;
                    // Aliases for goods grouping: D is the bill header, A the line with goods ID
                    // and warehouse, B the goods, E the company. All clauses are joined with
                    // "and", so their order does not change the result.
                    case "按货品统计"://按货品查询
                        {
                            #region   货品汇总
                            if (inBillTypeID != 0)
                            {
                                filter += " and  D.InBillTypeID=" + inBillTypeID;
                            }
                            else
                            {
                                filter += "  and (D.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) Or ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
                            }

                            // The goods-ID condition goes on the line alias A here, not on C as in
                            // supplier grouping.
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                filter += " and  A." + ucGoodsID.Filter;
                            }

                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                filter += string.Format(" and  B.GoodsName = '{0}' ", EscapeSqlValue(xfTxtBoxGoodsName.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                            {
                                filter += string.Format(" and  B.ShortName='{0} '", EscapeSqlValue(xfTxtBoxGoodsShortName.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                            {
                                filter += string.Format(" and  B.Spec='{0} '", EscapeSqlValue(xfTxtBoxSpec.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                            {
                                filter += string.Format(" and  B.Model='{0} '", EscapeSqlValue(xfTxtBoxModel.Text));
                            }

                            // Same expansion and trailing-separator removal as in supplier
                            // grouping, applied to B.InGoodsTypeID.
                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder sbr = new StringBuilder();
                                string inGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sbr, xfComBoxTreInGoodsTypeID.Key).ToString();

                                inGoodsTypeID = inGoodsTypeID.Remove(inGoodsTypeID.Length - 1, 1);

                                filter += string.Format(" and B.InGoodsTypeID in ( {0})  ", inGoodsTypeID);
                            }

                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                filter += " and  D.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                            }

                            if (xfTxtBtnUser.Key != 0)
                            {
                                filter += " and  D.SaleUser= " + xfTxtBtnUser.Key;
                            }

                            if (xfChbIsWithTime.Checked)
                            {
                                filter += string.Format(" and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }

                            if (xfTxtBtnInWareHouseID.Key != 0)
                            {
                                filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                            }

                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("入库数量", 0);
                            _dicStatisticsColumnSet.Add("入库金额", 0);
                            // The enum value chooses goods aggregation.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Sum_Goods, filter);
                            #endregion
                        }
                        break;
                    // Aliases for salesperson grouping: A is the bill header, B the line, G the
                    // goods, and D the company; the company filter uses D here instead of E.
                    case "按业务员统计":
                        {
                            #region 销售员汇总

                            if (inBillTypeID != 0)
                            {
                                filter += " and  A.InBillTypeID=" + inBillTypeID;
                            }
                            else
                            {
                                filter += "  and (A.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) OR ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
                            }

                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                filter += " and  B." + ucGoodsID.Filter;
                            }

                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                filter += string.Format(" and  G.GoodsName = '{0}' ", EscapeSqlValue(xfTxtBoxGoodsName.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                            {
                                filter += string.Format(" and  G.ShortName='{0} '", EscapeSqlValue(xfTxtBoxGoodsShortName.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                            {
                                filter += string.Format(" and  G.Spec='{0} '", EscapeSqlValue(xfTxtBoxSpec.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                            {
                                filter += string.Format(" and  G.Model='{0} '", EscapeSqlValue(xfTxtBoxModel.Text));
                            }

                            // Same goods-type expansion as the other groupings, applied to
                            // G.InGoodsTypeID.
                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder sbr = new StringBuilder();
                                string inGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sbr, xfComBoxTreInGoodsTypeID.Key).ToString();

                                inGoodsTypeID = inGoodsTypeID.Remove(inGoodsTypeID.Length - 1, 1);

                                filter += string.Format(" and G.InGoodsTypeID in ( {0})  ", inGoodsTypeID);
                            }


                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                filter += " and  A.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                            }

                            if (xfTxtBtnUser.Key != 0)
                            {
                                filter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                            }

                            if (xfChbIsWithTime.Checked)
                            {
                                filter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }


                            if (xfTxtBtnInWareHouseID.Key != 0)
                            {
                                filter += " and  B.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                            }

                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("入库数量", 0);
                            _dicStatisticsColumnSet.Add("入库金额", 0);
                            // The enum value chooses salesperson aggregation.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Sum_User, filter);

                            #endregion
                        }
                        break;
                    // Aliases for warehouse grouping: B is the bill header, A the line with goods
                    // ID and warehouse, C the goods, E the company.
                    case "按仓库统计":
                        {
                            #region 按仓库汇总

                            if (inBillTypeID != 0)
                            {
                                filter += " and  B.InBillTypeID=" + inBillTypeID;
                            }
                            else
                            {
                                filter += "  and (B.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) Or ( FunctionID='CK_StorageInBillView' and IsSysBill =0))";
                            }
                          

                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                filter += " and  A." + ucGoodsID.Filter;
                            }

                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                filter += string.Format(" and  C.GoodsName = '{0}' ", EscapeSqlValue(xfTxtBoxGoodsName.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                            {
                                filter += string.Format(" and  C.ShortName='{0} '", EscapeSqlValue(xfTxtBoxGoodsShortName.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                            {
                                filter += string.Format(" and  C.Spec='{0} '", EscapeSqlValue(xfTxtBoxSpec.Text));
                            }

                            if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                            {
                                filter += string.Format(" and  C.Model='{0} '", EscapeSqlValue(xfTxtBoxModel.Text));
                            }


                            // Same goods-type expansion, applied to C.InGoodsTypeID.
                            if (xfComBoxTreInGoodsTypeID.Key != 0)
                            {
                                StringBuilder sbr = new StringBuilder();
                                string inGoodsTypeID = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sbr, xfComBoxTreInGoodsTypeID.Key).ToString();

                                inGoodsTypeID = inGoodsTypeID.Remove(inGoodsTypeID.Length - 1, 1);

                                filter += string.Format(" and C.InGoodsTypeID in ( {0})  ", inGoodsTypeID);
                            }

                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                filter += " and  B.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                            }

                            if (xfTxtBtnUser.Key != 0)                            
                            {
                                filter += " and  B.SaleUser= " + xfTxtBtnUser.Key;
                            }

                            if (xfChbIsWithTime.Checked)
                            {
                                filter += string.Format(" and dbo.FormatDate(B.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }

                            if (xfTxtBtnInWareHouseID.Key != 0)
                            {
                                filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key;
                            }

                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("入库数量", 0);
                            _dicStatisticsColumnSet.Add("入库金额", 0);
                            // The enum value chooses warehouse aggregation.
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Sum_WareHouse, filter);

                            #endregion
                        }
                        break;
                }
            }
            return filter;
        }


        /// <summary>
        /// Opens the detail window with the current criteria: date range, grouping text, goods
        /// table, supplier, salesperson, bill type, company and warehouse. Init runs before Show so
        /// the window is ready when it docks. The cursor is reset on both paths, and any exception
        /// is shown as a message box.
        /// </summary>
        public override void Open2()
        {
            try
            {
                CK_StorageInBill_PurchaseInDtlStatisticsView win = new CK_StorageInBill_PurchaseInDtlStatisticsView();
                win.IsChecked = xfChbIsWithTime.Checked;
                win.StartTime = xfDatTimPicStartDate.Value;
                win.EndTime = xfDatTimPicEndTime.Value;
                win.FunctionID = FunctionID;
                // The detail window gets the grouping's display text, the same strings GetFilter
                // switches on.
                win.StatisticsType = xfComboBoxStatisticsType.Text;
                win.DtGoods = ucGoodsID.DtGoods;
                win.InSupplierID = xfTxtBtnInSupplierID.Key;
                win.InUserID = xfTxtBtnUser.Key;
                // The bill type is passed as its display text, not as the numeric InObjectID.
                win.BillTypeName = xfComBoxBillTypeID.Text;
                win.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                win.InWareHouseID = xfTxtBtnInWareHouseID.Key;
                win.Init();
                win.Show(DockPanel);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After a drill-down, writes the key of the current grid row into the filter control for
        /// the current grouping, so a re-query narrows to that row. Each case first checks that its
        /// ID column exists, because the columns depend on which grouping produced the grid.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            #region 重新查询时刷新查询窗体中的值
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    {
                        
                        // Supplier grouping sets the supplier Key from the row and clears the
                        // salesperson filter.
                        if ((xfDataGridView.Columns.Contains("供应商INID")))  xfTxtBtnInSupplierID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                        xfTxtBtnUser.Key = 0;
                    }
                    break;
                case "按货品统计":
                    {
                        xfTxtBtnInSupplierID.Key = 0;
                        // Goods grouping clears the supplier and salesperson filters and builds a
                        // goods table from the selected rows instead of the current row only.
                        if ((xfDataGridView.Columns.Contains("货品INID"))) ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                        xfTxtBtnUser.Key = 0;
                    }
                    break;
                case "按仓库统计":
                    {
                        // Warehouse grouping sets the warehouse Key and clears the salesperson
                        // filter; the supplier filter keeps its value.
                        if ((xfDataGridView.Columns.Contains("仓库INID"))) xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["仓库INID"].Value);
                        xfTxtBtnUser.Key = 0;

                    }
                    break;
                case "按业务员统计":
                    {
                        // Salesperson grouping clears the supplier filter and sets the salesperson
                        // Key from the row.
                        xfTxtBtnInSupplierID.Key = 0;
                        if ((xfDataGridView.Columns.Contains("业务员INID"))) xfTxtBtnUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);

                    }
                    break;
            }


            #endregion
        }
        /// <summary>
        /// Opens a modal single-select supplier dialog. Init runs before the subscription and
        /// ShowDialog; each click creates a new dialog with its own handler.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog frm = new Base_SupplierNameCopyDialog();
            frm.IsCanMultiSelect = false;

            frm.Init();

            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);

            frm.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first selected row is used; its InSupplierID becomes the supplier filter
            // Key.
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        /// <summary>
        /// Same single-select modal pattern as the supplier picker, for warehouses.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            Base_WareHouseCopyDialog frm = new Base_WareHouseCopyDialog();
            frm.IsCanMultiSelect = false;

            frm.Init();

            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);

            frm.ShowDialog();
        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the warehouse Key unchanged; otherwise the first
            // row's InWareHouseID becomes the Key.
            if (rowCopy == null || rowCopy.Length == 0) return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
}
