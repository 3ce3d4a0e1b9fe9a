/*
 * Shows complaint-count statistics in a list form, grouped either by goods or by the person
 * complained about. Init selects the goods grouping and calls FilterData, which runs GetFilter:
 * that method turns the goods, user, date-range and company inputs into a string of SQL
 * conditions, resets the statistics column dictionaries, and passes the filter with the matching
 * enum value to LoadData. LoadData runs a stored procedure into a fresh table and binds it to the
 * grid. Open2 hands the same criteria to a detail view, and UpdateSearchFormVarle copies the
 * selected row's goods ID back into the goods picker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public class XFZ_ConsumerComplaintStatisticsView : SearchListStandard
    {
        #region XFZ_ConsumerComplaintStatisticsView 的摘要说明
        /// <summary>
        /// 投诉单统计;
        /// </summary>
        #endregion

        #region 变量
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        /// <summary>
        /// The text of this combo picks the case in GetFilter and UpdateSearchFormVarle, so its two
        /// items must match those case labels exactly.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        /// <summary>
        /// A Key of 0 means no goods is chosen, and then no goods condition is added.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;

        #endregion

        #region initial
        
        public XFZ_ConsumerComplaintStatisticsView()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, while the base
            // class is disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗体初始化；
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "XFZ_ConsumerComplaintList";
            base.Init();

            this.ListFormType = 1;
            // This preselects the first item so that the GetFilter call just below matches the
            // goods case and loads data. With empty text no case would match and nothing would
            // load.
            this.xfComboBoxStatisticsType.Text = "按货品统计";

            this.FilterData("");
            // The context menu is removed after the first load, so the grid has none from the
            // start.
            this.xfDataGridView.ContextMenuStrip = null;
        }
        #endregion

        #region LoadData

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="strWhere"></param>
        public void LoadData(enumXFZStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();

            DataSet l_ds = new DataSet();
            l_ds.Tables.Add("tempnew");

            IDataAccess m_DB = DALFactory.GetDataAccess();
            // The enum is sent as its integer: ToString("D") gives its decimal digits and
            // int.Parse turns them back into a number. Rows land in the table named tempnew, which
            // is the only table in the new DataSet.
            m_DB.LoadDataTableByProc("[usp_GetXFZStatisticsAnalyseData]", l_ds, l_ds.Tables[0].TableName,
               (int.Parse(type.ToString("D"))), "XFZ_ConsumerComplaintList",
                 strWhere,
                 UserInfo.InUserID);

            // A new DataSet is built on each call, so the grid gets a fresh table instead of rows
            // added to the old one.
            base.ListDataSource = l_ds.Tables[0];
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// The filter argument is ignored. Criteria come from the search controls, and GetFilter
        /// loads the data itself, so its returned string is not used here.
        /// </summary>
        public override void FilterData(string filter)
        {

            GetFilter();
        }


        #endregion



        #region getFilter
        private string GetFilter()
        {
            string filter = "";

            // Building the filter and loading the data happen only when the combo's SelectedText
            // is empty. Otherwise the method returns an empty string and loads nothing.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {

                switch (xfComboBoxStatisticsType.Text)
                {
                    // Each condition starts with " and ", so the fragments can simply be
                    // concatenated. For example, goods key 15, no user and company 3 give " and
                    // C.InGoodsID= 15 and E.InCompanyID=3".
                    case "按货品统计":
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            filter += " and  C.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.defendant= " + xfTxtBtnUser.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            // Both ends are written as yyyyMMdd, so the time of day is
                            // dropped. BETWEEN includes both days, so a range from one day to the
                            // same day still matches that day.
                            filter += string.Format(" and dbo.FormatDate(ConsumerDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and E.InCompanyID=" + MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }


                        // Both dictionaries are emptied and one entry for the complaint-count
                        // column is added with value 0, so each load starts with that single
                        // entry.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("投诉次数", 0);

                        LoadData(enumXFZStatisticsAnalyseType.XFZ_Complain_Sum_InGoodsID, filter);
                        break;
                    // This builds the same conditions, with the same date handling, as the goods
                    // case. Only the enum value passed to LoadData differs, and it selects
                    // grouping by the person complained about.
                    case "按被投诉者统计":
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            filter += " and  C.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.defendant= " + xfTxtBtnUser.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(ConsumerDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and E.InCompanyID=" + MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("投诉次数", 0);

                        LoadData(enumXFZStatisticsAnalyseType.XFZ_Complain_Sum_Defendant, filter);
                        break;
                }


            }

            // If the combo text matches neither case, this is the empty string and no data was
            // loaded.
            return filter;

        }

        
        #endregion

        #region Open2
        public override void Open2()
        {
            try
            {
                // The detail view gets the current search inputs, including the date checkbox and
                // the company ID converted to int, so it works from the same criteria as this
                // list.
                XFZ_ConsumerComplaintDtlStatisticsView xa = new XFZ_ConsumerComplaintDtlStatisticsView();
                xa.IsChecked = xfChbIsWithTime.Checked;

                xa.StartTime = xfDatTimPicStartDate.Value;
                xa.EndTime = xfDatTimPicEndTime.Value;
                xa.FunctionID = this.FunctionID;

                xa.StatisticsType = xfComboBoxStatisticsType.Text;
                xa.InGoodsID = xfTxtBtnInGoodsID.Key;
                xa.InUserID = xfTxtBtnUser.Key;
                xa.InComapnyID = MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                // Init is called after every property is set and before Show docks the form in
                // this form's DockPanel.
                xa.Init();
                xa.Show(DockPanel); ;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on both paths, and any exception is shown in a message box
                // instead of leaving the method.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 根据统计类型，更新查询界面
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按货品统计":
                    // Only the goods grouping copies a value back. If the grid has the goods ID
                    // column, the current row's value is converted to int and becomes the goods
                    // picker's key, so the next filter narrows to that goods.
                    if (xfDataGridView.Columns.Contains("货品INID"))
                        this.xfTxtBtnInGoodsID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["货品INID"].Value);
                    break;
            }
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            //
            // xfChbIsWithTime
            //
            this.xfChbIsWithTime.Location = new System.Drawing.Point(38, 8);
            //
            // xfDatTimPicEndTime
            //
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(305, 5);
            //
            // xfDatTimPicStartDate
            //
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(110, 5);
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(139, 21);
            //
            // xfLblEnd
            //
            this.xfLblEnd.Location = new System.Drawing.Point(269, 9);
            //
            // xfLblStart
            //
            this.xfLblStart.Location = new System.Drawing.Point(52, 9);
            //
            // xfCmbCompanyID
            //
            this.xfCmbCompanyID.Location = new System.Drawing.Point(517, 5);
            //
            // xfBtnReSet
            //
            this.xfBtnReSet.Location = new System.Drawing.Point(722, 6);
            //
            // xfBtnSelect
            //
            this.xfBtnSelect.Location = new System.Drawing.Point(673, 6);
            //
            // xfLblInCmpID
            //
            this.xfLblInCmpID.Location = new System.Drawing.Point(455, 6);
            //
            // xfSplitContainer2.Panel1
            //
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Size = new System.Drawing.Size(892, 541);
            this.xfSplitContainer2.SplitterDistance = 54;
            //
            // xfbtnClose
            //
            this.xfbtnClose.Location = new System.Drawing.Point(772, 6);
            //
            // xfLblStorageInBillID
            //
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(51, 31);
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
            "按被投诉者统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(110, 30);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(139, 20);
            this.xfComboBoxStatisticsType.TabIndex = 4;
            //
            // xfLblInGoodsID
            //
            this.xfLblInGoodsID.Location = new System.Drawing.Point(268, 30);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(34, 21);
            this.xfLblInGoodsID.TabIndex = 23;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // xfLblBuyerUser
            //
            this.xfLblBuyerUser.Location = new System.Drawing.Point(458, 30);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(57, 21);
            this.xfLblBuyerUser.TabIndex = 30;
            this.xfLblBuyerUser.Text = "被投诉者";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBtnInGoodsID
            //
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(305, 30);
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
            this.xfTxtBtnUser.Location = new System.Drawing.Point(518, 29);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnUser.TabIndex = 69;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            //
            // XFZ_ConsumerComplaintStatisticsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Name = "XFZ_ConsumerComplaintStatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "投诉单统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
