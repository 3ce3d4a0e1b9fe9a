/*
 * Builds a repair summary form that groups results by goods, by department or by repair user,
 * depending on the statistics type combo box. Init selects the goods grouping and runs FilterData,
 * which calls GetFilter. GetFilter turns the filter controls into a where-fragment and passes it
 * with the grouping enum to LoadData. LoadData fills the grid from the stored procedure.
 * UpdateSearchFormVarle copies the current row's grouped key into the matching filter control.
 * Open2 passes the current filter values to Service_RepairDtlStatisticsView, so both forms share
 * the filter controls as their state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// Repair summary report: one row per goods, department or repair user, counting finished
    /// repairs through usp_GetFWStatisticsAnalyseData.
    /// </summary>
    public class Service_RepairStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        /// <summary>
        /// Container for designer components built with it; Dispose releases it.
        /// xfComBoxTreInDeptID is created without this container.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Label shown beside the statistics type combo box, placed at the same row; its name does
        /// not match that role.
        /// </summary>
        private XFLable xfLblStorageInBillID;
        /// <summary>
        /// A DropDownList holding exactly three items. GetFilter, UpdateSearchFormVarle and Open2
        /// all read its Text, and each text must match one of the case labels character for
        /// character.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        /// <summary>
        /// Free-text barcode filter, limited to 60 characters by the designer settings below.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        /// <summary>
        /// Goods lookup; its Key starts at 0, which every filter check treats as no goods selected.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        /// <summary>
        /// Repair user lookup; like the goods lookup, Key 0 means no user filter.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;

        /// <summary>
        /// The constructor only builds the controls; nothing is loaded until Init is called.
        /// </summary>
        public Service_RepairStatisticsView()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // TabText is copied before base.Init runs.
            this.TabText = this.Text;
            base.Init();
            this.ListFormType = 1;//FormType.VIEW

            //没有配置权限时、字段传送在默认的写在这里
            this.xfComboBoxStatisticsType.Text = "按货品统计";
            // The argument is ignored. The first load uses the type set just above, so that Text
            // must be assigned before this call.
            this.FilterData("");

            // Removing the grid's context menu leaves no right-click actions on this read-only
            // report.
            xfDataGridView.ContextMenuStrip = null;

        }
        /// <summary>
        /// 统计分析报表加载数据
        /// </summary>
        public void LoadData(enumFWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            // A new DataSet is created on every load, so each filter run replaces the grid's
            // source instead of appending to the previous table.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // The data access object comes from DALFactory for each call and is not kept in a
            // field.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // ToString("D") gives the enum's numeric value, so the procedure receives the grouping
            // type as an int. The assembled where-fragment and the current user's InUserID are
            // passed with it, and the result fills the single table "tempnew".
            dataAccess.LoadDataTableByProc("[usp_GetFWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, int.Parse(type.ToString("D")), "Service_RepairResultList", strWhere, UserInfo.InUserID);
            // Binding the new table replaces whatever rows the previous grouping produced.
            base.ListDataSource = ds.Tables[0];
            // The read-only format runs after binding, so it covers the columns of the table just
            // loaded.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }
        /// <summary>
        /// The filter argument and GetFilter's return value are both ignored, so calling this only
        /// rebuilds the fragment from the controls and reloads the grid.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }
        /// <summary>
        /// The three branches build the same kinds of conditions, only in a different order.
        /// Example, goods grouping with department key 5, barcode A'1, time unchecked and company
        /// 0: the fragment becomes " and  A.InDeptID= 5 and  B.BarCodeValue='A''1'". LoadData then
        /// runs with FW_Sevice_Sum_InGoodsID.
        /// </summary>
        private string GetFilter()
        {
            string strFilter = "";
            // The filter is built and data is loaded only when SelectedText is empty. Otherwise
            // the method returns an empty string without loading anything.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // Any text other than the three labels reaches default: nothing is loaded, the
                // grid keeps its old rows, and an empty string is returned.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按部门统计":
                        //判断是否过滤货品ID
                        if (this.xfTxtBtnInGoodsID.Key != 0)
                        {
                            // A Key of 0 means nothing is picked, and the condition is skipped.
                            // Each condition starts with " and ", so the fragment is appended
                            // after an existing where clause.
                            strFilter = strFilter + ( " and  B.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString());
                        }
                        //判断是否过滤部门ID
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            // The department key is written as a bare number, and the same applies
                            // to the goods and user keys.
                            strFilter = strFilter + (" and  A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString());
                        }
                        //判断是否过滤维修员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            // The user Key is concatenated through its ToString, giving the same
                            // numeric text as the explicit calls above.
                            strFilter += " and  A.RepairUser= " + this.xfTxtBtnUser.Key;
                        }
                        //判断是否过滤条码
                        if (this.xfTxtBoxBarCodeValue.Text.Trim().Length != 0)
                        {
                            // Single quotes are doubled so the barcode stays inside the quoted SQL
                            // literal. Blank or whitespace-only input adds no condition.
                            strFilter += string.Format(" and  B.BarCodeValue='{0}'", this.xfTxtBoxBarCodeValue.Text.Trim().Replace("'", "''"));
                        }


                        //判断是否过滤时间
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both sides go through dbo.FormatDate, so finish time and bounds are
                            // compared the same way. The bounds are written as yyyyMMdd, whatever
                            // the culture. With the checkbox
                            // cleared, no date limit applies.
                            strFilter += string.Format(" and dbo.FormatDate(A.FinishTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }



                        //判断公司传送参数
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // In this branch the company condition uses the bare column name
                            // InCompanyID. The goods and repair-user branches write it as
                            // D.InCompanyID.
                            strFilter += " and InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        // Both column sets are cleared before "维修次数" is added, so settings from
                        // the previous grouping do not carry into this load.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        // The dictionaries are not declared in this class. The single entry is
                        // registered anew after each clear, so repeated loads do not add a
                        // duplicate key.
                        this._dicStatisticsColumnSet.Add("维修次数", 0);

                        // The enum chooses how the procedure groups the result: by department
                        // here, by goods or by repair user in the other branches.
                        this.LoadData( enumFWStatisticsAnalyseType.FW_Sevice_Sum_InDeptID, strFilter);

                        break;
                    // The goods branch tests department before goods. Because every condition is
                    // joined with and, the order does not change which rows match.
                    case "按货品统计":

                        //判断是否过滤部门ID
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            strFilter = strFilter + ( " and  A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString());
                        }
                        //判断是否过滤货品ID
                        if (this.xfTxtBtnInGoodsID.Key != 0)
                        {
                            strFilter = strFilter + (" and  B.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString());
                        }
                        //判断是否过滤维修员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strFilter += " and  A.RepairUser= " + this.xfTxtBtnUser.Key;
                        }

                        //判断是否过滤条码
                        if (this.xfTxtBoxBarCodeValue.Text.Trim().Length != 0)
                        {
                            strFilter += string.Format(" and  B.BarCodeValue='{0}'", this.xfTxtBoxBarCodeValue.Text.Trim().Replace("'", "''"));
                        }


                        //判断是否过滤时间
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strFilter += string.Format(" and dbo.FormatDate(A.FinishTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        //判断公司传送参数
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // Here, and in the repair-user branch, the company column is qualified
                            // with the D alias.
                            strFilter += " and D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        //删除修改过统计的数值
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("维修次数", 0);

                        // Grouping by goods is also the default chosen in Init.
                        this.LoadData( enumFWStatisticsAnalyseType.FW_Sevice_Sum_InGoodsID, strFilter);

                        break;
                    // The repair-user branch uses the same condition order as the goods branch. It
                    // differs only in the enum passed to LoadData.
                    case "按维修员统计":


                        //判断是否过滤部门ID
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            strFilter = strFilter + ( " and  A.InDeptID= " + this.xfComBoxTreInDeptID.Key.ToString());
                        }
                        //判断是否过滤货品ID
                        if (this.xfTxtBtnInGoodsID.Key != 0)
                        {
                            strFilter = strFilter + (" and  B.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString());
                        }
                        //判断是否过滤维修员
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strFilter += " and  A.RepairUser= " + this.xfTxtBtnUser.Key;
                        }

                        //判断是否过滤条码
                        if (this.xfTxtBoxBarCodeValue.Text.Trim().Length != 0)
                        {
                            strFilter += string.Format(" and  B.BarCodeValue='{0}'", this.xfTxtBoxBarCodeValue.Text.Trim().Replace("'", "''"));
                        }


                        //判断是否过滤时间
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strFilter += string.Format(" and dbo.FormatDate(A.FinishTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }






                        //判断公司传送参数
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // A company value of 0 adds no company condition, which leaves every
                            // company in the result.
                            strFilter += " and  D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("维修次数", 0);

                        // Grouping by repair user, whose keys UpdateSearchFormVarle later reads
                        // from the 维修员INID column.
                        this.LoadData( enumFWStatisticsAnalyseType.FW_Sevice_Sum_RepairUser, strFilter);

                        break;

                    // No load happens here, so the fragment stays empty.
                    default:
                        break;
                }
            }




            // Returns the fragment that was sent to the procedure, or an empty string when no
            // known type is selected.
            return strFilter;
        }

        /// <summary>
        /// Opens the detail view with the current date range, its checkbox, the statistics type,
        /// and the goods, department, user and company keys. Keys left at 0 mean no filter for that
        /// field.
        /// </summary>
        public override void Open2()
        {
            try
            {
                // A new detail view is created on every call, so several can be open at the same
                // time.
                Service_RepairDtlStatisticsView objView = new Service_RepairDtlStatisticsView();
                objView.IsChecked = this.xfChbIsWithTime.Checked;
                objView.StartTime = xfDatTimPicStartDate.Value;
                objView.EndTime = xfDatTimPicEndTime.Value;

                // The detail view receives this form's FunctionID along with the filter values.
                objView.FunctionID = this.FunctionID;
                // The type is passed as its display text, not as the enum used by LoadData.
                objView.StatisticsType = this.xfComboBoxStatisticsType.Text;

                // These keys are read as they stand. If UpdateSearchFormVarle ran first, they hold
                // the drilled row's value.
                objView.InGoodsID = this.xfTxtBtnInGoodsID.Key;
                objView.InDeptID = this.xfComBoxTreInDeptID.Key;
                objView.InUserID = this.xfTxtBtnUser.Key;
                // QConvert turns a missing selection into 0, the same value used for "all
                // companies" in the filter.
                objView.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);


                // The properties must be set before Init, because Init runs on the values already
                // assigned.
                objView.Init();
                // The detail view is docked into the same DockPanel as this form.
                objView.Show(base.DockPanel);
                // The cursor is reset after a successful show; the catch block does the same on
                // failure.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception error)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Any error while building or showing the detail view is shown as a message, and
                // the cursor is reset on both paths.
                MessageBox.Show(error.Message);
                return;
            }
        }
        /// <summary>
        /// Writes into the filter controls themselves, so a later FilterData also applies the
        /// drilled key. Example: department grouping, current row 部门INID 12 leaves department Key
        /// 12 and goods and user Keys 0. When the key column exists, a current row is required.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按部门统计":
                    // Clearing the keys first makes sure only the grouped field narrows the detail
                    // view.
                    this.xfTxtBtnInGoodsID.Key = 0;
                    this.xfTxtBtnUser.Key = 0;
                    // For drill-down, the grouped value of the current row becomes the filter and
                    // the other two keys are reset to 0. The detail view is then narrowed to that
                    // one department. The column is read only if the result contains it.
                    if (this.xfDataGridView.Columns.Contains("部门INID")) this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["部门INID"].Value);
                    break;
                case "按货品统计":
                    // Order matches the department case: the two keys that are not grouped are
                    // reset before the grouped one is read.
                    this.xfTxtBtnUser.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    // Same drill-down rule for goods: department and user keys are cleared, and
                    // the goods key comes from "货品INID".
                    if (this.xfDataGridView.Columns.Contains("货品INID")) this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["货品INID"].Value);
                    break;
                case "按维修员统计":
                    // Goods and department filters from an earlier search are discarded here.
                    this.xfTxtBtnInGoodsID.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    // Same drill-down rule for repair users: goods and department keys are
                    // cleared, and the user key comes from "维修员INID".
                    if (this.xfDataGridView.Columns.Contains("维修员INID")) this.xfTxtBtnUser.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["维修员INID"].Value);
                    break;
                // With an unknown type, all three keys keep their current values.
                default:
                    break;
            }
        }
        #region 自动生成代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. Finalizer calls skip them, but
            // base.Dispose always runs.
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
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(35, 8);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(302, 5);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(107, 5);
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(139, 21);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(266, 9);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(49, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(514, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(724, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(674, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(454, 6);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(886, 541);
            this.xfSplitContainer2.SplitterDistance = 78;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(775, 7);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(50, 31);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(53, 19);
            this.xfLblStorageInBillID.TabIndex = 5;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按货品统计",
            "按部门统计",
            "按维修员统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(107, 30);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(139, 20);
            this.xfComboBoxStatisticsType.TabIndex = 4;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(271, 31);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(30, 21);
            this.xfLblInGoodsID.TabIndex = 23;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(57, 53);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 28;
            this.xfLblBuyerUser.Text = "维修员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInDeptID.Location = new System.Drawing.Point(255, 55);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(45, 21);
            this.xfLblInDeptID.TabIndex = 30;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = null;
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(302, 53);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = null;
            this.xfComBoxTreInDeptID.ObjectName = null;
            this.xfComBoxTreInDeptID.ParentInObjectIDName = null;
            this.xfComBoxTreInDeptID.RootCaption = "[根结点]";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInDeptID.TabIndex = 70;
            this.xfComBoxTreInDeptID.TableNameOrViewName = null;
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(481, 30);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(34, 21);
            this.xfLable1.TabIndex = 32;
            this.xfLable1.Text = "条码";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(514, 29);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 33;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(302, 29);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 68;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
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
            this.xfTxtBtnUser.Location = new System.Drawing.Point(107, 54);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBtnUser.TabIndex = 69;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // Service_RepairStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 566);
            this.Name = "Service_RepairStatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "维修总汇统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
