/*
 * Shows per-goods stock totals for a date range: opening balance, inbound, outbound and closing
 * quantities and amounts. Form load and the search button both call LoadData and then
 * SetColumnNumber. LoadData sends the two dates and the condition string built by GetFilter from
 * the filter controls to the stored procedure, binds the result and recomputes the closing amount
 * of the '总计' row. isAdmin is set in Init; while it is 0, header painting and column hiding treat
 * the user as a non-admin. Open2 opens a detail view for the selected row, and ExportToExcel
 * writes the grid with grouped header cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 出入库数量统计
    /// </summary>
    public class CK_StroageInAndOutStaticsView : SearchListStandard
    {
        #region 窗体设计

        private XFLable xfLblInGoodsTypeID;
        /// <summary>
        /// Tree picker over Base_GoodsType; its Key is the chosen type id, and 0 means no type.
        /// GetFilter widens a chosen type to all the ids that GetAllInGoodsTypeID returns for it.
        /// </summary>
        private XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private XFLable xfLblInWareHouseID;
        private XFLable xfLblInGoodsID;
        private XFLable xfLable5;
        private UCSelectTextBox xfTxtBoxModel;
        private XFLable xfLblSpec;
        private UCSelectTextBox xfTxtBoxSpec;
        private UCSelectTextBox xfTxtBoxShortName;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private XFLable xfLable2;
        private XFLable xfLable1;
        /// <summary>
        /// Its Key is set from the warehouse copy dialog's selection, and GetFilter and Open2 read
        /// it; 0 means no warehouse.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        /// <summary>
        /// Its Key is the selected goods id; GetFilter adds it as an exact InGoodsID condition when
        /// it is non-zero.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only when called with disposing
            // true; everything else goes through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxShortName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(8, 9);
            this.xfChbIsWithTime.Visible = false;
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(275, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(80, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(243, 12);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(26, 10);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(487, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(696, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(429, 8);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.SplitterDistance = 86;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(5, 31);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInGoodsTypeID.TabIndex = 33;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(80, 32);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 32;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(239, 34);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(30, 21);
            this.xfLblInWareHouseID.TabIndex = 35;
            this.xfLblInWareHouseID.Text = "仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(427, 32);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(58, 21);
            this.xfLblInGoodsID.TabIndex = 37;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(450, 62);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 130;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(487, 58);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 131;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(230, 61);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 128;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(275, 58);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxSpec.TabIndex = 129;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;
            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(80, 58);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxShortName.TabIndex = 127;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(694, 32);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 126;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(640, 32);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(55, 21);
            this.xfLable2.TabIndex = 125;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(16, 60);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 124;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(275, 32);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 132;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(487, 32);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 133;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // CK_StroageInAndOutStaticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_StroageInAndOutStaticsView";
            this.Text = "仓库出入库统计";
            this.Load += new System.EventHandler(this.CK_StroageInAndOutStaticsView_Load);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion 

        #endregion

        /// <summary>
        /// 用户类型
        /// </summary>
        int isAdmin = 0;
        /// <summary>
        /// 计划价格
        /// </summary>
        int isVisiblePlan = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_StroageInAndOutStaticsView()
        {
            InitializeComponent();
            //允许还原视图
            exGridView.IsEnLarged = false;
            // Hooked after InitializeComponent so that every header repaint passes through the
            // merge logic below.
            xfDataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(xfDataGridView_CellPainting);
            // Removes the grid's right-click menu for this view.
            xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// Draws group captions over related column headers on each paint event. The column lists
        /// depend on two things: whether the user is an admin, and whether the loaded result has
        /// plan-amount columns, tested through '期初计划金额'. Admin lists keep '成本金额' in the outbound
        /// group. Non-admin lists drop it, matching the columns SetColumnNumber hides. A new
        /// exGridView and new lists are built on every call, so nothing carries over between
        /// paints.
        /// </summary>
        private void xfDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            exGridView gridview;
            List<string> lstHeader;
            List<string> lstHeader2;
            List<string> lstHeader3;
            List<string> lstHeader4;
            // isAdmin holds the value from Base_UserManager.isAdmin in Init; any non-zero value
            // takes the admin branch.
            if (isAdmin != 0)
            {
                // The procedure's result decides whether plan columns exist, so the check is
                // repeated on every paint rather than stored.
                if (this.xfDataGridView.Columns.Contains("期初计划金额"))
                {
                    gridview = new exGridView();
                    lstHeader = new List<string>();
                    lstHeader.Add("期初数量");
                    lstHeader.Add("期初价格");
                    lstHeader.Add("期初金额");
                    lstHeader.Add("期初计划金额");
                    gridview.MergeHeader(sender, e, lstHeader, "期初");

                    lstHeader2 = new List<string>();
                    lstHeader2.Add("入库数量");
                    lstHeader2.Add("入库价格");
                    lstHeader2.Add("入库金额");
                    lstHeader2.Add("入库计划金额");
                    gridview.MergeHeader(sender, e, lstHeader2, "本期入库");

                    lstHeader3 = new List<string>();
                    lstHeader3.Add("出库数量");
                    lstHeader3.Add("出库价格");
                    lstHeader3.Add("出库金额");
                    lstHeader3.Add("成本金额");
                    lstHeader3.Add("计划成本金额");
                    gridview.MergeHeader(sender, e, lstHeader3, "本期出库");

                    lstHeader4 = new List<string>();
                    lstHeader4.Add("库存量");
                    lstHeader4.Add("成本价");
                    lstHeader4.Add("期末金额");
                    lstHeader4.Add("期末计划金额");
                    gridview.MergeHeader(sender, e, lstHeader4, "期未");

                    // Set to 1 whenever plan columns are present in the admin branch.
                    this.isVisiblePlan = 1;
                }
                else
                {
                    gridview = new exGridView();
                    lstHeader = new List<string>();
                    lstHeader.Add("期初数量");
                    lstHeader.Add("期初价格");
                    lstHeader.Add("期初金额");
                    gridview.MergeHeader(sender, e, lstHeader, "期初");

                    lstHeader2 = new List<string>();
                    lstHeader2.Add("入库数量");
                    lstHeader2.Add("入库价格");
                    lstHeader2.Add("入库金额");
                    gridview.MergeHeader(sender, e, lstHeader2, "本期入库");

                    lstHeader3 = new List<string>();
                    lstHeader3.Add("出库数量");
                    lstHeader3.Add("出库价格");
                    lstHeader3.Add("出库金额");
                    lstHeader3.Add("成本金额");
                    gridview.MergeHeader(sender, e, lstHeader3, "本期出库");

                    lstHeader4 = new List<string>();
                    lstHeader4.Add("库存量");
                    lstHeader4.Add("成本价");
                    lstHeader4.Add("期末金额");
                    gridview.MergeHeader(sender, e, lstHeader4, "期未");
                }
            }
            else
            {
                if (this.xfDataGridView.Columns.Contains("期初计划金额"))
                {
                    gridview = new exGridView();
                    lstHeader = new List<string>();
                    lstHeader.Add("期初数量");
                    lstHeader.Add("期初价格");
                    lstHeader.Add("期初金额");
                    lstHeader.Add("期初计划金额");
                    gridview.MergeHeader(sender, e, lstHeader, "期初");

                    lstHeader2 = new List<string>();
                    lstHeader2.Add("入库数量");
                    lstHeader2.Add("入库价格");
                    lstHeader2.Add("入库金额");
                    lstHeader2.Add("入库计划金额");
                    gridview.MergeHeader(sender, e, lstHeader2, "本期入库");

                    lstHeader3 = new List<string>();
                    lstHeader3.Add("出库数量");
                    lstHeader3.Add("出库价格");
                    lstHeader3.Add("出库金额");
                    lstHeader3.Add("计划成本金额");
                    gridview.MergeHeader(sender, e, lstHeader3, "本期出库");

                    lstHeader4 = new List<string>();
                    lstHeader4.Add("库存量");
                    lstHeader4.Add("成本价");
                    lstHeader4.Add("期末金额");
                    lstHeader4.Add("期末计划金额");
                    gridview.MergeHeader(sender, e, lstHeader4, "期未");

                    // Set to 1 whenever plan columns are present in the non-admin branch.
                    this.isVisiblePlan = 1;
                }
                else
                {
                    gridview = new exGridView();
                    lstHeader = new List<string>();
                    lstHeader.Add("期初数量");
                    lstHeader.Add("期初价格");
                    lstHeader.Add("期初金额");
                    gridview.MergeHeader(sender, e, lstHeader, "期初");

                    lstHeader2 = new List<string>();
                    lstHeader2.Add("入库数量");
                    lstHeader2.Add("入库价格");
                    lstHeader2.Add("入库金额");
                    gridview.MergeHeader(sender, e, lstHeader2, "本期入库");

                    lstHeader3 = new List<string>();
                    lstHeader3.Add("出库数量");
                    lstHeader3.Add("出库价格");
                    lstHeader3.Add("出库金额");
                    gridview.MergeHeader(sender, e, lstHeader3, "本期出库");

                    lstHeader4 = new List<string>();
                    // Without plan columns, the non-admin closing group spans only '库存量' and
                    // '期末金额', because '成本价' is hidden for these users.
                    lstHeader4.Add("库存量");
                    lstHeader4.Add("期末金额");
                    gridview.MergeHeader(sender, e, lstHeader4, "期未");
                }
            }
        }

        #region 初始化数据展示Form(Init)
        /// <summary>
        /// 初始化数据展示Form
        /// </summary>
        public override void Init()
        {
            // Copies the form caption to the tab text.
            this.TabText = this.Text;
            // Assigned before base.Init() runs.
            this.FunctionName = "CK_StorageInBillList";
            base.Init();
            this.ListFormType = 1;

            // FormName is given the form's Name before the custom column definitions and grid
            // styles are applied.
            xfDataGridView.FormName = this.Name;
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
            xfDataGridView.SetDGColumnsStyle();

            Base_UserManager baseUserManager = new Base_UserManager();
            // Stores the user's admin flag for CellPainting and SetColumnNumber; until this runs
            // it stays 0.
            this.isAdmin = baseUserManager.isAdmin(UserInfo.InUserID);
            //关闭列宽自动调整、允许手动调整列宽        
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.AllowUserToResizeColumns = true;
        }
        #endregion 

        private void CK_StroageInAndOutStaticsView_Load(object sender, EventArgs e)
        {
            // Loads with an empty strWhere, so the length check in LoadData passes and the dates
            // and filter controls decide the rows.
            LoadData("");
            // Formats must be applied after LoadData, because the columns exist only once the data
            // source is bound.
            SetColumnNumber();
        }

        /// <summary>
        /// Applies numeric display formats to the result columns and hides cost columns from
        /// non-admins. Fixed columns are looked up by name, so the procedure's result must include
        /// each of them; only the four plan-amount columns are checked with Contains first.
        /// </summary>
        public void SetColumnNumber()
        {
            // With no columns bound yet, there is nothing to format.
            if (xfDataGridView.Columns.Count == 0) return;
            // "N{0}" builds a standard .NET numeric format. For example, with FormatNumberMoney =
            // 2 it becomes "N2", and 1234.5 shows as "1,234.50". Prices and amounts use
            // FormatNumberMoney, quantities use FormatNumber.
            xfDataGridView.Columns["期初价格"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["期初金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

            xfDataGridView.Columns["入库价格"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["入库金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

            xfDataGridView.Columns["出库价格"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["出库金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

            xfDataGridView.Columns["成本金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["成本价"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            

            xfDataGridView.Columns["期初数量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);            
            xfDataGridView.Columns["入库数量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["出库数量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["库存量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            // '期末金额' is an amount, so it takes the money precision even though it sits among the
            // quantity columns.
            xfDataGridView.Columns["期末金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

            // '重量' also uses the money precision.
            xfDataGridView.Columns["重量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

            // isAdmin equal to 0 marks a non-admin. Hiding these columns matches the non-admin
            // header lists in CellPainting.
            if (isAdmin == 0)
            {
                this.xfDataGridView.Columns["成本价"].Visible = false;
                this.xfDataGridView.Columns["成本金额"].Visible = false;
            }
            if (this.xfDataGridView.Columns.Contains("期初计划金额"))
            {
                this.xfDataGridView.Columns["期初计划金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["入库计划金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["计划成本金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["期末计划金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            }
        }

        /// <summary>
        /// strWhere only reaches the length check. The conditions sent to the procedure come from
        /// GetFilter.
        /// </summary>
        public void LoadData(string strWhere)
        {
            // Returns before any query when MaxStringLenght reports true for strWhere.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            Cursor = Cursors.WaitCursor;
            // Runs the base class's load step before the grid data is replaced.
            base.LoadData();
            DataSet ds = new DataSet();
            // The procedure fills this table by name, and the grid binds to it afterwards.
            ds.Tables.Add("tempnew");

            // Cleared first so a repeated load starts from empty sets before the summed columns
            // are re-registered.
            this._dicStatisticsColumnSet.Clear();
            this._dicStatisticsTotalColumnSet.Clear();
            // The summed columns are registered by their column names, each seeded with zero.
            this._dicStatisticsColumnSet.Add("期初数量",0.00M);
            this._dicStatisticsColumnSet.Add("期初金额",0.00M);
            this._dicStatisticsColumnSet.Add("入库数量",0.00M);
            this._dicStatisticsColumnSet.Add("入库金额",0.00M);
            this._dicStatisticsColumnSet.Add("出库数量",0.00M);
            this._dicStatisticsColumnSet.Add("出库金额",0.00M);
            this._dicStatisticsColumnSet.Add("成本金额",0.00M);
            this._dicStatisticsColumnSet.Add("库存量",0.00M);
            this._dicStatisticsColumnSet.Add("期末金额",0.00M);
            // Arguments go to the procedure in this order: start date, end date, then the
            // condition string from GetFilter.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_CK_StroageInAndOutStatics]", ds, ds.Tables[0].TableName, new object[] { xfDatTimPicStartDate.Value, xfDatTimPicEndTime.Value, GetFilter() });

            this.ListDataSource = ds.Tables[0];
            // Finds the summary row by its goods name value '总计'.
            DataRow[] drTotal = this.ListDataSource.Select("货品名称='总计'");
            if (drTotal != null && drTotal.Length>0)
            {
                // The closing amount of the total row is recomputed as opening + inbound − cost.
                // For example, 1000 + 500 − 300 gives 1200. Outbound cost is used here, not the
                // outbound sales amount.
                drTotal[0]["期末金额"] = MELVIMEX.SolveZa.QConvert.ToDecimal(drTotal[0]["期初金额"])
                                       + MELVIMEX.SolveZa.QConvert.ToDecimal(drTotal[0]["入库金额"])
                                       - MELVIMEX.SolveZa.QConvert.ToDecimal(drTotal[0]["成本金额"]);
            }

            // A frozen DataGridView column keeps itself and every column displayed to its left
            // fixed during horizontal scrolling.
            xfDataGridView.Columns["货品编号"].Frozen = true;
            // Restores the wait cursor that was set at the start of the load.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 重载搜索按钮
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is not used. The search reruns the same path as form load, so
            // conditions come from the controls and formats are reapplied to the new columns.
            LoadData("");
            SetColumnNumber();
        }

        /// <summary>
        /// Builds the condition string passed to the procedure. Each clause starts with " and", so
        /// the result is either empty or a chain of extra conditions. For example, company 3 and
        /// warehouse 5 give " and  V_Base_User.InCompanyID=3 and V_Base_WareHouse.InWareHouseID =5
        /// ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            Base_WareHouseManager WareHouseManager = new Base_WareHouseManager();
            Base_GoodsTypeManager goodsTypeManager = new Base_GoodsTypeManager();
            // An empty or zero company selection adds no condition.
            if (MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                filter += " and  V_Base_User.InCompanyID=" + MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }

            // Key 0 means no warehouse is chosen.
            if (xfTxtBtnInWareHouseID.Key != 0)
            {
                filter += string.Format(" and V_Base_WareHouse.InWareHouseID ={0}  ",xfTxtBtnInWareHouseID.Key);
            }
           
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {   
                StringBuilder sb = new StringBuilder();
                
                // GetAllInGoodsTypeID appends the id list for the chosen type to sb, and the text
                // is used as the contents of the IN list.
                string GoodsTypeIDs = goodsTypeManager.GetAllInGoodsTypeID(sb, xfComBoxTreInGoodsTypeID.Key).ToString();
                // Drops the final character of the returned id list before it is placed inside "in
                // ( ... )".
                GoodsTypeIDs = GoodsTypeIDs.Remove(GoodsTypeIDs.Length - 1, 1);
                filter += string.Format(" and V_Base_GoodsType.InGoodsTypeID in ( {0})  ",GoodsTypeIDs);       
            }
            if (xfTxtBtnInGoodsID.Key != 0)
            {
                filter = filter + " and  V_Base_Goods_Statistics.InGoodsID= " + xfTxtBtnInGoodsID.Key.ToString();
            }
            // Text filters match exactly, not by pattern. An empty box adds nothing.
            if (!this.xfTxtBoxGoodsName.Text.Equals(""))
            {
                // Each single quote is doubled inside the literal, so O'Neil becomes 'O''Neil'.
                filter += string.Format(" and  V_Base_Goods_Statistics.GoodsName = '{0}'", xfTxtBoxGoodsName.Text.Replace("'", "''"));
            }
            if (!this.xfTxtBoxShortName.Text.Equals(""))
            {
                filter += string.Format(" and  V_Base_Goods_Statistics.ShortName = '{0}'", xfTxtBoxShortName.Text.Replace("'", "''"));
            }
            if (!this.xfTxtBoxModel.Text.Equals(""))
            {
                filter += string.Format(" and  V_Base_Goods_Statistics.Model = '{0}'", xfTxtBoxModel.Text.Replace("'", "''"));
            }
           
            if (!this.xfTxtBoxSpec.Text.Equals(""))
            {
                filter += string.Format(" and  V_Base_Goods_Statistics.Spec = '{0}'", xfTxtBoxSpec.Text.Replace("'", "''"));
            }
            
            return filter;
        }

        /// <summary>
        /// Opens a detail view for the goods in the first selected row, with nothing opened when no
        /// row is selected. The same dates, warehouse, goods type and company are passed on. The
        /// name, short name, model and spec text filters are not passed.
        /// </summary>
        public override void Open2()
        {
            try
            {
                if (xfDataGridView.SelectedRows == null || xfDataGridView.SelectedRows.Count <= 0) return;
                Cursor = Cursors.WaitCursor;
                CK_StroageInAndOutDtlStaticsView CKStroageInAndOutDtlStaticsView = new CK_StroageInAndOutDtlStaticsView();
                CKStroageInAndOutDtlStaticsView.StartTime = xfDatTimPicStartDate.Value;
                CKStroageInAndOutDtlStaticsView.EndTime = xfDatTimPicEndTime.Value;
                CKStroageInAndOutDtlStaticsView.FunctionID = this.FunctionID;
                // '货品INID' must exist in the result; it supplies the goods id for the detail view.
                CKStroageInAndOutDtlStaticsView.InGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(xfDataGridView.SelectedRows[0].Cells["货品INID"].Value);
                CKStroageInAndOutDtlStaticsView.InWareHouseID = xfTxtBtnInWareHouseID.Key;
                CKStroageInAndOutDtlStaticsView.InGoodsTypeID = xfComBoxTreInGoodsTypeID.Key;

                CKStroageInAndOutDtlStaticsView.InComapnyID = MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                // Init runs after all properties are assigned and before the view is shown in the
                // dock panel.
                CKStroageInAndOutDtlStaticsView.Init();
               
                CKStroageInAndOutDtlStaticsView.Show(this.DockPanel);  
                
                Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // On failure the cursor is reset before the message box appears, so the form does
                // not stay in the wait state.
                Cursor = Cursors.Default;
                MessageBox.Show(e.Message);
            }
        }

   
        /// <summary>
        /// Exports the grid with a fixed two-row header layout. The nine goods captions keep the
        /// same column in both coordinate pairs across rows 2 and 3. The four group captions stay
        /// on row 2 and span columns 10–12, 13–15, 16–19 and 20–22. This layout does not change
        /// with plan columns or hidden cost columns.
        /// </summary>
        public override void ExportToExcel()
        {
            MergeExcelCell mergExcelCell1 = new MergeExcelCell(2, 1, 3, 1, "货品名称");
            MergeExcelCell mergExcelCell2 = new MergeExcelCell(2, 2, 3, 2, "货品编号");
            MergeExcelCell mergExcelCell3 = new MergeExcelCell(2, 3, 3, 3, "商品条码");
            MergeExcelCell mergExcelCell4 = new MergeExcelCell(2, 4, 3, 4, "货品简称");
            MergeExcelCell mergExcelCell5 = new MergeExcelCell(2, 5, 3, 5, "货品类型");
            MergeExcelCell mergExcelCell6 = new MergeExcelCell(2, 6, 3, 6, "货品单位");
            MergeExcelCell mergExcelCell7 = new MergeExcelCell(2, 7, 3, 7, "规格");
            MergeExcelCell mergExcelCell8 = new MergeExcelCell(2, 8, 3, 8, "型号");
            MergeExcelCell mergExcelCell9 = new MergeExcelCell(2, 9, 3, 9, "重量");
            MergeExcelCell mergExcelCell10 = new MergeExcelCell(2, 10, 2, 12, "期初");
            MergeExcelCell mergExcelCell11 = new MergeExcelCell(2, 13, 2, 15, "本期入库");
            MergeExcelCell mergExcelCell12 = new MergeExcelCell(2, 16, 2, 19, "本期出库");
            MergeExcelCell mergExcelCell13 = new MergeExcelCell(2, 20, 2, 22, "期未金额");
            MergeExcelCell[] mergeCell = new MergeExcelCell[13] 
            { mergExcelCell1, mergExcelCell2, mergExcelCell3, mergExcelCell4, mergExcelCell5, mergExcelCell6 
            , mergExcelCell7 ,mergExcelCell8, mergExcelCell9 ,mergExcelCell10 ,mergExcelCell11 ,mergExcelCell12 ,mergExcelCell13 };
            MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(this.xfDataGridView, this.Text ,mergeCell);
        }

        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // Single-select is set and the handler attached before ShowDialog, so the selection
            // event fires while the dialog is still modal.
            Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new Base_WareHouseCopyDialog();
            _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
            _Base_WareHouseCopyDialog.Init();
            _Base_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            _Base_WareHouseCopyDialog.ShowDialog();
        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current warehouse Key unchanged.
            if (rowCopy == null || rowCopy.Length == 0) return;
            // Only the first returned row is used; its InWareHouseID becomes the Key read by
            // GetFilter and Open2.
            this.xfTxtBtnInWareHouseID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
}
