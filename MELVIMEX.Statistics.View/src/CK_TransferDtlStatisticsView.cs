/*
 * Builds a statistics report of transfer-order details, grouped by transfer-in warehouse, by
 * transfer-out warehouse or by goods. Init sets the function identifiers, puts the default mode
 * into the combo box and runs the first query through FilterData, which calls GetFilter. GetFilter
 * turns the warehouse pickers, goods code and name, optional date range and company into an SQL
 * condition string, sets the grouping column and summed columns for the chosen mode, and passes
 * the condition with a mode-specific enum value to LoadData. LoadData runs a stored procedure,
 * binds the result to the grid and styles its columns. The warehouse picker buttons open a
 * single-select dialog whose chosen row sets the picker's Key, which the next query reads.
 */
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 调拨明细统计表
    /// </summary>
    public class CK_TransferDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Backing store for DtGoods; it starts as an empty table, and a null assigned through the
        /// property is kept here but not passed on to ucGoodsID.
        /// </summary>
        System.Data.DataTable dtGoods = new DataTable();

        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;

        #region 属性
        /// <summary>
        /// Goods table shared with the goods-code control; the setter forwards only non-null
        /// tables, so ucGoodsID keeps its previous table when null is assigned.
        /// </summary>
        public System.Data.DataTable DtGoods
        {
            set
            {
                dtGoods = value;
                if (dtGoods != null)
                {
                    this.ucGoodsID.DtGoods = value;
                }
            }
            get
            {
                return dtGoods;
            }
        }
        /// <summary>
        /// Defaults to the first combo item; GetFilter overwrites it with the combo text on every
        /// query, and LoadData hands it to the grid as the statistics type name.
        /// </summary>
        private string _StatisticsType = "按调入仓库统计";
        public string StatisticsType
        {
            get
            {

                return _StatisticsType;
            }
            set
            {
                _StatisticsType = value;
                // Only the combo text changes here; no query runs until FilterData or Init is
                // called.
                xfComboBoxStatisticsType.Text = value;//初始不会触发统计
            }
        }

        private int _InGoodsID = 0;
        /// <summary>
        ///货品编号（返回数据属性）
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }
        private int _InWareHouseID = 0;
        /// <summary>
        /// 仓库编号（返回数据属性）
        /// </summary>
        public int InWareHouseID
        {
            get { return _InWareHouseID; }
            set
            {
                _InWareHouseID = value;
                // The getter returns the field, not the control, so a warehouse later picked
                // through the dialog changes the Key that GetFilter reads without changing this
                // property's value.
                this.xfTxtBtnInWareHouseID.Key = value;
            }
        }

        private int _InWareHouseID_1 = 0;
        /// <summary>
        /// 仓库编号（返回数据属性）
        /// </summary>
        public int InWareHouseID_1
        {
            get { return _InWareHouseID_1; }
            set
            {
                _InWareHouseID_1 = value;
                // Same pattern as InWareHouseID, but for the control that GetFilter turns into the
                // B.InWareHouseID_1 condition.
                this.xfTxtBtnInWareHouseID_1.Key = value;
            }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_TransferDtlStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            this.FunctionName = "CK_TransferList";
            // FunctionName is assigned before base.Init and the other identifiers after it, so
            // base.Init sees only the function name; keep this order when moving assignments.
            base.Init();
            this.ListFormType = 2;
            this.FunctionID = "CK_TransferView";
            this.InObjectIDName = "单据内部号";
            tsSeparator2.Visible = false;
            // The combo text must be set before FilterData because GetFilter switches on it; a
            // text matching none of the three cases runs no query.
            this.xfComboBoxStatisticsType.Text = _StatisticsType;
            FilterData("");
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CK_TransferDtlStatisticsView));
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWareHouseID_1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();

            //
            // xfChbIsWithTime
            //
            this.xfChbIsWithTime.Location = new System.Drawing.Point(25, 8);

            //
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(301, 6);

            //
            // xfDatTimPicStartDate
            // 			
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 6);
            //
            // xfLblEnd
            //
            this.xfLblEnd.Location = new System.Drawing.Point(261, 10);
            //
            // xfLblStart
            //
            this.xfLblStart.Location = new System.Drawing.Point(41, 9);

            //
            // xfCmbCompanyID
            //
            this.xfCmbCompanyID.Location = new System.Drawing.Point(513, 7);

            //
            // xfBtnReSet
            //
            this.xfBtnReSet.Location = new System.Drawing.Point(705, 7);
            //
            // xfBtnSelect
            //
            this.xfBtnSelect.Location = new System.Drawing.Point(656, 7);
            //
            // xfLblInCmpID
            //
            this.xfLblInCmpID.Location = new System.Drawing.Point(451, 7);
            //
            // xfSplitContainer2.Panel1
            //
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWareHouseID_1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Size = new System.Drawing.Size(806, 541);
            this.xfSplitContainer2.SplitterDistance = 89;
            //
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(755, 7);

            //
            // xfLblStorageInBillID
            //
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(39, 32);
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
            "按调入仓库统计",
            "按调出仓库统计",
            "按货品统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 2;
            //
            //xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(26, 60);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(65, 21);
            this.xfLblInGoodsID.TabIndex = 31;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfLable2
            //
            this.xfLable2.Location = new System.Drawing.Point(244, 33);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 21);
            this.xfLable2.TabIndex = 38;
            this.xfLable2.Text = "调入仓库";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(444, 32);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(63, 21);
            this.xfLable3.TabIndex = 40;
            this.xfLable3.Text = "调出仓库";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // xfTxtBtnInWareHouseID_1
            //
            this.xfTxtBtnInWareHouseID_1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID_1.BtnShow = true;
            this.xfTxtBtnInWareHouseID_1.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID_1.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID_1.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID_1.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID_1.Key = 0;
            this.xfTxtBtnInWareHouseID_1.Location = new System.Drawing.Point(301, 33);
            this.xfTxtBtnInWareHouseID_1.Name = "xfTxtBtnInWareHouseID_1";
            this.xfTxtBtnInWareHouseID_1.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID_1.objectIDValue = null;
            this.xfTxtBtnInWareHouseID_1.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID_1.objectNameValue = null;
            this.xfTxtBtnInWareHouseID_1.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInWareHouseID_1.TabIndex = 71;
            this.xfTxtBtnInWareHouseID_1.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID_1.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_1_ButtonClick);
            //				
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(513, 33);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 70;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            //
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(96, 59);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 72;
            //
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(301, 58);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 74;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            //
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(240, 59);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 73;
            this.xfLable1.Text = "货品名称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // CK_TransferDtlStatisticsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 566);
            this.Name = "CK_TransferDtlStatisticsView";
            this.Text = "调拨订单明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght reports true for the condition, nothing is
            // loaded and the grid keeps its earlier data.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            base.LoadData();
            DataSet dsData = new DataSet();
            // The procedure fills this one table, "tempnew", and everything below reads it back as
            // Tables[0].
            dsData.Tables.Add("tempnew");
            IDataAccess da = DataBaseAccess.DALFactory.GetDataAccess();
            // ToString("D") renders the enum as its underlying number and int.Parse turns that
            // back into an int, so a member whose value is 3 reaches the procedure as 3; the
            // function name, the condition and the current user ID follow it.
            da.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", dsData, dsData.Tables[0].TableName,
                int.Parse(type.ToString("D")), "CK_TransferList", strWhere, UserInfo.InUserID);
           
            this.ListDataSource = dsData.Tables[0];

            this.SetNotSortMode();
            //列参数加载
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "CK_TransferView";
            // GetFilter has already stored the chosen mode in _StatisticsType, so the column
            // layout picked by SetDGColumnsStyleStatistics matches the current grouping.
            xfDataGridView.StatisticsTypeName = _StatisticsType;

            this.xfDataGridView.ModoleDGName = "xfdgCK_TransferDtl";

            this.xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName,
                                 xfDataGridView.ModoleDGName, xfDataGridView.StatisticsTypeName);

            //汇总列设置
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
            // Both this line and the next index columns by name, so the configured grid must
            // contain Quantity and TagPrice columns.
            this.xfDataGridView.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
            // Builds a standard numeric format from the money precision parameter; with
            // FormatNumberMoney of 2 the string is "N2", which shows 1234.5 as 1,234.50.
            this.xfDataGridView.Columns["TagPrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
        }
        #region 数据集操作
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored and the condition GetFilter returns is discarded; the
            // query runs as a side effect of GetFilter.
            GetFilter();
        }
        #endregion

        /// <summary>
        /// 过虑数据
        /// </summary>
        private string GetFilter()
        {

            string condition = "";
            // The body runs only when the combo's SelectedText is empty; otherwise no query runs
            // and an empty string is returned.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                _StatisticsType = this.xfComboBoxStatisticsType.Text;
                // The three cases build the same condition and differ only in GroupByColumn and
                // the enum value passed to LoadData, so a change to one filter must be repeated in
                // all three.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按调入仓库统计":
                        // Each fragment starts with " and " so it can follow a condition already
                        // present in the procedure's query; a Key of 0 means no warehouse was
                        // chosen and adds nothing.
                        if (this.xfTxtBtnInWareHouseID.Key != 0)
                        {
                            // xfTxtBtnInWareHouseID feeds B.InWareHouseID and
                            // xfTxtBtnInWareHouseID_1 feeds B.InWareHouseID_1; on screen the first
                            // sits beside the 调出仓库 label and the second beside 调入仓库.
                            condition += " and  B.InWareHouseID= " + this.xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        if (this.xfTxtBtnInWareHouseID_1.Key != 0)
                        {
                            condition += " and  B.InWareHouseID_1= " + this.xfTxtBtnInWareHouseID_1.Key.ToString();
                        }
                        
                        // ucGoodsID.Filter is appended after "A." exactly as it stands, so it must
                        // already be a complete expression on a column of table A.
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            condition += " and  A." + ucGoodsID.Filter;
                        }
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Single quotes in the name are doubled, so a'b becomes a''b inside
                            // the literal; the match is an exact equality, not a pattern.
                            condition += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both bounds are written as invariant yyyyMMdd strings and wrapped in
                            // dbo.FormatDate like the column, and SQL between includes both
                            // bounds.
                            condition += string.Format(" and dbo.FormatDate(B.TransferTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                          this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // SelectedValue is converted with QConvert.ToInt32; a result of 0 stands
                        // for no company and adds no condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            condition += " and  F.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Set before LoadData so the base list groups this mode's rows by the
                        // transfer-in warehouse name.
                        this.GroupByColumn = "调入仓库名称";
                        // Both dictionaries are cleared first so each query starts from exactly
                        // the seven summed columns below instead of adding to those of the
                        // previous run.
                        _dicStatisticsColumnSet.Clear();
                        //计算合计的统计列
                        _dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("Quantity", 0);
                        this._dicStatisticsColumnSet.Add("TotalMoney", 0);
                        this._dicStatisticsColumnSet.Add("TagTotalMoney", 0);
                        this._dicStatisticsColumnSet.Add("UserDef9", 0);
                        this._dicStatisticsColumnSet.Add("UserDef10", 0);
                        this._dicStatisticsColumnSet.Add("UserDef11", 0);
                        this._dicStatisticsColumnSet.Add("UserDef12", 0);
                        // This enum value selects the transfer-in warehouse grouping inside the
                        // stored procedure.
                        LoadData(eumStorageStatisticsAnalyseType.CK_TransferIn_Dtl_InWareHouseID, condition);
                        break;
                    case "按调出仓库统计":
                        if (this.xfTxtBtnInWareHouseID.Key != 0)
                        {
                            condition += " and  B.InWareHouseID= " + this.xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        if (this.xfTxtBtnInWareHouseID_1.Key != 0)
                        {
                            condition += " and  B.InWareHouseID_1= " + this.xfTxtBtnInWareHouseID_1.Key.ToString();
                        }
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            condition += " and  A." + ucGoodsID.Filter;
                        }
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            condition += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            condition += string.Format(" and dbo.FormatDate(B.TransferTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                          this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            condition += " and  F.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Same filters as the transfer-in case; only the grouping column and the
                        // enum value below differ.
                        this.GroupByColumn = "调出仓库名称";
                        _dicStatisticsColumnSet.Clear();
                        //计算合计的统计列
                        _dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("Quantity", 0);
                        this._dicStatisticsColumnSet.Add("TotalMoney", 0);
                        this._dicStatisticsColumnSet.Add("TagTotalMoney", 0);
                        this._dicStatisticsColumnSet.Add("UserDef9", 0);
                        this._dicStatisticsColumnSet.Add("UserDef10", 0);
                        this._dicStatisticsColumnSet.Add("UserDef11", 0);
                        this._dicStatisticsColumnSet.Add("UserDef12", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_TransferIn_Dtl_InWareHouseIDOut, condition);
                        break;
                    case "按货品统计":
                        if (this.xfTxtBtnInWareHouseID.Key != 0)
                        {
                            condition += " and  B.InWareHouseID= " + this.xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        if (this.xfTxtBtnInWareHouseID_1.Key != 0)
                        {
                            condition += " and  B.InWareHouseID_1= " + this.xfTxtBtnInWareHouseID_1.Key.ToString();
                        }
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            condition += " and  A." + ucGoodsID.Filter;
                        }
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            condition += string.Format(" and  C.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            condition += string.Format(" and dbo.FormatDate(B.TransferTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                          this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            condition += " and  F.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Goods mode groups by the raw GoodsName column rather than a captioned
                        // warehouse name.
                        this.GroupByColumn = "GoodsName";
                        _dicStatisticsColumnSet.Clear();
                        //计算合计的统计列
                        _dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("Quantity", 0);
                        this._dicStatisticsColumnSet.Add("TotalMoney", 0);
                        this._dicStatisticsColumnSet.Add("TagTotalMoney", 0);
                        this._dicStatisticsColumnSet.Add("UserDef9", 0);
                        this._dicStatisticsColumnSet.Add("UserDef10", 0);
                        this._dicStatisticsColumnSet.Add("UserDef11", 0);
                        this._dicStatisticsColumnSet.Add("UserDef12", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_TransferIn_Dtl_InGoodsID, condition);
                        break;
                }
            }

            // For a matched mode this is the full condition used for the query; the shown caller
            // ignores it.
            return condition;
        }

        
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is created on every click; the handler is attached before ShowDialog so
            // a selection made in the modal dialog reaches
            // _Base_WareHouseCopyDialog_SelectedDataComplete.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            frm.IsCanMultiSelect = false;//单选（false）多选(true)
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // Only the first row's InWareHouseID column is used; setting Key directly leaves the
            // _InWareHouseID field as it was.
            this.xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        private void xfTxtBtnInWareHouseID_1_ButtonClick(object sender, EventArgs e)
        {
            // Mirrors the handler above but routes the selection to xfTxtBtnInWareHouseID_1
            // through its own callback.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            frm.IsCanMultiSelect = false;//单选（false）多选(true)
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
            frm.ShowDialog();
        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // As above, the first row sets the Key read by GetFilter, and _InWareHouseID_1 is left
            // untouched.
            this.xfTxtBtnInWareHouseID_1.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }





        /// <summary>
        /// Created and placed in InitializeComponent together with the other controls; GetFilter
        /// reads the Key of both pickers on every query.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID_1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
    }
}
