/*
 * A Windows Forms query screen for outbound stock detail statistics, grouped by client, goods,
 * goods type, salesperson, department or warehouse. Callers set the initial choices through the
 * properties before Init runs. Init fills the bill type list, copies the stored choices into the
 * controls and calls FilterData. FilterData calls GetFilter, which reads every criterion control
 * and builds one SQL condition string. The statistics-type branch in GetFilter then sets the
 * grouping column and summed columns and passes a report type to LoadData. LoadData runs a stored
 * procedure with that condition and binds the result to the grid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 仓库出库明细统计
    /// </summary>
    public class CK_StorageOutBill_SalesOutDtlStatisticsView : SearchListStandard
    {
        #region 设计器自动生成
        /// <summary>
        /// The displayed text of this list picks the branch in GetFilter; its items must match the
        /// case labels there character for character, or no query runs.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        /// <summary>
        /// Its Key holds the chosen client ID, with 0 meaning no client filter; the button click
        /// opens a single-select picker that writes the Key.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        /// <summary>
        /// Bound in Init to bill types plus a leading "all" row whose value is 0; GetFilter reads
        /// SelectedValue from it.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        /// <summary>
        /// Supplies a prebuilt goods condition through its Filter property, which GetFilter
        /// prefixes with the A alias; its goods table arrives through DtGoods.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        /// <summary>
        /// Key holds the chosen warehouse ID, set by the picker opened from its button; 0 leaves
        /// warehouse unfiltered.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose; the base class always
            // gets the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Used only in GetFilter, to turn the selected goods type key into the comma-joined ID
        /// list placed inside an IN clause.
        /// </summary>
        MELVIMEX.BaseInfo.Logic.Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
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
            // CK_StorageOutBill_SalesOutDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 566);
            this.Name = "CK_StorageOutBill_SalesOutDtlStatisticsView";
            this.Text = "仓库出库明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion 设计器自动生成

        /// <summary>
        /// All controls exist after this call, so the property setters below can write to them; the
        /// query itself waits for Init.
        /// </summary>
        public CK_StorageOutBill_SalesOutDtlStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts as an empty table rather than null, so the getter returns a table before any
        /// caller assigns one.
        /// </summary>
        private DataTable dtGoods = new DataTable();

        /// <summary>
        /// 定义Goods信息的DataSource对象
        /// </summary>
        public DataTable DtGoods
        {
            set
            {
                // A null value is stored here but never forwarded, so the goods control keeps
                // whatever table it had before.
                dtGoods = value;
                if (dtGoods != null)
                {
                    // The goods ID control reads this table as its data source.
                    ucGoodsID.DtGoods = value;
                }

            }
            get
            {
                return dtGoods;
            }
        }

        #region 初始界面输入数据属性
        /// <summary>
        /// The default of grouping by client holds until a caller sets StatisticsType or the user
        /// picks another item. GetFilter overwrites this field with the branch it actually ran.
        /// </summary>
        private string _StatisticsType = "按客户统计";
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                // Pushing the text into the list keeps the stored value and the visible choice in
                // step. If the text matches no list item, nothing is selected and GetFilter runs
                // no branch.
                xfComboBoxStatisticsType.Text = value;
            }
        }

        /// <summary>
        /// Held only until Init, which assigns it to the bill type list after that list is bound;
        /// setting it after Init has no visible effect.
        /// </summary>
        private string _BillTypeName = "";
        public string BillTypeName
        {
            get { return _BillTypeName; }
            set
            {
                _BillTypeName = value;
            }
        }

        /// <summary>
        /// Stored only; no control is updated when this changes.
        /// </summary>
        private int _InGoodsID = 0;
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set
            {
                _InGoodsID = value;
            }
        }

        /// <summary>
        /// Each ID property below follows one pattern: it stores the value and copies it into the
        /// matching control's Key. GetFilter reads the Key, never the field, so a user's later pick
        /// replaces the preset. A value of 0 means no filter.
        /// </summary>
        private int _InClientID = 0;
        public int InClientID
        {
            get { return _InClientID; }
            set
            {
                _InClientID = value;
                // Setting Key here is what a later GetFilter turns into the C.InCompanyID
                // condition.
                xfTxtBtnInClientID.Key = value;
            }
        }
        private int _InUserID = 0;
        public int InUserID
        {
            get { return _InUserID; }
            set
            {
                _InUserID = value;
                // This Key becomes the C.SaleUser condition in GetFilter.
                xfTxtBtnUser.Key = value;
            }
        }

        private int _InDeptID = 0;
        public int InDeptID
        {
            get { return _InDeptID; }
            set
            {
                _InDeptID = value;
                // This Key is the value compared with C.InDeptID, but only while the department
                // tree box shows some text.
                xfComBoxTreInDeptID.Key = value;
            }
        }
        private int _InGoodsTypeID = 0;
        public int InGoodsTypeID
        {
            get { return _InGoodsTypeID; }
            set
            {
                _InGoodsTypeID = value;
                // A nonzero Key makes GetFilter fetch the ID list for this goods type from
                // _Base_GoodsTypeManager.
                xfComBoxTreInGoodsTypeID.Key = value;
            }
        }

        private int _InWareHouseID = 0;
        public int InWareHouseID
        {
            get { return _InWareHouseID; }
            set
            {
                _InWareHouseID = value;
                // This Key becomes the A.InWareHouseID condition in GetFilter.
                xfTxtBtnInWareHouseID.Key = value;
            }
        }
        #endregion

        public override void Init()
        {
            // The tab caption copies the window title. FunctionName is set before base.Init so the
            // base setup runs under this list's function name.
            this.TabText = this.Text;
            this.FunctionName = "CK_StorageOutBillList";
            base.Init();

            #region 单据类型
            // Loads bill types for the outbound bill function: the fixed IDs in the condition,
            // plus any non-system bill types registered under that function. GetFilter repeats the
            // same condition when "all" is chosen, so the two lists must be changed together.
            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager _Base_BillTypeManager = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            string strBillType = " and  (inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0)) ";
            DataTable dt = _Base_BillTypeManager.GetBase_BillType("CK_StorageOutBillView", strBillType);
            // The "all" row is built with positional indexes, so column 0 must be the value column
            // and column 2 the display column of the returned table. Otherwise the 0 value or the
            // label lands in the wrong field.
            DataRow rowTmp = dt.NewRow();
            rowTmp[0] = 0;
            rowTmp[2] = "--全部--";
            // Inserting at index 0 makes "all" the first item. Its value 0 is what GetFilter reads
            // as "no single bill type", which selects the full default bill type condition.
            dt.Rows.InsertAt(rowTmp, 0);
            // DataSource is assigned before the member names and before any Text assignment, so
            // the preset bill type name below has items to match against.
            xfComBoxBillTypeID.DataSource = dt;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            #endregion

            this.ListFormType = 2;
            this.FunctionID = "CK_StorageOutBillView";
            this.InObjectIDName = "单据内部号";
            // The stored presets are applied only now, after binding. Assigning the bill type name
            // before the DataSource exists would have nothing to select.
            xfComBoxBillTypeID.Text = _BillTypeName;
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // The filter argument is ignored; this runs GetFilter, which builds the condition and
            // loads the grid, so the form shows data as soon as Init finishes.
            this.FilterData("");
        }
        /// <summary> 
        /// 加载数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght reports true for the condition, the method
            // returns before touching the grid, and the previous result stays on screen.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            // Runs the base load step first, then replaces the list source with the procedure
            // result below.
            base.LoadData();
            DataSet ds = new DataSet();
            // The procedure fills this freshly created table by name, so each call binds a new
            // table and never appends rows to the previous one.
            ds.Tables.Add("tempnew");

            IDataAccess dataAccess;
            dataAccess = DALFactory.GetDataAccess();
            // The report type goes to the procedure as its numeric enum value: ToString("D")
            // writes the underlying integer as text and int.Parse reads it back, so a member whose
            // value is 3 is sent as 3. The other arguments are the list function name, the
            // condition text and the current user's ID, in that order.
            dataAccess.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "CK_StorageOutBillList", strWhere, UserInfo.InUserID });
            this.ListDataSource = ds.Tables[0];
            // Sorting and automatic column sizing are turned off before the column styles are
            // applied, so the styles set the layout.
            this.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "CK_StorageOutBillView";
            // The grid styles its columns by statistics type, so _StatisticsType must already hold
            // the branch being run. Each GetFilter branch sets it before calling this method.
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.ModoleDGName = "xfdgCK_StorageOutBillDtl";
            // Column styles are looked up by model name, detail grid name and statistics type
            // name; all three are set just above and must be assigned first.
            xfDataGridView.SetDGColumnsStyleStatistics(this.xfDataGridView.ModelName, xfDataGridView.ModoleDGName, xfDataGridView.StatisticsTypeName);
            // Applied last so it acts on the columns that the style setup produced.
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }


        public override void FilterData(string filter)
        {

            // The string that GetFilter returns is discarded; the loading happens as a side effect
            // inside GetFilter's branch.
            GetFilter();
        }

        private string GetFilter()
        {
            // Every clause appended below starts with " and ", so the finished string is a set of
            // extra conditions and is never a full WHERE clause on its own. An empty string means
            // no extra conditions.
            string strWhere = "";
            // With no bill type value, for example before Init binds the list, the method returns
            // at once and nothing is loaded.
            if (xfComBoxBillTypeID.SelectedValue == null) return strWhere;
            // A value of 0 comes from the "all" row inserted in Init; any other value limits the
            // query to that one bill type.
            int inBillTypeID = MELVIMEX.SolveZa.QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);
            #region 统计类型
            // The switch runs only when the statistics list reports no selected text. The branch
            // is then chosen from the list's displayed Text, and text that matches no case loads
            // nothing.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    #region 按客户统计
                    // Client grouping. Every branch builds the same conditions in the same order;
                    // the branches differ only in the grouping column and the report type passed
                    // to LoadData.
                    case "按客户统计":
                        _StatisticsType = "按客户统计";
                        // A specific bill type replaces the default set entirely. For example, a
                        // SelectedValue of 14 gives " and C.InBillTypeID=14" and omits the OR
                        // clause.
                        if (inBillTypeID != 0)
                        {
                            strWhere += " and C.InBillTypeID=" + inBillTypeID;
                        }
                        else
                        {
                            // The outer parentheses keep the OR inside one condition, so the
                            // clauses appended after it still combine with AND.
                            strWhere += " and ( C.inBillTypeID in (14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0)) ";
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // Filter is appended directly after the A alias. A filter of the form
                            // Column=value therefore becomes " and  A.Column=value", so it must
                            // begin with a column of the A table.
                            strWhere = strWhere + " and  A." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            // Goods name, short name, spec and model are exact matches on the B
                            // table. Single quotes are doubled to keep the typed text inside the
                            // string literal, so a'b is written as 'a''b'.
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Spec='{0} '", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Model='{0} '", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }


                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // The manager fills the new StringBuilder for this goods type key. The
                            // last character of the result is dropped before it goes into the IN
                            // list, so a result of "5,7," becomes "5,7".
                            string sb2 = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();

                            sb2 = sb2.Remove(sb2.Length - 1, 1);
                            strWhere += string.Format(" and B.InGoodsTypeID in ( {0})  ", sb2);
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            // The chosen client's key is compared with C.InCompanyID.
                            strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }


                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both picker values are written as yyyyMMdd with the invariant
                            // culture, so the text does not depend on the user's regional
                            // settings. Both ends go through dbo.FormatDate, as the bill time
                            // does, and the range includes both ends.
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // The company list from the shared header applies to G.InCompanyID only
                        // when its value converts to a nonzero integer.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strWhere = strWhere + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        // The test is on the tree box's text, but the value written into the
                        // condition is its Key, placed inside quotes.
                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            strWhere += string.Format(" and  C.InDeptID = '{0}' ", this.xfComBoxTreInDeptID.Key);

                        }

                        // Rows are grouped by this column name; it must match a column that the
                        // procedure returns for the client report.
                        this.GroupByColumn = "客户名称";

                        // Both column sets are cleared before the thirteen summed column names are
                        // added, so running the query again does not add the same names twice.
                        // Each name starts with 0.
                        this._dicStatisticsColumnSet.Clear();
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
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        // LoadData runs after GroupByColumn and the column set are ready and after
                        // _StatisticsType is updated, so the grid gets all three for this
                        // grouping.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_Client, strWhere);
                        break;
                    #endregion
                    #region 按货品统计
                    // Goods grouping. The conditions match the client branch; the bill type test
                    // is only written in the opposite order.
                    case "按货品统计":
                        _StatisticsType = "按货品统计";

                        if (inBillTypeID == 0)
                        {
                            strWhere += " and ( C.inBillTypeID in (14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0)) ";
                        }
                        else
                        {
                            strWhere += " and C.InBillTypeID=" + inBillTypeID;
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere = strWhere + " and  A." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Spec='{0} '", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Model='{0} '", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            string sb2 = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                            sb2 = sb2.Remove(sb2.Length - 1, 1);
                            strWhere += string.Format(" and B.InGoodsTypeID in ( {0})  ", sb2);
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strWhere = strWhere + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            strWhere += string.Format(" and  C.InDeptID = '{0}' ", this.xfComBoxTreInDeptID.Key);

                        }
                        // Grouping uses the GoodsName column.
                        this.GroupByColumn = "GoodsName";

                        // Same summed columns as the client branch, reset before they are added
                        // again.
                        this._dicStatisticsColumnSet.Clear();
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
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        // The goods report type makes the procedure return rows that carry the
                        // GoodsName grouping column.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_Goods, strWhere);
                        break;
                    #endregion
                    #region 按业务员统计
                    // Salesperson grouping, with the same conditions as the other branches.
                    case "按业务员统计":
                        _StatisticsType = "按业务员统计";


                        if (inBillTypeID == 0)
                        {
                            // Here the closing parenthesis comes after the OR clause, which gives
                            // the same grouping as the client branch's text.
                            strWhere += " and ( C.inBillTypeID in (14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0) )";
                        }
                        else
                        {
                            strWhere += " and C.InBillTypeID=" + inBillTypeID;
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere = strWhere + " and  A." + ucGoodsID.Filter;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Spec='{0} '", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Model='{0} '", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // As in the client branch, the trailing character of the ID list is
                            // removed before the IN clause is built.
                            string sb2 = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();

                            sb2 = sb2.Remove(sb2.Length - 1, 1);
                            strWhere += string.Format(" and B.InGoodsTypeID in ( {0})  ", sb2);
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strWhere = strWhere + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            strWhere += string.Format(" and  C.InDeptID = '{0}' ", this.xfComBoxTreInDeptID.Key);
                        }

                        // The grouping column name must match the salesperson column in the result
                        // of the user report.
                        this.GroupByColumn = "业务员";

                        this._dicStatisticsColumnSet.Clear();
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
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        // The user report type selects the salesperson-grouped result.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_User, strWhere);
                        break;
                    #endregion
                    #region 按货品类型统计
                    // Goods type grouping, with the same conditions as the other branches.
                    case "按货品类型统计":
                        _StatisticsType = "按货品类型统计";

                        if (inBillTypeID == 0)
                        {
                            strWhere += " and ( C.inBillTypeID in (14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0) )";
                        }
                        else
                        {
                            strWhere += " and C.InBillTypeID=" + inBillTypeID;
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere = strWhere + " and  A." + ucGoodsID.Filter;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Spec='{0} '", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Model='{0} '", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // The goods type filter here narrows the rows that go into the goods
                            // type grouping, so picking one type can leave a single group.
                            string sb2 = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();

                            sb2 = sb2.Remove(sb2.Length - 1, 1);
                            strWhere += string.Format(" and B.InGoodsTypeID in ( {0})  ", sb2);
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strWhere = strWhere + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            strWhere += string.Format(" and  C.InDeptID = '{0}' ", this.xfComBoxTreInDeptID.Key);

                        }
                        // Rows are grouped by the GoodsTypeName column.
                        this.GroupByColumn = "GoodsTypeName";

                        this._dicStatisticsColumnSet.Clear();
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
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        // The goods type report type selects the result that includes
                        // GoodsTypeName.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_InGoodsTypeID, strWhere);
                        break;
                    #endregion
                    #region 按部门统计
                    // Department grouping, with the same conditions as the other branches.
                    case "按部门统计":
                        _StatisticsType = "按部门统计";

                        if (inBillTypeID == 0)
                        {
                            strWhere += " and ( C.inBillTypeID in (14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0) )";
                        }
                        else
                        {
                            strWhere += " and C.InBillTypeID=" + inBillTypeID;
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere = strWhere + " and  A." + ucGoodsID.Filter;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Spec='{0} '", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Model='{0} '", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            string sb2 = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();

                            sb2 = sb2.Remove(sb2.Length - 1, 1);
                            strWhere += string.Format(" and B.InGoodsTypeID in ( {0})  ", sb2);
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            strWhere = strWhere + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            // With a department chosen, every row shares one department, so the
                            // grouped result holds at most that group.
                            strWhere += string.Format(" and  C.InDeptID = '{0}' ", this.xfComBoxTreInDeptID.Key);

                        }
                        // The grouping column name must match the department column in the
                        // department report.
                        this.GroupByColumn = "部门";

                        this._dicStatisticsColumnSet.Clear();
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
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        // The department report type selects the result grouped by department.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_Dept, strWhere);
                        break;
                    #endregion
                    #region 按仓库统计
                    // Warehouse grouping, with the same conditions as the other branches.
                    case "按仓库统计":
                        _StatisticsType = "按仓库统计";

                        if (inBillTypeID == 0)
                        {
                            strWhere += " and ( C.inBillTypeID in (14,32,34,49,56,58,52,68,71,76,8,51,44) OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0) )";
                        }
                        else
                        {
                            strWhere += " and C.InBillTypeID=" + inBillTypeID;
                        }

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            strWhere = strWhere + " and  A." + ucGoodsID.Filter;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsShortName.Text) != "")
                        {
                            strWhere += string.Format(" and  B.ShortName='{0} '", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxSpec.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Spec='{0} '", this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (QConvert.ToString(xfTxtBoxModel.Text) != "")
                        {
                            strWhere += string.Format(" and  B.Model='{0} '", this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            string sb2 = _Base_GoodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();

                            sb2 = sb2.Remove(sb2.Length - 1, 1);
                            strWhere += string.Format(" and B.InGoodsTypeID in ( {0})  ", sb2);
                        }

                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            strWhere = strWhere + " and  C.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            // A chosen warehouse filters on the detail table's A.InWareHouseID,
                            // which is also the level this branch groups on.
                            strWhere = strWhere + " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }

                        if (QConvert.ToString(xfComBoxTreInDeptID.Text) != "")
                        {
                            strWhere += string.Format(" and  C.InDeptID = '{0}' ", this.xfComBoxTreInDeptID.Key);

                        }
                        // The grouping column name must match the warehouse name column in the
                        // warehouse report.
                        this.GroupByColumn = "仓库名称";

                        this._dicStatisticsColumnSet.Clear();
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
                        _dicStatisticsColumnSet.Add("TotalVolume", 0);//体积
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
                        // The warehouse report type selects the result grouped by warehouse.
                        LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesOut_Dtl_WareHouse, strWhere);
                        break;
                    #endregion
                }
            }


            #endregion
            // Holds the condition that was built, or an empty string when no bill type value or no
            // matching statistics type was found.
            return strWhere;
        }

        #region 按钮触发事件
        /// <summary>
        /// Opens a modal client picker that allows a single selection. Init is called before the
        /// picker is shown.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();

            // The handler is attached before ShowDialog, which blocks until the picker closes, so
            // the selection event can reach this form.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection returns early and leaves the current client key as it was.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first row is read, which matches the single-select setting; its InClientID
            // becomes the key that GetFilter reads.
            this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        /// <summary>
        /// Opens a modal warehouse picker in the same way as the client picker: single selection,
        /// Init first, handler attached before the dialog is shown.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // With no row selected the warehouse key is left unchanged.
            if (rowCopy == null || rowCopy.Length == 0) return;
            // The first row's InWareHouseID becomes the key, and the next query adds it as
            // A.InWareHouseID.
            this.xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        #endregion
    }
}
