/*
 * Shows a grid of finished asset repair records, with a filter panel of tree combo boxes and text
 * boxes above the inherited grid. On load and on every filter request, LoadData calls the stored
 * procedure usp_FA_AssetServiceFinishStatistics with the start date, the end date and an SQL
 * fragment that GetFilter builds from the panel. SetColumnCaption and SetColumnNumber then
 * relabel, hide, reorder and format the returned columns by name. ExportToExcel asks for
 * confirmation and then hands the grid to the shared exporter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Data.Odbc;
using MELVIMEX.CW.View;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.CG.View;
using MELVIMEX.CG.Logic;
using System.Collections.Generic;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// Inherits the date pickers, company combo, split container, grid and toolbar from
    /// SearchListStandard, and adds the repair-specific filter controls.
    /// </summary>
    public class FA_AssetServiceFinishStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeSenderDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeInAssetSourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxSenderInUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeInServiceTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeCheckInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComboBoxTreeCheckInDeptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxCheckInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBoxServiceCompany;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tree combo is tied to a table through TableNameOrViewName, with ObjectIDName,
        /// ObjectName and ParentInObjectIDName naming its id, caption and parent columns. Key
        /// starts at 0, which GetFilter reads as "no condition" for that control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfComboBoxTreeSenderDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeInAssetSourceID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxSenderInUserID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComboBoxTreeCheckInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTextBoxCheckInUserID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeCheckInComID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeInServiceTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxServiceCompany = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(8, 10);
            this.xfChbIsWithTime.Visible = false;
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(282, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(78, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(243, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(23, 11);
            this.xfLblStart.Text = "送修日期";
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(78, 31);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.AutoSize = true;
            this.xfLblInCmpID.Location = new System.Drawing.Point(24, 35);
            this.xfLblInCmpID.Size = new System.Drawing.Size(53, 12);
            this.xfLblInCmpID.Text = "送修公司";
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxServiceCompany);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable8);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeInServiceTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable7);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeCheckInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeCheckInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxCheckInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeInAssetSourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeSenderDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxSenderInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.SplitterDistance = 109;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.AutoSize = true;
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(432, 11);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 12);
            this.xfLblInGoodsTypeID.TabIndex = 33;
            this.xfLblInGoodsTypeID.Text = "资产类别";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInAssetTypeID
            // 
            this.xfComBoxTreInAssetTypeID.AcceptsReturn = false;
            this.xfComBoxTreInAssetTypeID.AllowUserAdd = true;
            this.xfComBoxTreInAssetTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInAssetTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInAssetTypeID.Filter = "";
            this.xfComBoxTreInAssetTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInAssetTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.Imagelist = null;
            this.xfComBoxTreInAssetTypeID.InObjectIDName = "InAssetTypeID";
            this.xfComBoxTreInAssetTypeID.Key = 0;
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(488, 6);
            this.xfComBoxTreInAssetTypeID.Name = "xfComBoxTreInAssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectIDName = "AssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectName = "AssetTypeName";
            this.xfComBoxTreInAssetTypeID.ParentInObjectIDName = "ParentAssetTypeID";
            this.xfComBoxTreInAssetTypeID.RootCaption = "资产类别";
            this.xfComBoxTreInAssetTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInAssetTypeID.TabIndex = 32;
            this.xfComBoxTreInAssetTypeID.TableNameOrViewName = "FA_AssetType";
            this.xfComBoxTreInAssetTypeID.WidthAdd = 0;
            // 
            // xfComboBoxTreeSenderDeptID
            // 
            this.xfComboBoxTreeSenderDeptID.AcceptsReturn = false;
            this.xfComboBoxTreeSenderDeptID.AllowUserAdd = true;
            this.xfComboBoxTreeSenderDeptID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeSenderDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeSenderDeptID.Filter = "";
            this.xfComboBoxTreeSenderDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeSenderDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeSenderDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeSenderDeptID.Imagelist = null;
            this.xfComboBoxTreeSenderDeptID.InObjectIDName = "InDeptID";
            this.xfComboBoxTreeSenderDeptID.Key = 0;
            this.xfComboBoxTreeSenderDeptID.Location = new System.Drawing.Point(282, 30);
            this.xfComboBoxTreeSenderDeptID.Name = "xfComboBoxTreeSenderDeptID";
            this.xfComboBoxTreeSenderDeptID.ObjectIDName = "DeptID";
            this.xfComboBoxTreeSenderDeptID.ObjectName = "DeptName";
            this.xfComboBoxTreeSenderDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComboBoxTreeSenderDeptID.RootCaption = "送修部门";
            this.xfComboBoxTreeSenderDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeSenderDeptID.TabIndex = 132;
            this.xfComboBoxTreeSenderDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComboBoxTreeSenderDeptID.WidthAdd = 0;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.BackColor = System.Drawing.Color.Transparent;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(228, 35);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 133;
            this.xfLable3.Text = "送修部门";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(444, 35);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(41, 12);
            this.xfLable4.TabIndex = 134;
            this.xfLable4.Text = "送修人";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComboBoxTreeInAssetSourceID
            // 
            this.xfComboBoxTreeInAssetSourceID.AcceptsReturn = false;
            this.xfComboBoxTreeInAssetSourceID.AllowUserAdd = true;
            this.xfComboBoxTreeInAssetSourceID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeInAssetSourceID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeInAssetSourceID.Filter = "";
            this.xfComboBoxTreeInAssetSourceID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeInAssetSourceID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInAssetSourceID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInAssetSourceID.Imagelist = null;
            this.xfComboBoxTreeInAssetSourceID.InObjectIDName = "InAssetSourceID";
            this.xfComboBoxTreeInAssetSourceID.Key = 0;
            this.xfComboBoxTreeInAssetSourceID.Location = new System.Drawing.Point(78, 79);
            this.xfComboBoxTreeInAssetSourceID.Name = "xfComboBoxTreeInAssetSourceID";
            this.xfComboBoxTreeInAssetSourceID.ObjectIDName = "AssetSourceID";
            this.xfComboBoxTreeInAssetSourceID.ObjectName = "AssetSourceName";
            this.xfComboBoxTreeInAssetSourceID.ParentInObjectIDName = "ParentAssetSourceID";
            this.xfComboBoxTreeInAssetSourceID.RootCaption = "购置方式";
            this.xfComboBoxTreeInAssetSourceID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeInAssetSourceID.TabIndex = 136;
            this.xfComboBoxTreeInAssetSourceID.TableNameOrViewName = "FA_AssetSource";
            this.xfComboBoxTreeInAssetSourceID.WidthAdd = 0;
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.BackColor = System.Drawing.Color.Transparent;
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(24, 84);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 137;
            this.xfLable6.Text = "购置方式";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTextBoxSenderInUserID
            // 
            this.xfTextBoxSenderInUserID.Location = new System.Drawing.Point(488, 31);
            this.xfTextBoxSenderInUserID.MaxLength = 60;
            this.xfTextBoxSenderInUserID.Name = "xfTextBoxSenderInUserID";
            this.xfTextBoxSenderInUserID.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxSenderInUserID.TabIndex = 140;
            // 
            // xfComboBoxTreeCheckInDeptID
            // 
            this.xfComboBoxTreeCheckInDeptID.AcceptsReturn = false;
            this.xfComboBoxTreeCheckInDeptID.AllowUserAdd = true;
            this.xfComboBoxTreeCheckInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeCheckInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeCheckInDeptID.Filter = "";
            this.xfComboBoxTreeCheckInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeCheckInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeCheckInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeCheckInDeptID.Imagelist = null;
            this.xfComboBoxTreeCheckInDeptID.InObjectIDName = "InDeptID";
            this.xfComboBoxTreeCheckInDeptID.Key = 0;
            this.xfComboBoxTreeCheckInDeptID.Location = new System.Drawing.Point(282, 54);
            this.xfComboBoxTreeCheckInDeptID.Name = "xfComboBoxTreeCheckInDeptID";
            this.xfComboBoxTreeCheckInDeptID.ObjectIDName = "DeptID";
            this.xfComboBoxTreeCheckInDeptID.ObjectName = "DeptName";
            this.xfComboBoxTreeCheckInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComboBoxTreeCheckInDeptID.RootCaption = "验收部门";
            this.xfComboBoxTreeCheckInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeCheckInDeptID.TabIndex = 141;
            this.xfComboBoxTreeCheckInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComboBoxTreeCheckInDeptID.WidthAdd = 0;
            // 
            // xfTextBoxCheckInUserID
            // 
            this.xfTextBoxCheckInUserID.Location = new System.Drawing.Point(488, 55);
            this.xfTextBoxCheckInUserID.MaxLength = 60;
            this.xfTextBoxCheckInUserID.Name = "xfTextBoxCheckInUserID";
            this.xfTextBoxCheckInUserID.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxCheckInUserID.TabIndex = 144;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(444, 59);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(41, 12);
            this.xfLable1.TabIndex = 143;
            this.xfLable1.Text = "验收人";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.BackColor = System.Drawing.Color.Transparent;
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(228, 59);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 142;
            this.xfLable2.Text = "验收部门";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxTreeCheckInComID
            // 
            this.xfComboBoxTreeCheckInComID.AcceptsReturn = false;
            this.xfComboBoxTreeCheckInComID.AllowUserAdd = true;
            this.xfComboBoxTreeCheckInComID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeCheckInComID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeCheckInComID.Filter = "";
            this.xfComboBoxTreeCheckInComID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeCheckInComID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeCheckInComID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeCheckInComID.Imagelist = null;
            this.xfComboBoxTreeCheckInComID.InObjectIDName = "InCompanyID";
            this.xfComboBoxTreeCheckInComID.Key = 0;
            this.xfComboBoxTreeCheckInComID.Location = new System.Drawing.Point(78, 54);
            this.xfComboBoxTreeCheckInComID.Name = "xfComboBoxTreeCheckInComID";
            this.xfComboBoxTreeCheckInComID.ObjectIDName = "CompanyID";
            this.xfComboBoxTreeCheckInComID.ObjectName = "CompanyName";
            this.xfComboBoxTreeCheckInComID.ParentInObjectIDName = "ParentCompanyID";
            this.xfComboBoxTreeCheckInComID.RootCaption = "验收单位";
            this.xfComboBoxTreeCheckInComID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeCheckInComID.TabIndex = 145;
            this.xfComboBoxTreeCheckInComID.TableNameOrViewName = "Base_Company";
            this.xfComboBoxTreeCheckInComID.WidthAdd = 0;
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.BackColor = System.Drawing.Color.Transparent;
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(24, 59);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 146;
            this.xfLable5.Text = "验收单位";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxTreeInServiceTypeID
            // 
            this.xfComboBoxTreeInServiceTypeID.AcceptsReturn = false;
            this.xfComboBoxTreeInServiceTypeID.AllowUserAdd = true;
            this.xfComboBoxTreeInServiceTypeID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeInServiceTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeInServiceTypeID.Filter = "";
            this.xfComboBoxTreeInServiceTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeInServiceTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInServiceTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInServiceTypeID.Imagelist = null;
            this.xfComboBoxTreeInServiceTypeID.InObjectIDName = "InServiceTypeID";
            this.xfComboBoxTreeInServiceTypeID.Key = 0;
            this.xfComboBoxTreeInServiceTypeID.Location = new System.Drawing.Point(282, 79);
            this.xfComboBoxTreeInServiceTypeID.Name = "xfComboBoxTreeInServiceTypeID";
            this.xfComboBoxTreeInServiceTypeID.ObjectIDName = "ServiceTypeID";
            this.xfComboBoxTreeInServiceTypeID.ObjectName = "ServiceTypeName";
            this.xfComboBoxTreeInServiceTypeID.ParentInObjectIDName = "ParentServiceTypeID";
            this.xfComboBoxTreeInServiceTypeID.RootCaption = "维修类别";
            this.xfComboBoxTreeInServiceTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeInServiceTypeID.TabIndex = 147;
            this.xfComboBoxTreeInServiceTypeID.TableNameOrViewName = "FA_ServiceType";
            this.xfComboBoxTreeInServiceTypeID.WidthAdd = 0;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.BackColor = System.Drawing.Color.Transparent;
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(228, 84);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 148;
            this.xfLable7.Text = "维修类别";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTextBoxServiceCompany
            // 
            this.xfTextBoxServiceCompany.Location = new System.Drawing.Point(488, 79);
            this.xfTextBoxServiceCompany.MaxLength = 60;
            this.xfTextBoxServiceCompany.Name = "xfTextBoxServiceCompany";
            this.xfTextBoxServiceCompany.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxServiceCompany.TabIndex = 150;
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(432, 83);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(53, 12);
            this.xfLable8.TabIndex = 149;
            this.xfLable8.Text = "维修公司";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FA_AssetServiceFinishStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FA_AssetServiceFinishStatisticsView";
            this.Text = "资产维修完成明细表";
            this.Load += new System.EventHandler(this.FA_AssetServiceFinishStatisticsView_Load);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the result of Base_UserManager.isAdmin for the logged-in user, set in Init.
        /// </summary>
        private int isAdmin = 0;
        private int isVisiblePlan = 0;

        /// <summary>
        /// Enlarging is turned off and the grid's context menu is removed, so right-clicking a row
        /// shows nothing.
        /// </summary>
        public FA_AssetServiceFinishStatisticsView()
        {
            InitializeComponent();
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;//禁用右键
        }
        /// <summary>
        /// FunctionName is assigned before base.Init() runs, and ListFormType is set after it.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.FunctionName = "FA_AssetService";
            base.Init();
            base.ListFormType = 1;
            xfDataGridView.FormName = this.Name;
            // Custom column definitions are applied first, and the grid styles are applied after
            // them.
            SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
            this.xfDataGridView.SetDGColumnsStyle();
            Base_UserManager bum = new Base_UserManager();

            this.isAdmin = bum.isAdmin(UserInfo.InUserID);
            // Auto-sizing is turned off so that users can drag column widths themselves.
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.xfDataGridView.AllowUserToResizeColumns = true;
            tsBtn_Open.Visible = false;
            tsSeparator2.Visible = false;
        }

        /// <summary>
        /// The order matters: the columns exist only after LoadData binds the result, and both
        /// setters then look them up by name.
        /// </summary>
        private void FA_AssetServiceFinishStatisticsView_Load(object sender, EventArgs e)
        {
            LoadData("");
            SetColumnCaption();
            SetColumnNumber();
        }
        public void SetColumnNumber()
        {
            // With no columns bound yet, the named lookup below would return null, so the method
            // stops here.
            if (this.xfDataGridView.Columns.Count == 0) return;
            // Builds a standard numeric format; for example, if FormatNumberMoney is 2 the format
            // is "N2", and 1234.5 shows as 1,234.50.
            this.xfDataGridView.Columns["ServiceCost"].DefaultCellStyle.Format =
                                        string.Format("N{0}", SysParameter.FormatNumberMoney);

        }

        private void SetColumnCaption()
        {
            // Every name below must match a column returned by the procedure. The string indexer
            // returns null for an unknown name, and setting HeaderText on it throws a
            // NullReferenceException.
            if (this.ListDataSource.Columns.Count > 0)
            {
                xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfDataGridView.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfDataGridView.Columns["AssetTypeName"].HeaderText = "资产类型";
                xfDataGridView.Columns["AssetServiceID"].HeaderText = "维修单号";
                xfDataGridView.Columns["CarryServiceDate"].HeaderText = "送修时间";
                xfDataGridView.Columns["ServiceReason"].HeaderText = "送修理由";
                xfDataGridView.Columns["SenderCom"].HeaderText = "送修公司";
                xfDataGridView.Columns["SenderDept"].HeaderText = "送修部门";
                xfDataGridView.Columns["SenderUser"].HeaderText = "送修人";
                xfDataGridView.Columns["MoneySourceName"].HeaderText = "资金来源";
                xfDataGridView.Columns["ServiceCost"].HeaderText = "维修费用";
                xfDataGridView.Columns["ServiceDate"].HeaderText = "维修日期";
                xfDataGridView.Columns["ServiceTypeName"].HeaderText = "维修类别";
                xfDataGridView.Columns["ServiceState"].HeaderText = "维修状态";
                xfDataGridView.Columns["FinishDate"].HeaderText = "完成日期";
                xfDataGridView.Columns["LastFinishDate"].HeaderText = "维修保修截止日期";
                xfDataGridView.Columns["ServiceSituation"].HeaderText = "维修情况";
                xfDataGridView.Columns["CheckCompanyName"].HeaderText = "验收单位";
                xfDataGridView.Columns["CheckDeptName"].HeaderText = "验收部门";
                xfDataGridView.Columns["CheckUserName"].HeaderText = "验收人员";
                xfDataGridView.Columns["CheckResult"].HeaderText = "验收结果";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // ServiceState is given a caption but kept hidden.
                this.xfDataGridView.Columns["ServiceState"].Visible = false;

                // Moves the bar code to the leftmost display position, whatever order the
                // procedure returns.
                this.xfDataGridView.Columns["AssetBarCode"].DisplayIndex = 0;
            }
        }
        public void LoadData(string strWhere)
        {

            // When StringOperation.MaxStringLenght returns true, nothing is queried and the
            // current grid stays as it is.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // Both statistics dictionaries are cleared on every load so that entries from an
            // earlier query do not carry over. ServiceCost is then registered with a starting
            // value of 0m.
            this._dicStatisticsColumnSet.Clear();
            this._dicStatisticsTotalColumnSet.Clear();
            this._dicStatisticsColumnSet.Add("ServiceCost", 0m);
            DataBaseAccess.IDataAccess m_DataAccess = DataBaseAccess.DALFactory.GetDataAccess();
            // The procedure receives its arguments in this order: start date, end date, then the
            // filter fragment. The fragment is either empty or a run of " and ..." clauses.
            m_DataAccess.LoadDataTableByProc("[usp_FA_AssetServiceFinishStatistics]", ds, ds.Tables[0].TableName, 
                new object[] {this.xfDatTimPicStartDate.Value, this.xfDatTimPicEndTime.Value,
                                        GetFilter()
                            });
            // Assigning ListDataSource hands the new table to the base form for display.
            this.ListDataSource = ds.Tables[0];
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The filter argument is not used; the query is always rebuilt from the panel controls.
        /// </summary>
        public override void FilterData(string filter)
        {
            LoadData("");
        }
        /// <summary>
        /// 非等值连接查询必须为左外连接（Left Join），否则查不出数据
        /// </summary>
        private string GetFilter()
        {
            // Each set control appends one " and ..." clause, so an untouched panel yields an
            // empty string and adds no condition.
            string strFilter = "";
            FA_AssetTypeManager AssetTypeMan = new FA_AssetTypeManager();
            if (this.xfComBoxTreInAssetTypeID.Key != 0)
            {
                System.Text.StringBuilder sbInTypeID = new System.Text.StringBuilder();
                // The manager fills the builder with the ids for the selected type. The text ends
                // with one extra separator, which Remove drops before it goes into the IN list;
                // for example, "5,8," becomes "5,8".
                string strInAssetTypeID = AssetTypeMan.GetAllInAssetTypeID(sbInTypeID, this.xfComBoxTreInAssetTypeID.Key).ToString();
                strInAssetTypeID = strInAssetTypeID.Remove(strInAssetTypeID.Length - 1, 1);
                //为终端资产统一
                strFilter += string.Format(@" and FA_AssetInfo.InAssetTypeID in ( {0})  ", strInAssetTypeID);
            }
            //送修公司
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                // A SelectedValue that converts to 0 means no company is chosen, and no clause is
                // added.
                strFilter += " and  FA_AssetService.SenderInComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }

            //送修部门
            if (QConvert.ToInt32(xfComboBoxTreeSenderDeptID.Key) != 0)
            {
                strFilter += " and  FA_AssetService.SenderDeptID=" + QConvert.ToInt32(xfComboBoxTreeSenderDeptID.Key);
            }

            //送修人
            if (this.xfTextBoxSenderInUserID.Text.Length > 0)
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal; for
                // example, a'b becomes a''b. Any % or _ that the user types still works as a LIKE
                // wildcard.
                strFilter += string.Format(" and  SenderUser.UserName like '%{0}%'", this.xfTextBoxSenderInUserID.Text.Replace("'", "''"));
            }

            //验收单位
            if (QConvert.ToInt32(this.xfComboBoxTreeCheckInComID.Key) != 0)
            {
                strFilter += " and  FA_AssetService.CheckInComID=" + QConvert.ToInt32(this.xfComboBoxTreeCheckInComID.Key);
            }

            //验收部门
            if (this.xfComboBoxTreeCheckInDeptID.Key != 0)
            {
                strFilter += " and  FA_AssetService.CheckInDeptID=" + QConvert.ToInt32(this.xfComboBoxTreeCheckInDeptID.Key);
            }

            //验收人名称
            if (this.xfTextBoxCheckInUserID.Text.Length > 0)
            {
                // Matches the acceptor's name through the alias v_Base_User1, so the procedure's
                // query must define that alias.
                strFilter += string.Format(" and  v_Base_User1.UserName like '%{0}%'", this.xfTextBoxCheckInUserID.Text.Replace("'", "''"));
            }

            //购置方式
            if (this.xfComboBoxTreeInAssetSourceID.Key != 0)
            {
                strFilter += " and  FA_AssetInfo.InAssetSourceID=" + QConvert.ToInt32(this.xfComboBoxTreeInAssetSourceID.Key);
            }

            //维修类别
            if (this.xfComboBoxTreeInServiceTypeID.Key != 0)
            {
                strFilter += " and  FA_AssetService.InServiceTypeID=" + QConvert.ToInt32(this.xfComboBoxTreeInServiceTypeID.Key);
            }

            //维修公司
            if (this.xfTextBoxServiceCompany.Text.Length > 0)
            {
                strFilter += string.Format(" and  FA_AssetService.ServiceCompany like '%{0}%'", this.xfTextBoxServiceCompany.Text.Replace("'", "''"));
            }

            // The clauses are joined in a fixed order, and the procedure adds the result to its
            // own WHERE condition.
            return strFilter;
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void ExportToExcel()
        {
            // Nothing is exported unless the user answers Yes.
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                // The grid itself and the report title are passed to the shared exporter, with a
                // wait cursor shown during the export.
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(xfDataGridView, "资产维修完成明细表");
                this.Cursor = Cursors.Default;
            }
        }

    }
}
