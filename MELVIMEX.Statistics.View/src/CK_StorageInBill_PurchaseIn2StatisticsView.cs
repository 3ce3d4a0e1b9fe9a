/*
 * Provides a docked search-and-list form that totals purchase-in storage bills by supplier, goods
 * or salesperson, and lets the user open a detail view for the same criteria. Init fills the
 * bill-type list and picks the supplier grouping, then calls FilterData, which runs GetFilter.
 * GetFilter turns the search controls into a SQL condition fragment whose table aliases depend on
 * the chosen grouping, and then calls LoadData. LoadData passes that fragment and the grouping's
 * enum value to a stored procedure and binds the returned table to the grid. UpdateSearchFormVarle
 * copies the current grid row's key back into the matching search control, and Open2 hands the
 * search state to the detail view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.CW.View;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.FA.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.Statistics.View
{
    //采购入库



    public class CK_StorageInBill_PurchaseIn2StatisticsView : SearchListStandard
    {
        /// <summary>
        /// Container that owns the designer-created components; InitializeComponent creates it, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Components are only released on an explicit dispose, not during finalization; null
            // is possible if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_StorageInBill_PurchaseInStatisticsView));
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 6);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(305, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(270, 9);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(40, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(531, 8);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(728, 8);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(679, 8);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(470, 7);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(833, 541);
            this.xfSplitContainer2.SplitterDistance = 134;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(777, 8);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(40, 34);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(54, 19);
            this.xfLblStorageInBillID.TabIndex = 3;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按供应商统计",
            "按货品统计",
            "按业务员统计",
            "按仓库统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 33);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 2;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(254, 58);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 32;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(38, 58);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInGoodsID.TabIndex = 31;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(480, 33);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(46, 21);
            this.xfLblInSupplierID.TabIndex = 29;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(531, 32);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 28;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(305, 33);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(142, 20);
            this.xfComBoxBillTypeID.TabIndex = 35;
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(244, 33);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInBillTypeID.TabIndex = 34;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(96, 83);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 40;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(34, 83);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 39;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(466, 58);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 39;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(242, 83);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(58, 21);
            this.xfLblInGoodsTypeID.TabIndex = 42;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(305, 82);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 41;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(531, 56);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 68;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(52, 111);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 130;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(96, 109);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxSpec.TabIndex = 131;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(305, 57);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnUser.TabIndex = 133;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(96, 58);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 134;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(531, 83);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 136;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(492, 83);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(34, 21);
            this.xfLable3.TabIndex = 135;
            this.xfLable3.Text = "仓库";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(305, 109);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 138;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable6
            // 
            this.xfLable6.Location = new System.Drawing.Point(247, 111);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 19);
            this.xfLable6.TabIndex = 137;
            this.xfLable6.Text = "型号";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CK_StorageInBill_PurchaseInStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 566);
            this.Name = "CK_StorageInBill_PurchaseIn2StatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "采购入库统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.ResumeLayout(false);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Search-criteria controls. For each XFTextButton and for the goods-type tree, a Key of 0
        /// means nothing is selected, and GetFilter then adds no condition for that control.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;

        #endregion

        #region 构造函数
        public CK_StorageInBill_PurchaseIn2StatisticsView()
        {
            // The designer controls must exist before Init binds data to them or reads their
            // values.
            InitializeComponent();
        }
        #endregion

        #region 初使化

        public override void Init()
        {
            // The form's title is reused as the dock tab caption.
            this.TabText = this.Text;
            FunctionName = "CK_StorageInBillList";
            // The base Init runs after FunctionName is set, so it sees this form's function name.
            base.Init();

            //单据类型
            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager _baseBillType = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            // Only bill types 6 and 31 are offered. These are the same IDs that GetFilter uses
            // when the "all" entry is chosen.
            string strwhere = " and  inBillTypeID in (6,31)";
            DataTable dtBillType = _baseBillType.GetBase_BillType("CK_StorageInBillView", strwhere);
            // Adds an "all" entry at the top of the list, with ID 0 in column 0 and the caption in
            // column 2. Choosing it gives a selected value of 0, so GetFilter filters on "in
            // (6,31)" instead of one bill type.
            DataRow drBillType = dtBillType.NewRow();
            drBillType[0] = 0;
            drBillType[2] = "--全部--";
            dtBillType.Rows.InsertAt(drBillType, 0);
            this.xfComBoxBillTypeID.DataSource = dtBillType;
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";

            this.ListFormType = 1;

            // Removes the grid's context menu for this view.
            this.xfDataGridView.ContextMenuStrip = null;

            // Sets the default grouping before the first load, so GetFilter takes the supplier
            // branch.
            xfComboBoxStatisticsType.Text = "按供应商统计";

            // Runs the first query. FilterData does the load through GetFilter.
            this.FilterData("");
        }


        /// <summary>
        /// Runs the statistics procedure for one grouping and one condition fragment, and makes the
        /// result the list's data source.
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {

            // When MaxStringLenght reports the condition string as too long, the method returns
            // before base.LoadData runs, so the grid keeps its earlier data.
            if (StringOperation.MaxStringLenght(strWhere))//传值的字符串超过指定长度致歉退出
                return;

            base.LoadData();
            // The procedure fills a DataSet table named "tempnew". That table is then bound as the
            // list source.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess dao = DALFactory.GetDataAccess();
            // The enum is formatted with "D" (its underlying number) and parsed back to int. The
            // procedure receives that number, the function name, the condition fragment and the
            // current user's ID, in that order.
            dao.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "CK_StorageInBillList", strWhere, UserInfo.InUserID });

            base.ListDataSource = ds.Tables[0];
            // Applies the read-only column formatting once the new data source is bound.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// Ignores its filter argument. GetFilter does the load as a side effect, and the string it
        /// returns is not used here.
        /// </summary>
        public override void FilterData(string filter)
        {
            string strWhere = GetFilter();
        }
        /// <summary>
        /// Shared by all grouping branches. GetAllInGoodsTypeID fills a StringBuilder with the type
        /// IDs placed in the "in (...)" condition.
        /// </summary>
        private BaseInfo.Logic.Base_GoodsTypeManager _Base_GoodsTypeManager = new BaseInfo.Logic.Base_GoodsTypeManager();

        /// <summary>
        /// Builds a condition fragment. Each clause starts with " and ", so the fragment can be
        /// appended to the procedure's own WHERE. The switch cases set aliases, column totals and
        /// the enum, then call LoadData, so every branch that matches a grouping both builds the
        /// fragment and reloads the grid.
        /// </summary>
        private string GetFilter()
        {
            string strWhere = "";
            // The bill-type list has no value until Init binds its data source. Until then the
            // method returns an empty fragment and loads nothing.
            if (this.xfComBoxBillTypeID.SelectedValue == null)
                return strWhere;

            // A value of 0 means the "all" row that Init inserted.
            int iInBillTypeID = QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);

            // When the grouping combo reports any selected text, the method returns an empty
            // fragment and loads nothing.
            if (!string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
                return strWhere;
            switch (xfComboBoxStatisticsType.Text)
            {
                // Supplier grouping. In this fragment the bill fields use alias A, the goods-ID
                // filter and the warehouse use C, goods attributes use D, and the company uses E.
                // The fragment goes unchanged to the procedure along with this grouping's enum
                // value.
                case "按供应商统计":
                    // For example, a selected bill type of 31 gives " and A.InBillTypeID=31", and
                    // the "all" row (0) gives " and A.InBillTypeID in (6,31)".
                    if (iInBillTypeID != 0)
                        strWhere += "  and A.InBillTypeID=" + iInBillTypeID ;
                    else
                        strWhere +="  and A.InBillTypeID in  (6,31)";

                    if (!ucGoodsID.Filter.Equals(""))
                    {
                        // The goods control's Filter text is placed directly after the alias. It
                        // must therefore begin with a column reference and end as a full
                        // condition.
                        strWhere += " and  C." + ucGoodsID.Filter;
                    }
                    if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                    {
                        // Single quotes are doubled so that the typed text stays inside the SQL
                        // string literal.
                        strWhere += string.Format(" and  D.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                    }
                    if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                    {
                        strWhere += string.Format(" and  D.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                    }

                    if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                    {
                        strWhere += string.Format(" and  D.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                    }

                    if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                    {
                        strWhere += string.Format(" and  D.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                    }
                    if (xfComBoxTreInGoodsTypeID.Key != 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        // The builder's text ends with one extra character. Remove takes it off
                        // before the list goes inside "in (...)". If the text were empty, Remove
                        // would throw ArgumentOutOfRangeException.
                        string SerialNo = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                        SerialNo = SerialNo.Remove(SerialNo.Length - 1, 1);
                        strWhere += string.Format(" and D.InGoodsTypeID in ( {0})  ", SerialNo);
                    }
                    // The supplier key is matched against the bill's InCompanyID column, not a
                    // supplier column.
                    if (xfTxtBtnInSupplierID.Key != 0)
                        strWhere += " and  A.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString(); ;
                    if (xfTxtBtnInWareHouseID.Key != 0)
                        strWhere += " and  C.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString(); ;
                    // The salesperson key is matched against the bill's SaleUser column.
                    if (xfTxtBtnUser.Key != 0)
                        strWhere += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                    // Both picker values are formatted as yyyyMMdd with the invariant culture, so
                    // the string does not depend on the machine's locale. Comparing both sides
                    // through dbo.FormatDate makes the range include both end days.
                    if (xfChbIsWithTime.Checked)
                        strWhere += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    // The company combo's value 0 adds no company condition.
                    if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        strWhere += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                    // Both column dictionaries are reset, and the quantity and amount columns are
                    // registered, before LoadData runs. This stops entries from an earlier
                    // grouping from being carried over.
                    this._dicStatisticsColumnSet.Clear();
                    this._dicStatisticsTotalColumnSet.Clear();
                    this._dicStatisticsColumnSet.Add("入库数量", 0);
                    this._dicStatisticsColumnSet.Add("入库金额", 0);
                    LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Sum_Supplier, strWhere);
                    break;
                // Goods grouping. Here the bill fields, the supplier, the salesperson and the bill
                // date use alias D, the goods-ID filter and the warehouse use A, goods attributes
                // use B, and the company uses E.
                case "按货品统计":
                    if (iInBillTypeID != 0)
                        strWhere += " and  D.InBillTypeID=" + iInBillTypeID;
                    else
                        strWhere +="  and D.InBillTypeID in  (6,31)";

                    if (!ucGoodsID.Filter.Equals(""))
                    {
                        strWhere += " and  A." + ucGoodsID.Filter;
                    }
                    if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                    {
                        strWhere += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                    }
                    if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                    {
                        strWhere += string.Format(" and  B.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                    }

                    if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                    {
                        strWhere += string.Format(" and  B.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                    }

                    if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                    {
                        strWhere += string.Format(" and  B.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                    }
                    if (xfComBoxTreInGoodsTypeID.Key != 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        // The goods-type list is built the same way as in the supplier branch, but
                        // filtered on alias B.
                        string SerialNo = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                        SerialNo = SerialNo.Remove(SerialNo.Length - 1, 1);
                        strWhere += string.Format(" and B.InGoodsTypeID in ( {0})  ", SerialNo);
                    }            
                    if (xfTxtBtnInSupplierID.Key != 0)
                        strWhere += " and  D.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString(); ;
                    if (xfTxtBtnUser.Key != 0)
                        strWhere += " and  D.SaleUser= " + xfTxtBtnUser.Key;
                    if (xfChbIsWithTime.Checked)
                        strWhere += string.Format(" and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        strWhere += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                    // In this branch the warehouse condition is added after the date and company
                    // conditions. This does not change the result, because every clause is joined
                    // with "and".
                    if (xfTxtBtnInWareHouseID.Key != 0)
                        strWhere += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString(); ;

                    this._dicStatisticsColumnSet.Clear();
                    this._dicStatisticsTotalColumnSet.Clear();
                    this._dicStatisticsColumnSet.Add("入库数量", 0);
                    this._dicStatisticsColumnSet.Add("入库金额", 0);
                    LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Sum_Goods, strWhere);
                    break;

                // Salesperson grouping. Here the bill fields use alias A, the goods-ID filter and
                // the warehouse use B, goods attributes use G, and the company uses D.
                case "按业务员统计":
                    if (iInBillTypeID != 0)
                        strWhere += " and  A.InBillTypeID=" + iInBillTypeID;
                    else
                        strWhere += "  and A.InBillTypeID in (6,31)";

                    if (!ucGoodsID.Filter.Equals(""))
                    {
                        strWhere += " and  B." + ucGoodsID.Filter;
                    }
                    if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                    {
                        strWhere += string.Format(" and  G.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                    }
                    if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                    {
                        strWhere += string.Format(" and  G.ShortName='{0} '", xfTxtBoxGoodsShortName.Text.ToString().Replace("'", "''"));
                    }

                    if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                    {
                        strWhere += string.Format(" and  G.Spec='{0} '", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                    }

                    if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                    {
                        strWhere += string.Format(" and  G.Model='{0} '", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                    }
                    if (xfComBoxTreInGoodsTypeID.Key != 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        string SerialNo = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                        SerialNo = SerialNo.Remove(SerialNo.Length - 1, 1);
                        strWhere += string.Format(" and G.InGoodsTypeID in ( {0})  ", SerialNo);
                    }    
                    if (xfTxtBtnInSupplierID.Key != 0)
                        strWhere += " and  A.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString(); ;
                    if (xfTxtBtnUser.Key != 0)
                        strWhere += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                    if (xfChbIsWithTime.Checked)
                        strWhere += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        strWhere += " and  D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                    if (xfTxtBtnInWareHouseID.Key != 0)
                        strWhere += " and  B.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString(); ;
                    this._dicStatisticsColumnSet.Clear();
                    this._dicStatisticsTotalColumnSet.Clear();
                    this._dicStatisticsColumnSet.Add("入库数量", 0);
                    this._dicStatisticsColumnSet.Add("入库金额", 0);
                    // The enum value passed here selects the salesperson aggregation in the
                    // procedure.
                    LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseIn_Sum_User, strWhere);
                    break;
            }

            // This point is also reached when the grouping text matches no case. The fragment is
            // then empty and no load happens.
            return strWhere;
        }
        #endregion

        /// <summary>
        /// 采购入库细单
        /// </summary>
        public override void Open2()
        {
            // Builds the detail view from the current search state, initializes it and shows it in
            // the same dock panel.
            try
            {
                CK_StorageInBill_PurchaseInDtl2StatisticsView StorageInBill_PurchaseInDtlStatisticsView = new CK_StorageInBill_PurchaseInDtl2StatisticsView();
                // The time checkbox and both picker values are copied over, so the detail view can
                // use the same date range.
                StorageInBill_PurchaseInDtlStatisticsView.IsChecked = this.xfChbIsWithTime.Checked;
                StorageInBill_PurchaseInDtlStatisticsView.StartTime = this.xfDatTimPicStartDate.Value;
                StorageInBill_PurchaseInDtlStatisticsView.EndTime = this.xfDatTimPicEndTime.Value;
                
                StorageInBill_PurchaseInDtlStatisticsView.FunctionID = this.FunctionID;

                // The grouping is passed as its display text, and the bill type is passed by its
                // display name, not by its ID.
                StorageInBill_PurchaseInDtlStatisticsView.StatisticsType = xfComboBoxStatisticsType.Text;
                StorageInBill_PurchaseInDtlStatisticsView.DtGoods = ucGoodsID.DtGoods;
                StorageInBill_PurchaseInDtlStatisticsView.InSupplierID = xfTxtBtnInSupplierID.Key;
                StorageInBill_PurchaseInDtlStatisticsView.InUserID = xfTxtBtnUser.Key;
                StorageInBill_PurchaseInDtlStatisticsView.BillTypeName = xfComBoxBillTypeID.Text;
                StorageInBill_PurchaseInDtlStatisticsView.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                StorageInBill_PurchaseInDtlStatisticsView.InWareHouseID = xfTxtBtnInWareHouseID.Key;

                // Init is called after every property is set, so the detail view initializes with
                // these values.
                StorageInBill_PurchaseInDtlStatisticsView.Init();
                StorageInBill_PurchaseInDtlStatisticsView.Show(base.DockPanel);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception Err)
            {
                // On any failure the cursor is reset and the exception text is shown in a message
                // box. The form stays open.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Copies the key from the current grid row into the search control for the active
        /// grouping, and clears the controls that the grouping does not use. A later query or
        /// detail view is then narrowed to that row.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    // A column is read only when the result set contains it. Without it, the
                    // supplier key keeps its old value.
                    if (this.xfDataGridView.Columns.Contains("供应商INID"))
                        this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                    this.xfTxtBtnUser.Key = 0;
                    break;
                case "按货品统计":
                    // For goods, the supplier and salesperson keys are cleared, and the goods
                    // control takes every selected row's goods ID as a table.
                    xfTxtBtnInSupplierID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("货品INID"))
                        ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                    this.xfTxtBtnUser.Key = 0;
                    break;
                // The warehouse case reads the warehouse ID column when it is present and clears
                // the salesperson.
                case "按仓库统计":
                    if (this.xfDataGridView.Columns.Contains("仓库INID"))
                        xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["仓库INID"].Value);
                    this.xfTxtBtnUser.Key = 0;
                    break;
                case "按业务员统计":
                    // For salesperson, the supplier key is cleared and the user key comes from the
                    // current row.
                    xfTxtBtnInSupplierID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("业务员INID"))
                        this.xfTxtBtnUser.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                    break;
            }
        }


        /// <summary>
        /// Opens a single-select supplier picker as a modal dialog. The completion handler copies
        /// the chosen key into the control.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            // Multi-select is turned off, so only the first returned row is used.
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SupplierCopyDialog.ShowDialog();
        }
        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current supplier key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The first row's InSupplierID becomes the Key. GetFilter then matches that Key
            // against InCompanyID.
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        /// <summary>
        /// Opens the same kind of single-select picker for warehouses.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
            _Base_WareHouseCopyDialog.Init();
            _Base_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            _Base_WareHouseCopyDialog.ShowDialog();
        }
        void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current warehouse key unchanged.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // The chosen row's InWareHouseID becomes the warehouse Key that GetFilter uses.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
        
}
