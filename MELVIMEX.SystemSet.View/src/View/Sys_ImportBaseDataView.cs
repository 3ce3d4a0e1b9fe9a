/*
 * Imports spreadsheet rows into database tables through two tabs, one for general base data and
 * one for a product's BOM. On the base-data tab, Init fills the target list, choosing a workbook
 * lists its sheets, and the import button loads empty copies of the target tables. It then reads
 * the column-mapping rows from proc_TableStructure and walks the sheet. For each row it inserts a
 * head record or reuses the ID of an existing one, then adds a detail record when the target type
 * has a detail table. On the BOM tab, picking a product stores its Key and process line, and the
 * import builds one Base_BOM head and one Base_BOMDtl row per sheet row before saving both. All
 * queries and saves go through the single _IDataAccess instance, and Init must run before either
 * tab is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.Scanner;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.SystemSet.View.View
{
    public class Sys_ImportBaseDataView : BaseForm
    {
        private XFLable xfLable1;
        private XFComboBox xfComBoxFunction;
        private System.Windows.Forms.LinkLabel linLblTemplate;
        private System.Windows.Forms.Label label1;
        private XFTextBox xfTxtBoxFilePath;
        private XFButton xfBtnSelectFilePath;
        private XFButton xfBtnOK;
        private XFButton xfBtnCancel;
        private XFComboBox xfComBoxTableName;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds the empty-schema head and detail tables of the current base-data import; it is
        /// emptied at the start of each run and refilled by LoadDataSetBySQL.
        /// </summary>
        private System.Data.DataSet dsImportBaseData;
        private XFLable xfLable10;
        private XFLable xfLable9;
        private XFLable xfLable2;
        private XFLable xfLable3;
        private XFPanel xfPanel1;
        private XFCheckBox xfCheBoxImportFirstRow;
        private XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private XFPanel xfPanel2;
        private XFTextButton xfTxtBtnInGoodsID;
        private XFCheckBox xfChkBoxBomIsFirst;
        private XFLable xfLable11;
        private XFLable xfLable13;
        private XFComboBox xfCmbBoxBomSheet;
        private XFLable xfLable14;
        private XFLable xfLable15;
        private System.Windows.Forms.LinkLabel lnkLblBOM;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private XFButton xfBtnBomImport;
        private System.Windows.Forms.Label label6;
        private XFTextBox xfTxtBoxBomSelectFile;
        private XFButton xfBtnBomFile;
        /// <summary>
        /// Designer-built set whose two tables mirror Base_BOM and Base_BOMDtl; the head table is
        /// added first, and the BOM save loop relies on that order.
        /// </summary>
        private System.Data.DataSet dsBom;
        private System.Data.DataTable dtBase_BOM;
        /// <summary>
        /// The code writes dr["InBOMID"] and dr["inProcessLineID"]; DataTable column lookup ignores
        /// case when there is no exact-case twin, so those indexers reach this column and
        /// InProcessLineID.
        /// </summary>
        private System.Data.DataColumn InBomID;
        private System.Data.DataColumn BomID;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn UseState;
        /// <summary>
        /// Integer on the head, whereas the detail Quantity column below is decimal, so per-unit
        /// amounts in the detail may be fractional.
        /// </summary>
        private System.Data.DataColumn Quantity;
        private System.Data.DataColumn DoBillUser;
        private System.Data.DataColumn DoBillDate;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn InProcessLineID;
        private System.Data.DataTable dtBase_BOMDtl;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InBOMID1;
        private System.Data.DataColumn InGoodsID1;
        private System.Data.DataColumn Quantity9;
        private System.Data.DataColumn ToRootQty;

        /// <summary>
        /// Source for the target combo box: two string columns, FunctionID (a table name such as
        /// Base_Goods) and Description (the text the user sees).
        /// </summary>
        private DataTable dtImportFunction = new DataTable();
        /// <summary>
        /// One data-access instance shared by every lookup, insert and save this form performs.
        /// </summary>
        IDataAccess _IDataAccess = DALFactory.CreateDataAccess();//数据访问接口
        /// <summary>
        /// Process line of the product picked on the BOM tab; written to the BOM head row and left
        /// at 0 until a product is chosen.
        /// </summary>
        int inProcessLineID = 0;
        private System.ComponentModel.IContainer components = null;

        #region Dispose 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLable1 = new XFLable(this.components);
            this.xfComBoxFunction = new XFComboBox(this.components);
            this.linLblTemplate = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.xfTxtBoxFilePath = new XFTextBox(this.components);
            this.xfBtnSelectFilePath = new XFButton(this.components);
            this.xfBtnOK = new XFButton(this.components);
            this.xfBtnCancel = new XFButton(this.components);
            this.xfComBoxTableName = new XFComboBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.dsImportBaseData = new System.Data.DataSet();
            this.xfLable10 = new XFLable(this.components);
            this.xfLable9 = new XFLable(this.components);
            this.xfLable2 = new XFLable(this.components);
            this.xfLable3 = new XFLable(this.components);
            this.xfPanel1 = new XFPanel(this.components);
            this.xfCheBoxImportFirstRow = new XFCheckBox(this.components);
            this.xfTabControl1 = new XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfPanel2 = new XFPanel(this.components);
            this.xfTxtBtnInGoodsID = new XFTextButton();
            this.xfChkBoxBomIsFirst = new XFCheckBox(this.components);
            this.xfLable11 = new XFLable(this.components);
            this.xfLable13 = new XFLable(this.components);
            this.xfCmbBoxBomSheet = new XFComboBox(this.components);
            this.xfLable14 = new XFLable(this.components);
            this.xfLable15 = new XFLable(this.components);
            this.lnkLblBOM = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.xfBtnBomImport = new XFButton(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.xfTxtBoxBomSelectFile = new XFTextBox(this.components);
            this.xfBtnBomFile = new XFButton(this.components);
            this.dsBom = new System.Data.DataSet();
            this.dtBase_BOM = new System.Data.DataTable();
            this.InBomID = new System.Data.DataColumn();
            this.BomID = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.UseState = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.InProcessLineID = new System.Data.DataColumn();
            this.dtBase_BOMDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InBOMID1 = new System.Data.DataColumn();
            this.InGoodsID1 = new System.Data.DataColumn();
            this.Quantity9 = new System.Data.DataColumn();
            this.ToRootQty = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsImportBaseData)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOMDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(122, 47);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "模块";
            // 
            // xfComBoxFunction
            // 
            this.xfComBoxFunction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xfComBoxFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxFunction.FormattingEnabled = true;
            this.xfComBoxFunction.Location = new System.Drawing.Point(154, 42);
            this.xfComBoxFunction.Name = "xfComBoxFunction";
            this.xfComBoxFunction.Size = new System.Drawing.Size(183, 20);
            this.xfComBoxFunction.TabIndex = 1;
            // 
            // linLblTemplate
            // 
            this.linLblTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linLblTemplate.AutoSize = true;
            this.linLblTemplate.Location = new System.Drawing.Point(355, 47);
            this.linLblTemplate.Name = "linLblTemplate";
            this.linLblTemplate.Size = new System.Drawing.Size(125, 12);
            this.linLblTemplate.TabIndex = 2;
            this.linLblTemplate.TabStop = true;
            this.linLblTemplate.Text = "下载数据导入标准模板";
            this.linLblTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linLblTemplate_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "数据源文件";
            // 
            // xfTxtBoxFilePath
            // 
            this.xfTxtBoxFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxFilePath.Location = new System.Drawing.Point(153, 73);
            this.xfTxtBoxFilePath.MaxLength = 60;
            this.xfTxtBoxFilePath.Name = "xfTxtBoxFilePath";
            this.xfTxtBoxFilePath.Size = new System.Drawing.Size(347, 21);
            this.xfTxtBoxFilePath.TabIndex = 4;
            // 
            // xfBtnSelectFilePath
            // 
            this.xfBtnSelectFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnSelectFilePath.Location = new System.Drawing.Point(506, 72);
            this.xfBtnSelectFilePath.Name = "xfBtnSelectFilePath";
            this.xfBtnSelectFilePath.Size = new System.Drawing.Size(56, 23);
            this.xfBtnSelectFilePath.TabIndex = 5;
            this.xfBtnSelectFilePath.Text = "选择...";
            this.xfBtnSelectFilePath.UseVisualStyleBackColor = true;
            this.xfBtnSelectFilePath.Click += new System.EventHandler(this.xfBtnSelectFilePath_Click);
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnOK.Location = new System.Drawing.Point(407, 147);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(93, 23);
            this.xfBtnOK.TabIndex = 6;
            this.xfBtnOK.Text = "导入";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnCancel.Location = new System.Drawing.Point(371, 473);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 7;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfComBoxTableName
            // 
            this.xfComBoxTableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xfComBoxTableName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxTableName.FormattingEnabled = true;
            this.xfComBoxTableName.Location = new System.Drawing.Point(153, 106);
            this.xfComBoxTableName.Name = "xfComBoxTableName";
            this.xfComBoxTableName.Size = new System.Drawing.Size(347, 20);
            this.xfComBoxTableName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "数据源表名";
            // 
            // dsImportBaseData
            // 
            this.dsImportBaseData.DataSetName = "NewDataSet";
            // 
            // xfLable10
            // 
            this.xfLable10.AutoSize = true;
            this.xfLable10.ForeColor = System.Drawing.Color.Black;
            this.xfLable10.Location = new System.Drawing.Point(152, 208);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(233, 12);
            this.xfLable10.TabIndex = 18;
            this.xfLable10.Text = "1.导入的模板中，列的标题不可以进行修改";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.ForeColor = System.Drawing.Color.Red;
            this.xfLable9.Location = new System.Drawing.Point(88, 208);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(65, 12);
            this.xfLable9.TabIndex = 17;
            this.xfLable9.Text = "温馨提示：";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(152, 230);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(419, 12);
            this.xfLable2.TabIndex = 18;
            this.xfLable2.Text = "2.模板中编号为必填项,并且不可重复.<例如货品资料中，货品编号为必填项.>";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(152, 254);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(197, 12);
            this.xfLable3.TabIndex = 18;
            this.xfLable3.Text = "3.蓝色部分为必填项，不可以删除。";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfPanel1
            // 
            this.xfPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xfPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel1.Controls.Add(this.xfCheBoxImportFirstRow);
            this.xfPanel1.Controls.Add(this.xfComBoxFunction);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfComBoxTableName);
            this.xfPanel1.Controls.Add(this.xfLable10);
            this.xfPanel1.Controls.Add(this.xfLable9);
            this.xfPanel1.Controls.Add(this.linLblTemplate);
            this.xfPanel1.Controls.Add(this.label1);
            this.xfPanel1.Controls.Add(this.xfBtnOK);
            this.xfPanel1.Controls.Add(this.label2);
            this.xfPanel1.Controls.Add(this.xfTxtBoxFilePath);
            this.xfPanel1.Controls.Add(this.xfBtnSelectFilePath);
            this.xfPanel1.Location = new System.Drawing.Point(39, 43);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(656, 308);
            this.xfPanel1.TabIndex = 19;
            // 
            // xfCheBoxImportFirstRow
            // 
            this.xfCheBoxImportFirstRow.AutoSize = true;
            this.xfCheBoxImportFirstRow.Location = new System.Drawing.Point(154, 132);
            this.xfCheBoxImportFirstRow.Name = "xfCheBoxImportFirstRow";
            this.xfCheBoxImportFirstRow.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxImportFirstRow.TabIndex = 19;
            this.xfCheBoxImportFirstRow.Tag = "";
            this.xfCheBoxImportFirstRow.Text = "导入标题(第一行数据)";
            this.xfCheBoxImportFirstRow.UseVisualStyleBackColor = true;
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Location = new System.Drawing.Point(26, 48);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(742, 419);
            this.xfTabControl1.TabIndex = 20;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(734, 394);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "导入基础信息";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(734, 394);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "导入BOM信息";
            // 
            // xfPanel2
            // 
            this.xfPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel2.Controls.Add(this.xfChkBoxBomIsFirst);
            this.xfPanel2.Controls.Add(this.xfLable11);
            this.xfPanel2.Controls.Add(this.xfLable13);
            this.xfPanel2.Controls.Add(this.xfCmbBoxBomSheet);
            this.xfPanel2.Controls.Add(this.xfLable14);
            this.xfPanel2.Controls.Add(this.xfLable15);
            this.xfPanel2.Controls.Add(this.lnkLblBOM);
            this.xfPanel2.Controls.Add(this.label8);
            this.xfPanel2.Controls.Add(this.label5);
            this.xfPanel2.Controls.Add(this.xfBtnBomImport);
            this.xfPanel2.Controls.Add(this.label6);
            this.xfPanel2.Controls.Add(this.xfTxtBoxBomSelectFile);
            this.xfPanel2.Controls.Add(this.xfBtnBomFile);
            this.xfPanel2.Location = new System.Drawing.Point(41, 21);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(653, 352);
            this.xfPanel2.TabIndex = 21;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(154, 56);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(271, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 20;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfChkBoxBomIsFirst
            // 
            this.xfChkBoxBomIsFirst.AutoSize = true;
            this.xfChkBoxBomIsFirst.Location = new System.Drawing.Point(155, 151);
            this.xfChkBoxBomIsFirst.Name = "xfChkBoxBomIsFirst";
            this.xfChkBoxBomIsFirst.Size = new System.Drawing.Size(144, 16);
            this.xfChkBoxBomIsFirst.TabIndex = 19;
            this.xfChkBoxBomIsFirst.Tag = "";
            this.xfChkBoxBomIsFirst.Text = "导入标题(第一行数据)";
            this.xfChkBoxBomIsFirst.UseVisualStyleBackColor = true;
            // 
            // xfLable11
            // 
            this.xfLable11.AutoSize = true;
            this.xfLable11.ForeColor = System.Drawing.Color.Black;
            this.xfLable11.Location = new System.Drawing.Point(123, 278);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(197, 12);
            this.xfLable11.TabIndex = 18;
            this.xfLable11.Text = "3.蓝色部分为必填项，不可以删除。";
            this.xfLable11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfLable13
            // 
            this.xfLable13.AutoSize = true;
            this.xfLable13.ForeColor = System.Drawing.Color.Black;
            this.xfLable13.Location = new System.Drawing.Point(123, 254);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(419, 12);
            this.xfLable13.TabIndex = 18;
            this.xfLable13.Text = "2.模板中编号为必填项,并且不可重复.<例如货品资料中，货品编号为必填项.>";
            this.xfLable13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfCmbBoxBomSheet
            // 
            this.xfCmbBoxBomSheet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xfCmbBoxBomSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxBomSheet.FormattingEnabled = true;
            this.xfCmbBoxBomSheet.Location = new System.Drawing.Point(154, 125);
            this.xfCmbBoxBomSheet.Name = "xfCmbBoxBomSheet";
            this.xfCmbBoxBomSheet.Size = new System.Drawing.Size(344, 20);
            this.xfCmbBoxBomSheet.TabIndex = 1;
            // 
            // xfLable14
            // 
            this.xfLable14.AutoSize = true;
            this.xfLable14.ForeColor = System.Drawing.Color.Black;
            this.xfLable14.Location = new System.Drawing.Point(123, 232);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(233, 12);
            this.xfLable14.TabIndex = 18;
            this.xfLable14.Text = "1.导入的模板中，列的标题不可以进行修改";
            this.xfLable14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // xfLable15
            // 
            this.xfLable15.AutoSize = true;
            this.xfLable15.ForeColor = System.Drawing.Color.Red;
            this.xfLable15.Location = new System.Drawing.Point(59, 232);
            this.xfLable15.Name = "xfLable15";
            this.xfLable15.Size = new System.Drawing.Size(65, 12);
            this.xfLable15.TabIndex = 17;
            this.xfLable15.Text = "温馨提示：";
            // 
            // lnkLblBOM
            // 
            this.lnkLblBOM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkLblBOM.AutoSize = true;
            this.lnkLblBOM.Location = new System.Drawing.Point(472, 58);
            this.lnkLblBOM.Name = "lnkLblBOM";
            this.lnkLblBOM.Size = new System.Drawing.Size(125, 12);
            this.lnkLblBOM.TabIndex = 2;
            this.lnkLblBOM.TabStop = true;
            this.lnkLblBOM.Text = "下载数据导入标准模板";
            this.lnkLblBOM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblBOM_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(95, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "货品信息";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(86, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "数据源文件";
            // 
            // xfBtnBomImport
            // 
            this.xfBtnBomImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnBomImport.Location = new System.Drawing.Point(405, 166);
            this.xfBtnBomImport.Name = "xfBtnBomImport";
            this.xfBtnBomImport.Size = new System.Drawing.Size(93, 23);
            this.xfBtnBomImport.TabIndex = 6;
            this.xfBtnBomImport.Text = "导入";
            this.xfBtnBomImport.UseVisualStyleBackColor = true;
            this.xfBtnBomImport.Click += new System.EventHandler(this.xfBtnBomImport_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(86, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "数据源表名";
            // 
            // xfTxtBoxBomSelectFile
            // 
            this.xfTxtBoxBomSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxBomSelectFile.Location = new System.Drawing.Point(154, 90);
            this.xfTxtBoxBomSelectFile.MaxLength = 60;
            this.xfTxtBoxBomSelectFile.Name = "xfTxtBoxBomSelectFile";
            this.xfTxtBoxBomSelectFile.Size = new System.Drawing.Size(344, 21);
            this.xfTxtBoxBomSelectFile.TabIndex = 4;
            // 
            // xfBtnBomFile
            // 
            this.xfBtnBomFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnBomFile.Location = new System.Drawing.Point(504, 89);
            this.xfBtnBomFile.Name = "xfBtnBomFile";
            this.xfBtnBomFile.Size = new System.Drawing.Size(56, 23);
            this.xfBtnBomFile.TabIndex = 5;
            this.xfBtnBomFile.Text = "选择...";
            this.xfBtnBomFile.UseVisualStyleBackColor = true;
            this.xfBtnBomFile.Click += new System.EventHandler(this.xfBtnBomFile_Click);
            // 
            // dsBom
            // 
            this.dsBom.DataSetName = "dsBom";
            this.dsBom.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_BOM,
            this.dtBase_BOMDtl});
            // 
            // dtBase_BOM
            // 
            this.dtBase_BOM.Columns.AddRange(new System.Data.DataColumn[] {
            this.InBomID,
            this.BomID,
            this.InGoodsID,
            this.UseState,
            this.Quantity,
            this.DoBillUser,
            this.DoBillDate,
            this.RatifyState,
            this.InProcessLineID});
            this.dtBase_BOM.TableName = "Base_BOM";
            // 
            // InBomID
            // 
            this.InBomID.ColumnName = "InBomID";
            this.InBomID.DataType = typeof(int);
            // 
            // BomID
            // 
            this.BomID.ColumnName = "BomID";
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // UseState
            // 
            this.UseState.ColumnName = "UseState";
            this.UseState.DataType = typeof(bool);
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(int);
            // 
            // DoBillUser
            // 
            this.DoBillUser.ColumnName = "DoBillUser";
            this.DoBillUser.DataType = typeof(int);
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            this.DoBillDate.DataType = typeof(System.DateTime);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // InProcessLineID
            // 
            this.InProcessLineID.ColumnName = "InProcessLineID";
            this.InProcessLineID.DataType = typeof(int);
            // 
            // dtBase_BOMDtl
            // 
            this.dtBase_BOMDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InBOMID1,
            this.InGoodsID1,
            this.Quantity9,
            this.ToRootQty});
            this.dtBase_BOMDtl.TableName = "Base_BOMDtl";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // InBOMID1
            // 
            this.InBOMID1.ColumnName = "InBOMID";
            this.InBOMID1.DataType = typeof(int);
            // 
            // InGoodsID1
            // 
            this.InGoodsID1.ColumnName = "InGoodsID";
            this.InGoodsID1.DataType = typeof(int);
            // 
            // Quantity9
            // 
            this.Quantity9.ColumnName = "Quantity";
            this.Quantity9.DataType = typeof(decimal);
            // 
            // ToRootQty
            // 
            this.ToRootQty.ColumnName = "ToRootQty";
            this.ToRootQty.DataType = typeof(decimal);
            // 
            // Sys_ImportBaseDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 514);
            this.Controls.Add(this.xfTabControl1);
            this.Controls.Add(this.xfBtnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_ImportBaseDataView";
            this.ShowInTaskbar = false;
            this.TabText = "导入基础数据";
            this.Text = "导入基础数据";
            ((System.ComponentModel.ISupportInitialize)(this.dsImportBaseData)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_BOMDtl)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Sys_ImportBaseDataView()
        {
            // Builds the controls only; the function list is bound in Init, so the combo box is
            // empty until Init runs.
            InitializeComponent();
        }
        #endregion

        #region 初始化数据

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Init()
        {
            // The base initialisation runs first, before this form binds its own data.
            base.Init();

            //加载导入功能数据
            GetImportFunction();
            // After binding, SelectedValue yields the FunctionID column, which xfBtnOK_Click uses
            // as the target table name; Description is what appears in the list.
            xfComBoxFunction.DataSource = dtImportFunction;
            xfComBoxFunction.ValueMember = "FunctionID";
            xfComBoxFunction.DisplayMember = "Description";
            // Puts the cursor on the file path box of the first tab.
            xfTxtBoxFilePath.Focus();

            // 判断是否具有导入BOM权限
            DataRow[] _row = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", "Base_BOMView"));
            // Index 1 is the BOM tab. It is removed when the user lacks the Base_BOMView right.
            if (_row == null || _row.Length <= 0)
                xfTabControl1.TabPages.RemoveAt(1);



        }
        #endregion

        #region 获取导入功能数据
        /// <summary>
        /// 获取导入功能数据
        /// </summary>
        private void GetImportFunction()
        {
            // Adds the columns only once, so calling Init again does not fail on duplicate column
            // names.
            if (!(dtImportFunction.Columns.Count > 0))
            {
                // Both columns are untyped strings, which is all AddImportFunctionRow writes into
                // them.
                dtImportFunction.Columns.Add("FunctionID");
                dtImportFunction.Columns.Add("Description");
            }

            // Rows appear in the combo box in the order they are added here, so staff data is
            // listed first.
            AddImportFunctionRow("Base_User", "员工资料");
            AddImportFunctionRow("Base_Goods", "货品资料");
            AddImportFunctionRow("Base_Supplier", "供应商资料");
            AddImportFunctionRow("Base_Client", "客户资料");
            AddImportFunctionRow("Base_WareHouse", "仓库资料");
            AddImportFunctionRow("Base_Region", "地区资料");
            //如果是3000G测试专用为了导入二代”资产信息
            if (SysParameter.SID.Equals("3000G"))
            {
                // Asset information is offered only when the system ID equals "3000G"; for every
                // other ID the list ends with Base_Region.
                AddImportFunctionRow("FA_AssetInfo", "资产信息");
            }
        }

        /// <summary>
        /// 添加导入功能行函数
        /// </summary>
        /// <param name="functionID">功能ID变量</param>
        /// <param name="description">功能描述变量</param>
        private void AddImportFunctionRow(string functionID, string description)
        {
            // The row is added only once the columns exist, so GetImportFunction must create the
            // columns before calling this.
            if (dtImportFunction.Columns.Contains("FunctionID"))
            {
                DataRow newRow = dtImportFunction.NewRow();
                newRow["FunctionID"] = functionID;
                newRow["Description"] = description;

                dtImportFunction.Rows.Add(newRow);
            }
        }
        #endregion

        #region 选择数据源文件
        /// <summary>
        /// 选择数据源文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnSelectFilePath_Click(object sender, EventArgs e)
        {
            // Re-enables import after a previous run disabled it.
            xfBtnOK.Enabled = true;
            // Turns import back on first, then lets the user pick a file.
            SelectPath(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 选择路径
        /// </summary>
        private void SelectPath()
        {
            // A new dialog is created on each click; the filter offers .xls and .xlsx workbooks.
            OpenFileDialog _OD = new OpenFileDialog();
            _OD.Filter = "EXCEL文件(*.XLS)|*.xls|EXCEL文件(*.XLSX)|*.xlsx";
            if (_OD.ShowDialog() == DialogResult.OK)
            {
                // Wraps SelectDataFileFile so the chosen path can be passed to Invoke below.
                SelectDataFileFileCompleteDelegate _selectFile = new SelectDataFileFileCompleteDelegate(SelectDataFileFile);
                // Control updates must run on the UI thread, so the chosen path is marshalled back
                // with Invoke.
                this.Invoke(_selectFile, new object[] { _OD.FileName });
            }
        }

        /// <summary>
        /// 选择导入数据文件
        /// </summary>
        /// <param name="filePath"></param>
        private void SelectDataFileFile(string filePath)
        {
            // The path is shown even if no sheet list can be read for it.
            xfTxtBoxFilePath.Text = filePath;

            // Lists the workbook's sheets for the table combo box. If the list is null or empty,
            // the previous list remains.
            DataTable dtExcelTable = ImportDataFromFile.GetExcelFirstTableName(filePath, xfCheBoxImportFirstRow.Checked);

            // A null or empty sheet list leaves the combo box as it was.
            if (dtExcelTable != null && dtExcelTable.Rows.Count > 0)
            {
                // Both members use TABLE_NAME, so the combo box Text is the sheet name later
                // passed to ReadExcelToDataTable.
                xfComBoxTableName.DataSource = dtExcelTable;
                xfComBoxTableName.DisplayMember = "TABLE_NAME";
                xfComBoxTableName.ValueMember = "TABLE_NAME";
                // Selecting the first sheet sets the Text, which lets the empty-sheet check in
                // xfBtnOK_Click pass without further input.
                xfComBoxTableName.SelectedIndex = 0;
                // Enables the list, since a valid sheet list now backs it.
                xfComBoxTableName.Enabled = true;
            }
        }
        #endregion

        #region 下载导入标准模板
        /// <summary>
        /// 下载导入标准模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linLblTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The template is looked for in a Template folder under the application path, built
            // with backslash separators.
            string _path = SysParameter.ApplicationPath + "\\Template\\数据导入标准模板.xls";
            // A missing template only shows a message; no dialog opens.
            if (!System.IO.File.Exists(_path))
            {
                MsgBox.ShowMsgOKInformation("未找到数据导入标准模板！");
                return;
            }
            // The user chooses where the copy goes; the filter offers .xls and all files.
            SaveFileDialog _SD = new SaveFileDialog();
            _SD.Filter = " Excel files(*.xls)|*.xls|All files(*.*)|*.*";
            _SD.RestoreDirectory = true;
            if (_SD.ShowDialog() == DialogResult.OK)
            {
                // The full path chosen in the save dialog becomes the copy target.
                string _file = _SD.FileName.ToString();
                // Overwrites any file already at the chosen path.
                System.IO.File.Copy(_path, _file, true);

                // The user may open the copy at once; No just ends the handler.
                DialogResult _msg = MessageBox.Show("下载数据导入标准模板成功,是否打开下载的模板？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (_msg == DialogResult.Yes)
                {
                    // Process.Start with a file path opens it in the program associated with its
                    // extension.
                    System.Diagnostics.Process.Start(_file);
                }
            }
        }
        #endregion

        #region 导入数据
        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            // The file path is checked first, after trimming, and then the sheet name; each
            // failure shows its own message and stops.
            if (xfTxtBoxFilePath.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("请先选择要导入的Excel文件!");
                return;
            }
            else if (xfComBoxTableName.Text == "")
            {
                MsgBox.ShowMsgOKInformation("请先选择要导入的数据表!");
                return;
            }

            // The prompt names the file, the sheet and the target description; any answer other
            // than Cancel goes on.
            DialogResult _answer = MsgBox.ShowMsgOKCancel(string.Format("确定要将文件【{0}】里的\r\n【{1}】表数据导入到【{2}】吗？", xfTxtBoxFilePath.Text, xfComBoxTableName.Text, xfComBoxFunction.Text));
            if (_answer == DialogResult.Cancel)
                return;

            // FunctionID of the selected entry, for example Base_Goods, names the head table for
            // the whole run.
            string _tableName = xfComBoxFunction.SelectedValue.ToString();

            // Starts empty and is always replaced by one of the two branches below.
            string _dtlTableName = "";
            // Goods keep their detail in Base_GoodsSupplier. Every other multi-table type uses its
            // own name plus "Dtl", for example Base_Supplier gives Base_SupplierDtl.
            if (_tableName.Equals("Base_Goods"))
                _dtlTableName = "Base_GoodsSupplier";
            else
                _dtlTableName = _tableName + "Dtl";

            // The path text is read once here and used for the sheet read further down.
            string _filePath = xfTxtBoxFilePath.Text.ToString();
            // The button stays off from here on; only the success path at the end and a new file
            // choice turn it on again.
            xfBtnOK.Enabled = false;

            // Removes the tables of any earlier run, so the set holds only the tables loaded
            // below.
            dsImportBaseData.Tables.Clear();
            try
            {
                // 如果是员工、仓库、地区的情况，就只导入单表的信息
                string _sql = "";

                // These types have no detail table. This list must stay in step with the one
                // guarding the detail import further down.
                if (_tableName.Equals("Base_User") || _tableName.Equals("Base_WareHouse") || _tableName.Equals("Base_Region") || _tableName.Equals("FA_AssetInfo"))
                {
                    // Where 1>2 returns no rows. It only loads the column layout, so new rows can
                    // be built against the real schema and saved.
                    _sql = string.Format("Select * from {0} Where 1>2", _tableName);

                    // Loads a single empty table named after the target, which becomes Tables[0].
                    _IDataAccess.LoadDataSetBySQL(_sql, new string[] { _tableName }, dsImportBaseData);
                }
                else
                {
                    // Both SELECTs run as one batch. The names array maps the results in order, so
                    // Tables[0] is always the head and Tables[1] is the detail. The code below
                    // indexes the tables by that position.
                    _sql = string.Format("Select * from {0} Where 1>2 ", _tableName) +
                           string.Format("Select * from {0} Where 1>2", _dtlTableName);

                    // For Base_Goods this loads Base_Goods and Base_GoodsSupplier; for
                    // Base_Supplier, Base_Supplier and Base_SupplierDtl.
                    _IDataAccess.LoadDataSetBySQL(_sql, new string[] { _tableName, _dtlTableName }, dsImportBaseData);
                }

                // The structure rows drive the mapping. 目标列名 is the database column, 字段描述 is the
                // header text expected in the sheet, 主键 flags the key, and 类型 is the SQL type.
                DataTable _dtHeadTableStructure = _IDataAccess.GetDataTableByProc("proc_TableStructure", _tableName);
                // Fetched for every type, even those without a detail table; it is read only in
                // the detail branch.
                DataTable _dtDtlTableStructure = _IDataAccess.GetDataTableByProc("proc_TableStructure", _dtlTableName);

                // Target column flagged 主键 in the head structure; the whole run stops when it
                // stays empty.
                string _mainColumnID = "";//找主键ID
                string _keyColumnID = "";//用于表中查询重复的数据的条件字段 比如：InUserID、UserName等
                // Header text in the sheet that holds the value of _keyColumnID; it starts empty.
                string _keyDataSourceColumnID = "";

                #region  查找主键
                // Every row flagged as primary key overwrites the previous one, so with several
                // flagged rows the last one wins.
                foreach (DataRow _row in _dtHeadTableStructure.Rows)
                {
                    // QConvert.ToBoolean turns the 主键 cell into a flag; only flagged rows change
                    // _mainColumnID.
                    if (QConvert.ToBoolean(_row["主键"]))
                        _mainColumnID = _row["目标列名"].ToString();
                }
                #endregion

                // Without a primary key nothing is imported and no message is shown.
                if (!(_mainColumnID.Length > 0))
                    return;

                #region 找条件比对字段
                //去掉ID的前两个字符
                if (_mainColumnID.Equals("InAssetInfoID"))
                    _keyColumnID = "AssetBarCode";
                else
                    _keyColumnID = _mainColumnID.Substring(2);

                // Maps the target key column to its header text in the sheet. If the structure has
                // no such column, the header text stays empty and the first data row fails the
                // Contains check below.
                DataRow[] _keyStructureRows = _dtHeadTableStructure.Select(string.Format("目标列名='{0}'", _keyColumnID));
                // For example, InGoodsID loses its first two characters to become GoodsID, and the
                // structure row whose 目标列名 is GoodsID supplies its 字段描述 as the header to read.
                if (_keyStructureRows != null && _keyStructureRows.Length > 0)
                    _keyDataSourceColumnID = _keyStructureRows[0]["字段描述"].ToString();
                #endregion


                // Reads the chosen sheet; the first-row checkbox is passed through to the reader
                // unchanged.
                DataTable _dtSource = ImportDataFromFile.ReadExcelToDataTable(_filePath, xfComBoxTableName.Text.ToString(), xfCheBoxImportFirstRow.Checked);//读取导入的excle表里面的信息


                // Carries the head ID from one sheet row to the next; a new head insert or an
                // existing match sets it, and the detail branch reads it.
                int _inID = 0;
                foreach (DataRow rowSource in _dtSource.Rows)
                {
                    // Becomes true when the key cell is blank, and then the head lookup and insert
                    // below are skipped for that row.
                    bool _isInsert = false;//是否导入

                    #region 判断比较值是否为空
                    // This check runs on each row but aborts on the first one, before anything is
                    // saved. A sheet with no data rows skips it and reports success.
                    if (_dtSource.Columns.Contains(_keyDataSourceColumnID))
                    {
                        // The cell is trimmed first, so a key made only of spaces counts as blank.
                        if (QConvert.ToString(rowSource[_keyDataSourceColumnID].ToString().Trim()).Equals(""))
                            _isInsert = true;
                    }
                    else
                    {
                        // Shown when the sheet lacks the key header; the method returns inside the
                        // try, so the catch and the success message are both skipped.
                        MsgBox.ShowMsgOKInformation("导入的源数据结构与目标表数据结构不对应，请查看源数据是否正确！");
                        return;
                    }
                    #endregion

                    // The head step runs only for rows with a non-blank key.
                    if (!_isInsert)
                    {
                        // Looks up a live record whose key column equals the sheet value. A row
                        // counts as deleted only when Dr is 1. When a match is found, no head row
                        // is written and the existing inner ID is reused for the detail row.
                        _sql = string.Format("Select {0} from {1} Where {2}='{3}' and isNull(Dr,0)<>1 ", _mainColumnID, _tableName, _keyColumnID, ToSqlText(rowSource[_keyDataSourceColumnID].ToString()));  //已经存在的基础信息：InGoodsID or InUserID
                        // A null or DBNull result means no live head has this key, and a new head
                        // row is built.
                        object _result = _IDataAccess.GetObject(_sql);

                        // Both null and DBNull count as no match, so a key column holding NULL is
                        // treated as absent.
                        if (_result == null || _result == DBNull.Value)
                        {
                            //获取导入主表数据行
                            DataRow _rowHead = dsImportBaseData.Tables[0].NewRow();
                            // One structure row per target column; each decides how that column of
                            // the new head is filled.
                            foreach (DataRow _columnRow in _dtHeadTableStructure.Rows)
                            {
                                // Database column written in the new head row.
                                string _targetColumnName = _columnRow["目标列名"].ToString();
                                // Trimmed before it is looked up among the sheet's column names.
                                string _dataSourceColumnName = _columnRow["字段描述"].ToString().Trim();
                                // IsOpen and InComID are preset here. Handling then falls through,
                                // so a sheet column with the same header overwrites the preset.
                                if (_targetColumnName.Equals("IsOpen"))
                                {
                                    // New heads are marked open, stored as 1.
                                    _rowHead[_targetColumnName] = 1;
                                }
                                else if (_targetColumnName.Equals("InComID"))
                                {
                                    // The company column takes the signed-in user's company.
                                    _rowHead[_targetColumnName] = UserInfo.InCompanyID;
                                }
                                // Columns missing from the sheet are left at their default. The
                                // key column is the exception, because its value is generated
                                // rather than read.
                                if (!_dtSource.Columns.Contains(_dataSourceColumnName) && !QConvert.ToBoolean(_columnRow["主键"]))
                                    continue;
                                // The flagged key column is always generated, even when the sheet
                                // has no column for it.
                                if (_mainColumnID == _targetColumnName)
                                {
                                    // Every newly inserted head gets a fresh inner ID. _inID
                                    // carries it to the detail row of the same sheet row.
                                    _inID = Sys_BillInIDValueManager.GetBillInIDValue(_tableName);
                                    // The same number is kept in _inID for the detail row built
                                    // later for this sheet row.
                                    _rowHead[_targetColumnName] = _inID;
                                }
                                else
                                {
                                    // The raw, untrimmed cell text is what the name lookups below
                                    // match on.
                                    string _value = rowSource[_dataSourceColumnName].ToString();
                                    // Each linked column is resolved by the display name in the
                                    // sheet. If no live record has that name,
                                    // GetRelInObjectIDValue creates one, so a misspelt name yields
                                    // a new linked record rather than an error.
                                    if (_targetColumnName.Equals("InRegionID") || _targetColumnName.Equals("AddressInRegionID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_Region", "InRegionID", "RegionID", "RegionName", _value);
                                    else if (_targetColumnName.Equals("SaleUser") || _targetColumnName.Equals("DoBillUser") || _targetColumnName.Equals("HigherUp") || _targetColumnName.Equals("Charger"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_User", "InUserID", "UserID", "UserName", _value);
                                    else if (_targetColumnName.Equals("CooperateState"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_CooperateState", "InCooperateStateID", "CooperateStateID", "CooperateStateName", _value);
                                    else if (_targetColumnName.Equals("CreditRatings"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_Creditability", "InCreditabilityID", "CreditabilityID", "CreditabilityName", _value);
                                    else if (_targetColumnName.Equals("InCliClassID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_CliClass", "InCliClassID", "CliClassID", "CliClassName", _value);
                                    else if (_targetColumnName.Equals("InUnitID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_Unit", "InUnitID", "UnitID", "UnitName", _value);
                                    else if (_targetColumnName.Equals("InGoodsTypeID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_GoodsType", "InGoodsTypeID", "GoodsTypeID", "GoodsTypeName", _value);
                                    else if (_targetColumnName.Equals("InWareHouseID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_WareHouse", "InWareHouseID", "WareHouseID", "WareHouseName", _value);
                                    else if (_targetColumnName.Equals("InJobID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_Job", "InJobID", "JobID", "JobName", _value);
                                    else if (_targetColumnName.Equals("InDeptID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_Dept", "InDeptID", "DeptID", "DeptName", _value);
                                    else if (_targetColumnName.Equals("InCompanyID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_Company", "InCompanyID", "CompanyID", "CompanyName", _value);
                                    else if (_targetColumnName.Equals("InGoodsCustomAID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_GoodsCustomA", "InGoodsCustomAID", "GoodsCustomAID", "GoodsCustomAName", _value);
                                    else if (_targetColumnName.Equals("InGoodsCustomBID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_GoodsCustomB", "InGoodsCustomBID", "GoodsCustomBID", "GoodsCustomBName", _value);
                                    else if (_targetColumnName.Equals("InDefRuleID"))
                                    {
                                        // 取编码规则ID
                                        string _sqlDefRule = string.Format("Select InDefRuleID from Code_DefRule Where DefRuleName='{0}'", ToSqlText(_value));
                                        // Coding rules are only looked up, never created. With no
                                        // match the column receives whatever QConvert.ToInt32
                                        // gives for the lookup result.
                                        object _objDefRuleID = _IDataAccess.GetObject(_sqlDefRule);
                                        // The ID found, if any, is converted to an integer and
                                        // stored.
                                        _rowHead[_targetColumnName] = QConvert.ToInt32(_objDefRuleID);
                                    }
                                    else if (_targetColumnName.Equals("InAssetTypeID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("FA_AssetType", "InAssetTypeID", "AssetTypeID", "AssetTypeName", _value);
                                    else if (_targetColumnName.Equals("InAssetSourceID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("FA_AssetSource", "InAssetSourceID", "AssetSourceID", "AssetSourceName", _value);
                                    else if (_targetColumnName.Equals("InAssetStateID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("FA_AssetState", "InAssetStateID", "AssetStateID", "AssetStateName", _value);
                                    else if (_targetColumnName.Equals("InSupplierID"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_Supplier", "InSupplierID", "SupplierID", "SupplierName", _value);
                                    else if (_targetColumnName.Equals("Keeper"))
                                        _rowHead[_targetColumnName] = GetRelInObjectIDValue("Base_User", "InUserID", "UserID", "UserName", _value);
                                    else if (_targetColumnName.Equals("InStoragePlaceID"))
                                        _rowHead[_targetColumnName] = GetFA_StoragePlace(_value, QConvert.ToInt32(_rowHead["InCompanyID"]), QConvert.ToInt32(_rowHead["InDeptID"]));
                                    else if (_targetColumnName.Equals("InDepreciationTypeID"))
                                        _rowHead[_targetColumnName] = 1;//默认为直线折旧法
                                    else if (_targetColumnName.Equals("IsDepreciation"))
                                    {
                                        // Uses QConvert.ToBoolean, not the "true"-only rule of the
                                        // bit branch further down.
                                        _rowHead[_targetColumnName] = QConvert.ToBoolean(_value);
                                    }
                                    else if (_targetColumnName.Equals("PurchasePrice"))
                                    {
                                        // A blank price becomes 0; otherwise the value is rounded
                                        // to SysParameter.FormatNumberMoney decimals and stored as
                                        // that text, for example 12.3 with 2 becomes "12.30".
                                        if (_value.Length == 0)
                                            _rowHead[_targetColumnName] = 0;
                                        else
                                            _rowHead[_targetColumnName] = QConvert.ToDecimal(_value).ToString("F" + SysParameter.FormatNumberMoney);
                                    }
                                    else if (_targetColumnName.Equals("FirstSalePrice") && _value.Length == 0)
                                    {
                                        // This and the following price and size branches match
                                        // only blank cells, which become 0; a filled cell passes
                                        // them and reaches the generic branch at the end.
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("SecondSalePrice") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("ThirdSalePrice") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("SalePrice") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("LowerSalePrice") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("CostPrice") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("UserDef9") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("UserDef10") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("UserDef11") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("UserDef12") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("Length") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("Width") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("Height") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("Weight") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("UnitQty") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("StockMostCount") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("StockLeastCount") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else if (_targetColumnName.Equals("NeedPayMoney") && _value.Length == 0)
                                    {
                                        _rowHead[_targetColumnName] = 0;
                                    }
                                    else
                                    {
                                        // The column whose header is 密码 is stored encrypted, never
                                        // as plain text.
                                        if (_dataSourceColumnName.Equals("密码"))
                                            _rowHead[_targetColumnName] = EncryptDecrypt.Encrypt(rowSource[_dataSourceColumnName].ToString());
                                        else
                                        {
                                            // 将数据中的空值付上初值
                                            if ((_columnRow["类型"].ToString().ToLower().Equals("smallint") || _columnRow["类型"].ToString().ToLower().Equals("int") || _columnRow["类型"].ToString().ToLower().Equals("numeric") || _columnRow["类型"].ToString().ToLower().Equals("decimal")) && rowSource[_dataSourceColumnName].ToString().Equals(""))
                                                _rowHead[_targetColumnName] = 0;
                                            else if (_columnRow["类型"].ToString().ToLower().Equals("bit"))
                                            {
                                                // Only the text "true", in any case, maps to 1.
                                                // Every other value, including blank, "1" and "yes",
                                                // maps to 0.
                                                if (rowSource[_dataSourceColumnName].ToString().ToLower().Equals("true"))
                                                    _rowHead[_targetColumnName] = 1;
                                                else
                                                    _rowHead[_targetColumnName] = 0;
                                            }
                                            else if (rowSource[_dataSourceColumnName].ToString().Trim().Equals("") && dsImportBaseData.Tables[0].Columns[_targetColumnName].DataType != typeof(string))
                                                _rowHead[_targetColumnName] = DBNull.Value;
                                            else
                                                _rowHead[_targetColumnName] = rowSource[_dataSourceColumnName].ToString().Trim();
                                        }
                                    }
                                }
                            }
                            // The head row joins Tables[0] only after every column has been
                            // filled.
                            dsImportBaseData.Tables[0].Rows.Add(_rowHead);

                            //保存主表数据
                            for (int i = 0; i < dsImportBaseData.Tables.Count; i++)
                            {
                                // Runs for every table in the set, so the head row is written per
                                // sheet row rather than once at the end of the run.
                                _IDataAccess.Save(dsImportBaseData.Tables[i]);
                            }
                        }
                        else
                            _inID = QConvert.ToInt32(_result);//如果已导入过， 则直接赋已导入过的ID值
                    }

                    // Runs for every sheet row that reaches this point, including rows whose head
                    // already existed. An existing item therefore gets another detail row each
                    // time it is imported.
                    if (!_tableName.Equals("Base_User") && !_tableName.Equals("Base_WareHouse") && !_tableName.Equals("Base_Region") && !_tableName.Equals("FA_AssetInfo"))
                    {
                        //如果不是导入员工系列则需要导入子表,  并导入或者更新子表数据
                        //获取导入从表数据行
                        DataRow _rowDate = dsImportBaseData.Tables[1].NewRow();
                        // Each detail structure row decides one column of the new detail row.
                        foreach (DataRow _columnRow in _dtDtlTableStructure.Rows)
                        {
                            string _targetColumnName = _columnRow["目标列名"].ToString();
                            // Header text that supplies this detail column in the sheet.
                            string _dataSourceColumnName = _columnRow["字段描述"].ToString();

                            // Besides columns present in the sheet, the detail key and the column
                            // that links to the head are always filled.
                            if (!_dtSource.Columns.Contains(_dataSourceColumnName) && !QConvert.ToBoolean(_columnRow["主键"]) && _targetColumnName != _mainColumnID) continue;

                            // The detail row's own key is always generated, whatever the sheet
                            // holds.
                            if (QConvert.ToBoolean(_columnRow["主键"]))
                            {
                                //从表主键ID自动取
                                _rowDate[_targetColumnName] = Sys_BillInIDValueManager.GetBillInIDValue(_dtlTableName);
                            }
                            else if (_targetColumnName.Equals(_mainColumnID)) //主键外键一致
                            {
                                // The column sharing the head key's name takes the head ID,
                                // whether it was newly generated or found as an existing match.
                                _rowDate[_targetColumnName] = _inID;
                            }
                            else if ((_columnRow["类型"].ToString().ToLower().Equals("smallint") || _columnRow["类型"].ToString().ToLower().Equals("int") || _columnRow["类型"].ToString().ToLower().Equals("numeric") || _columnRow["类型"].ToString().ToLower().Equals("decimal")) && rowSource[_dataSourceColumnName].ToString().Trim().Equals(""))
                                _rowDate[_targetColumnName] = 0;
                            else
                                _rowDate[_targetColumnName] = rowSource[_dataSourceColumnName].ToString().Trim();
                        }
                        // One detail row is added for each sheet row that reaches this branch.
                        dsImportBaseData.Tables[1].Rows.Add(_rowDate);


                        //保存从表数据
                        for (int i = 0; i < dsImportBaseData.Tables.Count; i++)
                        {
                            // Saves every table in the set again, so the new detail row is written
                            // before the next sheet row is read.
                            _IDataAccess.Save(dsImportBaseData.Tables[i]);
                        }
                    }
                }


                // Reached only when every row was processed. Early returns above skip both this
                // message and the re-enabling of the button.
                MsgBox.ShowMsgOKInformation("导入数据成功!");
                // Re-enabled only here, after the success message.
                xfBtnOK.Enabled = true;

                //写操作日志
                Sys_LogManager.InsertSys_Log(this.Text, "导入" + xfComBoxFunction.Text, "", "成功");

            }
            catch (Exception ex)
            {
                // On failure only the message is shown. The import button stays disabled until a
                // file is chosen again.
                MessageBox.Show("数据导入失败!失败原因是：\n" + ex.Message);
            }
        }
        #endregion

        #region SQL文本转义
        /// <summary>
        /// 将单引号转义后用于SQL字符串常量
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string ToSqlText(string value)
        {
            // Doubles every single quote so a value can sit inside a '...' SQL literal. For
            // example, O'Brien becomes O''Brien. A null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 获取关系对象ID值
        /// <summary>
        /// 获取关系对象ID值
        /// </summary>
        /// <param name="relTableName">关系表名称</param>
        /// <param name="relInObjectID">关系对象内码ID字段名称</param>
        /// <param name="relObjectID">关系对象编号ID字段名称</param>
        /// <param name="relObjectName">关系对象名称字段名称</param>
        /// <param name="relObjectNameValue">关系对象名称字段值</param>
        /// <returns>返回关系内码ID值</returns>
        private int GetRelInObjectIDValue(string relTableName, string relInObjectID, string relObjectID, string relObjectName, string relObjectNameValue)
        {
            // Returns the inner ID of the live record in relTableName whose name column equals the
            // given value. If there is none, it inserts a record and returns the new ID. An empty
            // name is matched and, if absent, created like any other.
            int _inID = 0;
            // Quotes are doubled once, and the same text is used both in the lookup and in any
            // insert below.
            string _nameValue = ToSqlText(relObjectNameValue);

            // Unlike the duplicate check in the import, a linked record is live only when Dr is
            // null or 0.
            string _sql = "Select {0} from {1} Where {2}='{3}' and isNull(Dr,0)=0";
            // For example, ("Base_Unit", "InUnitID", "UnitID", "UnitName", "Box") gives Select
            // InUnitID from Base_Unit Where UnitName='Box' and isNull(Dr,0)=0.
            _sql = string.Format(_sql, relInObjectID, relTableName, relObjectName, _nameValue);
            // The first value returned is taken as the inner ID of the matching record.
            object _result = _IDataAccess.GetObject(_sql);
            // A null or DBNull result leads to creating the linked record.
            if (_result == null || _result == DBNull.Value)
            {
                //如果没有该关系对象基础资料，则进行插入操作
                _inID = Sys_BillInIDValueManager.GetBillInIDValue(relTableName);

                // Base_WareHouse and Base_User get their own insert shapes; every other table uses
                // the last branch.
                if (relTableName.Equals("Base_WareHouse"))
                {
                    // Warehouses are created as top-level items (Parent… = 0) and stamped with the
                    // current user's company.
                    _sql = "Insert into {0}({1},{2},{3},{4},DoBillUser,DoBillDate,InCompanyID) values({5},'{6}','{7}',0,{8},'{9}',{10})";
                    // Column {4} is the parent column, for example ParentWareHouseID, and is
                    // written as 0; the number in {6} comes from the ID rule manager for the new
                    // inner ID.
                    _sql = string.Format(_sql,
                                            relTableName,                                  //0
                                            relInObjectID,                                 //1
                                            relObjectID,                                   //2
                                            relObjectName,                                 //3
                                            "Parent" + relObjectID,                        //4
                                            _inID,                                         //5
                                            Sys_BillIDRuleManager.GetBillIDValue(relTableName, _inID),                                   //6
                                            _nameValue,                                    //7
                                            UserInfo.InUserID,                             //8
                                            System.DateTime.Now,                           //9
                                            UserInfo.InCompanyID                           //10
                                            );
                    //插入该关系对象基础资料
                }
                else if (relTableName.Equals("Base_User"))
                {
                    // Staff records have no Parent column, so only the ID, number, name and audit
                    // fields are written.
                    _sql = "Insert into {0}({1},{2},{3},DoBillUser,DoBillDate,InCompanyID) values({4},'{5}','{6}',{7},'{8}',{9})";
                    // Writes the new ID, the rule-based number, the name, the current user and
                    // time, and the user's company.
                    _sql = string.Format(_sql,
                                            relTableName,                                  //0
                                            relInObjectID,                                 //1
                                            relObjectID,                                   //2
                                            relObjectName,                                 //3
                                            _inID,                                         //4
                                            Sys_BillIDRuleManager.GetBillIDValue(relTableName, _inID),                                   //5
                                            _nameValue,                                    //6
                                            UserInfo.InUserID,                             //7
                                            System.DateTime.Now,                           //8
                                            UserInfo.InCompanyID                           //9
                                            );
                    //插入该关系对象基础资料
                }
                else
                {
                    // Every other linked table is assumed to have a Parent… column and is created
                    // at top level with no company.
                    _sql = "Insert into {0}({1},{2},{3},{4},DoBillUser,DoBillDate) values({5},'{6}','{7}',0,{8},'{9}')";
                    // The date is written with DateTime's default string form inside quotes, the
                    // same as in the other two branches.
                    _sql = string.Format(_sql,
                                            relTableName,                                  //0
                                            relInObjectID,                                 //1
                                            relObjectID,                                   //2
                                            relObjectName,                                 //3
                                            "Parent" + relObjectID,                        //4
                                            _inID,                                         //5
                                            Sys_BillIDRuleManager.GetBillIDValue(relTableName, _inID),                                   //6
                                            _nameValue,                                    //7
                                            UserInfo.InUserID,                             //8
                                            System.DateTime.Now);
                    //插入该关系对象基础资料
                }
                // This runs immediately and outside any save batch, so the created record stays
                // even if the import fails later.
                _IDataAccess.ExecuteSql(_sql);

            }
            else
                _inID = QConvert.ToInt32(_result);

            // Either the ID of the existing record or the newly inserted one; the caller stores it
            // directly in the head column.
            return _inID;
        }
        #endregion

        #region (特殊情况)将库位名称转换为InStoragePlaceID
        /// <summary>
        /// 将库位名称转换为InStoragePlaceID
        /// </summary>
        /// <param name="storagePlaceNameValue"></param>
        /// <returns></returns>
        private int GetFA_StoragePlace(string storagePlaceNameValue, int inCompanyID, int inDeptID)
        {
            // Storage places are scoped by company and department. The same name under a different
            // company or department gives a different record.
            int _inID = 0;
            // Quotes are doubled once, and the same text is reused in the lookup and the insert.
            string _nameValue = ToSqlText(storagePlaceNameValue);

            // Called while the head row is still being filled, so inCompanyID and inDeptID are
            // whatever those columns hold at that moment; they are filled only if their structure
            // rows come before the storage place row.
            string _sql = string.Format("Select InStoragePlaceID from FA_StoragePlace Where StoragePlaceName='{0}' and InCompanyID={1} and InDeptID={2} and isNull(Dr,0)=0", _nameValue, inCompanyID, inDeptID);

            // The first value returned is the existing storage place ID.
            object _result = _IDataAccess.GetObject(_sql);

            // No live match under this company and department leads to a new storage place.
            if (_result == null || _result == DBNull.Value)
            {
                //如果没有该关系对象基础资料，则进行插入操作
                _inID = Sys_BillInIDValueManager.GetBillInIDValue("FA_StoragePlace");
                // The new storage place gets a generated inner ID and number, the given name,
                // company and department, and the current user and time.
                _sql = "Insert into FA_StoragePlace(InStoragePlaceID,StoragePlaceID,StoragePlaceName,InCompanyID,InDeptID,DoBillUser,DoBillDate) values({0},'{1}','{2}',{3},{4},{5},'{6}')";
                // The number comes from the ID rule manager for the newly generated inner ID.
                _sql = string.Format(_sql, _inID, Sys_BillIDRuleManager.GetBillIDValue("FA_StoragePlace", _inID), _nameValue, inCompanyID, inDeptID, UserInfo.InUserID, System.DateTime.Now);
                // Executed at once, so the storage place exists before the head row that refers to
                // it is saved.
                _IDataAccess.ExecuteSql(_sql);

            }
            else
                _inID = QConvert.ToInt32(_result);

            // Either the found or the newly created ID.
            return _inID;
        }
        #endregion

        #region 关闭窗口
        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form; any run that has finished is already saved.
            this.Close();
        }
        #endregion

        #region 导入BOM信息
        /// <summary>
        /// 导入BOM信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnBomImport_Click(object sender, EventArgs e)
        {
            // A Key of 0 means no product has been chosen yet.
            if (xfTxtBtnInGoodsID.Key == 0)
            {
                // Stops before any ID is generated or any row is built.
                MsgBox.ShowMsgOK("请先选择BOM信息对应的货品，再进行导入！");
                return;
            }
            // The BOM head is built before the sheet is read. Nothing reaches the database until
            // all rows are resolved and the save loop runs.
            DataRow dr = dtBase_BOM.NewRow();
            // A new inner ID is taken for the head, and every detail row copies it as InBOMID.
            dr["InBOMID"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_BOM");
            // The BOM number is derived from the newly generated inner ID through the ID rule
            // manager.
            dr["BOMID"] = Sys_BillIDRuleManager.GetBillIDValue("Base_BOM", dr["InBOMID"]);
            // The product picked through the copy dialog becomes the BOM's product.
            dr["InGoodsID"] = xfTxtBtnInGoodsID.Key;
            // Takes the process line of the chosen product, captured when it was picked.
            dr["inProcessLineID"] = inProcessLineID;
            // The head describes one unit of the product, so each detail quantity is per single
            // unit.
            dr["Quantity"] = 1;
            // The new BOM head is written with ratify state 1.
            dr["RatifyState"] = 1;
            // UseState is a bool column, so the 1 written here is stored as true.
            dr["UseState"] = 1;
            // The current user is recorded as the creator of the BOM head.
            dr["DoBillUser"] = UserInfo.InUserID;
            // The date is formatted with SysParameter.DateFormat and assigned as text to the
            // DateTime column, which converts it.
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            // The head row is added before the detail rows so that it is ready when the save loop
            // runs.
            dtBase_BOM.Rows.Add(dr);

            // The sheet is read using the BOM tab's own file box, sheet list and first-row
            // checkbox.
            DataTable dtSource = ImportDataFromFile.ReadExcelToDataTable(xfTxtBoxBomSelectFile.Text, xfCmbBoxBomSheet.Text.ToString(), xfChkBoxBomIsFirst.Checked);

            // Each sheet row becomes exactly one detail row.
            foreach (DataRow row in dtSource.Rows)
            {
                // A new detail row is created for each sheet row.
                DataRow newRow = dtBase_BOMDtl.NewRow();
                // Each detail line gets its own generated SysNo.
                newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_BOMDtl");
                // Links the line to the head built above.
                newRow["InBOMID"] = dr["InBOMID"];
                // Each sheet row is matched to a product by the number in 货品编号. A result of 0
                // means no such product.
                int inGoodsID = QConvert.ToInt32(_IDataAccess.GetColumnValueObject("GoodsID", QConvert.ToString(row["货品编号"]), "inGoodsID", "Base_Goods"));
                // Checked per row, so an unknown product number met late in the sheet still aborts
                // the whole import.
                if (inGoodsID == 0)
                {
                    // One unknown product aborts the whole import. No head or detail rows are
                    // saved.
                    dsBom.RejectChanges();
                    // Tells the user to import the product data first, and the handler returns.
                    MsgBox.ShowMsgOK("请先导入货品资料，再导入BOM信息！");
                    return;
                }
                // The inner product ID found for 货品编号 is stored on the line.
                newRow["InGoodsID"] = inGoodsID;
                // The 数量 cell is stored as is, and the decimal column converts it.
                newRow["Quantity"] = row["数量"];
                // With a single level below the root, the quantity to the root equals the line
                // quantity.
                newRow["ToRootQty"] = newRow["Quantity"];
                // Rows are only added in memory here; the save loop below writes them.
                dtBase_BOMDtl.Rows.Add(newRow);
            }

            // Saves the head table before the detail table, following the table order in dsBom.
            for (int i = 0; i < dsBom.Tables.Count; i++)
            {
                // Table 0 is Base_BOM and table 1 is Base_BOMDtl, as set up in the designer code.
                _IDataAccess.Save(dsBom.Tables[i]);
            }
            // Shown after both tables have been saved.
            MsgBox.ShowMsgOK("导入成功，请到【资料】--【货品管理】--【BOM信息】进行查看！");

        }
        #endregion

        #region 取得导入BOM文件
        /// <summary>
        /// 取得导入BOM文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnBomFile_Click(object sender, EventArgs e)
        {
            // Turns the BOM import button on again before the file is chosen.
            xfBtnBomImport.Enabled = true;
            SelectBOMPath(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 选择路径
        /// </summary>
        private void SelectBOMPath()
        {
            // Same file filter as the base-data tab.
            OpenFileDialog _OD = new OpenFileDialog();
            _OD.Filter = "EXCEL文件(*.XLS)|*.xls|EXCEL文件(*.XLSX)|*.xlsx";
            if (_OD.ShowDialog() == DialogResult.OK)
            {
                // Wraps SelectBOMDataFileFile so Invoke can pass it the chosen path.
                SelectDataFileFileCompleteDelegate _selectFile = new SelectDataFileFileCompleteDelegate(SelectBOMDataFileFile);
                // Runs the callback with the chosen path through Invoke.
                this.Invoke(_selectFile, new object[] { _OD.FileName });
            }
        }

        /// <summary>
        /// 选择导入数据文件
        /// </summary>
        /// <param name="filePath"></param>
        private void SelectBOMDataFileFile(string filePath)
        {
            // The path is shown even if no sheet list can be read.
            xfTxtBoxBomSelectFile.Text = filePath;

            // The BOM tab's own first-row checkbox is passed here, not the one on the base-data
            // tab.
            DataTable dtExcelTable = ImportDataFromFile.GetExcelFirstTableName(filePath, xfChkBoxBomIsFirst.Checked);

            // A null or empty sheet list leaves the BOM sheet list as it was.
            if (dtExcelTable != null && dtExcelTable.Rows.Count > 0)
            {
                // Both members use TABLE_NAME, so the combo box Text is the sheet name passed to
                // the reader.
                xfCmbBoxBomSheet.DataSource = dtExcelTable;
                xfCmbBoxBomSheet.DisplayMember = "TABLE_NAME";
                xfCmbBoxBomSheet.ValueMember = "TABLE_NAME";
                // Preselects the first sheet so the import can run without further input.
                xfCmbBoxBomSheet.SelectedIndex = 0;
                // Enables the list now that a sheet list backs it.
                xfCmbBoxBomSheet.Enabled = true;
            }
        }
        #endregion

        #region 下载BOM导入标准模板
        /// <summary>
        /// 下载BOM导入标准模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkLblBOM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same as the base-data template link, but uses the BOM template file in the same
            // Template folder.
            string _path = SysParameter.ApplicationPath + "\\Template\\BOM信息.xls";
            // A missing template shows a message and ends the handler.
            if (!System.IO.File.Exists(_path))
            {
                MsgBox.ShowMsgOKInformation("未找到BOM信息数据导入标准模板！");
                return;
            }
            // The user chooses where the BOM template copy goes.
            SaveFileDialog _SD = new SaveFileDialog();
            _SD.Filter = " Excel files(*.xls)|*.xls|All files(*.*)|*.*";
            _SD.RestoreDirectory = true;
            if (_SD.ShowDialog() == DialogResult.OK)
            {
                // The full path chosen in the save dialog is the copy target.
                string _file = _SD.FileName.ToString();
                // Overwrites any file already at the chosen path.
                System.IO.File.Copy(_path, _file, true);

                // Offers to open the copy at once.
                DialogResult _msg = MessageBox.Show("下载数据导入标准模板成功,是否打开下载的模板？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (_msg == DialogResult.Yes)
                {
                    // Opens the copy with the program associated with its extension.
                    System.Diagnostics.Process.Start(_file);
                }
            }
        }
        #endregion

        #region 导入BOM的货品信息
        /// <summary>
        /// 导入BOM的货品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            // A new copy dialog is made on each click, so each has exactly one handler attached
            // below.
            Base_GoodsCopyDialog dlg = new Base_GoodsCopyDialog();
            // Only products that have a process line can be picked as the BOM's product.
            dlg.Condition = "  isNull(Base_Goods.InProcessLineID,0)<>0 ";
            // Single selection, so the handler only ever reads rowCopy[0].
            dlg.IsCanMultiSelect = false;
            // Init runs after the condition and selection mode are set.
            dlg.Init();

            // Subscribed before the modal ShowDialog, so the pick is handled before control
            // returns here.
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            // Shown modally; the choice arrives through SelectedDataComplete.
            dlg.ShowDialog();
        }

        /// <summary>
        /// Receives the rows chosen in the product copy dialog.
        /// </summary>
        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Closing the dialog without a selection keeps the previous choice.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // xfBtnBomImport_Click reads this Key as the BOM's product and rejects 0.
            xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            // Stored for the next BOM head row. It stays 0 until a product is picked.
            inProcessLineID = QConvert.ToInt32(rowCopy[0]["inProcessLineID"]);
        }
        #endregion
    }

}
