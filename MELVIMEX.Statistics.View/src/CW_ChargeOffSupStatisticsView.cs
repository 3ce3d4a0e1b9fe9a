/*
 * Builds a statistics list form that sums purchase charge-off amounts per supplier. Init selects
 * the only statistics type and calls FilterData, which runs GetFilter. GetFilter turns the
 * supplier, date range, company and user controls into a SQL condition fragment, resets the
 * inherited statistics column dictionaries, and calls LoadData with that fragment. LoadData fills
 * the grid from a stored procedure. Open2 opens a detail form with the same filter values, and the
 * supplier dialog writes the chosen supplier into the picker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
namespace MELVIMEX.Statistics.View
{
    public class CW_ChargeOffSupStatisticsView : SearchListStandard
    {
        private XFLable xfLblInSupplierID;
        private XFLable xfLblStorageInBillID;
        private XFComboBox xfComboBoxStatisticsType;
        /// <summary>
        /// Supplier picker; its Key holds the selected InSupplierID, and 0 means no supplier
        /// filter.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        /// <summary>
        /// User picker; a Key of 0 adds no user condition.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private XFLable xfLblBuyerUser;


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(5, 9);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(273, 5);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(76, 5);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(238, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(22, 10);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(486, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(696, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(428, 7);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.SplitterDistance = 55;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(224, 32);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(46, 21);
            this.xfLblInSupplierID.TabIndex = 3;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(5, 34);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(65, 19);
            this.xfLblStorageInBillID.TabIndex = 28;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按供应商统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(75, 33);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(143, 20);
            this.xfComboBoxStatisticsType.TabIndex = 27;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(273, 32);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 76;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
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
            this.xfTxtBtnUser.Location = new System.Drawing.Point(486, 32);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnUser.TabIndex = 155;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(438, 32);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
            this.xfLblBuyerUser.TabIndex = 154;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_ChargeOffSupStatisticsView
            // 
            this.AcceptButton = this.xfBtnReSet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_ChargeOffSupStatisticsView";
            this.Text = "采购销账单统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region 构造
        public CW_ChargeOffSupStatisticsView()
        {
            InitializeComponent();
        }

        #endregion
        #region 变量定义

        #endregion
        #region 公有函数
        public override void Init()
        {
            // TabText is copied from the form title before base.Init runs.
            base.TabText = this.Text;

            base.Init();
            //列表界面类型
            ListFormType = 1;
            // Setting Text to the combo's single item is what lets GetFilter take its supplier
            // branch.
            xfComboBoxStatisticsType.Text = "按供应商统计";
            // The argument is ignored; this call builds the filter and loads the grid straight
            // away.
            FilterData("");
            xfDataGridView.ContextMenuStrip = null;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
        }
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // base.LoadData runs first, then ListDataSource is replaced with the procedure's
            // result.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // ToString("D") gives the enum's numeric value as text, which is parsed back to an
            // int. The procedure also gets a table name, the condition fragment and the current
            // user's InUserID, and fills the table "tempnew".
            DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, int.Parse(type.ToString("D")), "CW_ChargeOffSupList", strWhere, UserInfo.InUserID);
            ListDataSource = ds.Tables[0];
        }

        public override void FilterData(string filter)
        {

            // GetFilter's return value is discarded; only its loading side effect matters here.
            GetFilter();
        }

        #endregion
        #region 私有函数
        private string GetFilter()
        {
            string mFilter = "";
            // The switch runs only when the combo reports no SelectedText.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        {
                            // Every clause begins with " and ", so the fragment is a chain of
                            // conditions. For example, Key 12 appends " and
                            // CW_ChargeOffSup.InSupplierID= 12".
                            if (xfTxtBtnInSupplierID.Key != 0) { mFilter += " and  CW_ChargeOffSup.InSupplierID= " + xfTxtBtnInSupplierID.Key; }
                            if (xfChbIsWithTime.Checked)
                            {
                                // Both ends of the range and the stored time go through
                                // dbo.FormatDate, so the whole of the end day is included whatever
                                // time is stored. The dates are passed as yyyyMMdd, whatever the
                                // culture.
                                mFilter += string.Format(" and dbo.FormatDate(CW_ChargeOffSup.ChargeOffTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                              , xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            // A company value that converts to 0 adds no company clause.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0) { mFilter += " and  Base_Company.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue); }
                            if (xfTxtBtnUser.Key != 0) { mFilter += " and  CW_ChargeOffSup.InUserID= " + xfTxtBtnUser.Key; }

                            // Both dictionaries are cleared before each load so columns from an
                            // earlier run do not pile up. The single sum column starts at 0m.
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("销账金额", 0m);

                            LoadData(eumCWStatisticsAnalyseType.CW_ChargeOffSupSum_InSupplierID, mFilter);
                        }
                        break;
                    // For any other combo text nothing is loaded and an empty fragment is
                    // returned.
                    default:
                        {


                        }
                        break;
                }
            }
            return mFilter;

        }
        #endregion
        #region 公有事件
        public override void Open2()
        {
            try
            {
                // The detail form receives the same control values, so it can apply the same
                // filter as this summary.
                CW_ChargeOffSupDtlStatisticsView frm = new CW_ChargeOffSupDtlStatisticsView();
                frm.IsChecked = xfChbIsWithTime.Checked;
                frm.StartTime = xfDatTimPicStartDate.Value;
                frm.EndTime = xfDatTimPicEndTime.Value;
                frm.FunctionID = FunctionID;
                frm.InUserID = xfTxtBtnUser.Key;
                frm.InSupplierID = xfTxtBtnInSupplierID.Key;
                frm.StatisticsType = xfComboBoxStatisticsType.Text;
                frm.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                frm.Init();
                frm.Show(DockPanel);
                // The cursor is reset on both the success and the failure path.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }

        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    {
                        // Copies the supplier ID from the current grid row into the picker, but
                        // only when that column exists.
                        if (this.xfDataGridView.Columns.Contains("供应商INID")) this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                    }
                    break;

            }
        }
        #endregion
        #region 事件

        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog frm = new Base_SupplierNameCopyDialog();
            // Single selection means only rowCopy[0] matters in the completion handler.
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier Key unchanged.
            if (rowCopy == null || rowCopy.Length < 1) return;
            this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        #endregion

    }
}
