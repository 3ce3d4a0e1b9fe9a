/*
 * Shows a filterable, exportable list of fixed-asset detail rows with running totals. On form
 * load, LoadData resets the five totalled columns, builds a SQL condition fragment from the filter
 * controls through GetFilter, and passes it with the start and end dates to the
 * usp_FA_AssetInfoDtl stored procedure. The resulting table becomes ListDataSource, and
 * SetColumnNumber then applies number formats to its columns. FilterData ignores its argument and
 * reloads from the controls. The user-picker dialog supplies the keeper key that GetFilter reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.Logic;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    public class FA_AssetSummaryDtlStatisticsView : SearchListStandard
    {
        private XFLable xfLblInGoodsTypeID;
        private XFComboBoxTree xfComBoxTreInAssetTypeID;
        private XFLable xfLable5;
        private XFLable xfLblSpec;
        private XFLable xfLable2;
        private XFLable xfLable1;
        private XFComboBoxTree xfComboBoxTreeInDeptID;
        private XFLable xfLable3;
        private XFComboBoxTree xfComboBoxTreeInAssetExitID;
        private XFLable xfLable7;
        private XFComboBoxTree xfComboBoxTreeInAssetSourceID;
        private XFLable xfLable6;
        private XFLable xfLable4;
        private XFTextBox xfTextBoxModel;
        private XFTextBox xfTextBoxSpec;
        private XFTextBox xfTextBoxAssetInfoName;
        public XFTextButton xfTxtBtnInUserID;
        private UCSelectTextBox xfTxtBoxAssetBarCode;
        private int isAdmin = 0;
        private int isVisiblePlan = 0;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer layout first, so the grid controls exist before enlargement is
        /// turned off and the grid's context menu is removed.
        /// </summary>
        public FA_AssetSummaryDtlStatisticsView()
        {
            InitializeComponent();
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;
        }
        /// <summary>
        /// TabText and FunctionName are assigned before base.Init runs. The grid's FormName is set
        /// from the form Name before the custom column definitions and styles are applied to it.
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            FunctionName = "FA_AssetInfoList";
            base.Init();
            this.ListFormType = 1;

            xfDataGridView.FormName = this.Name;
            SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
            xfDataGridView.SetDGColumnsStyle();

            //是否是超级用户
            Base_UserManager userManager = new Base_UserManager();
            isAdmin = userManager.isAdmin(UserInfo.InUserID);

            // Columns keep their own widths instead of auto-sizing, and the user can drag them
            // wider.
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.AllowUserToResizeColumns = true;
           
            //隐藏双击进入编辑
            this.tsBtn_Open.Visible = false;
            this.tsSeparator2.Visible = false;
        }

        /// <summary>
        /// Data must be loaded before formatting, because SetColumnNumber returns early while the
        /// grid has no columns.
        /// </summary>
        private void FA_AssetDtlStatisticsView_Load(object sender, EventArgs e)
        {
            LoadData("");
            SetColumnNumber();
        }


        //设置数据格式
        public void SetColumnNumber()
        {
            // Columns are looked up by name, so each named column below must be present in the
            // loaded result.
            if (xfDataGridView.Columns.Count == 0)
                return;
            //数字格式，设置数字格式
            xfDataGridView.Columns["资产原值"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            // Money columns use FormatNumberMoney decimals and count columns use FormatNumber. For
            // example, a setting of 2 gives "N2", which shows 1234.5 as 1,234.50 with the current
            // culture's separators.
            xfDataGridView.Columns["资产净值"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["减少原值金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["资产数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["减少数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["使用期限"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// strWhere is only checked for length; the actual condition always comes from GetFilter.
        /// </summary>
        public void LoadData(string strWhere)
        {
            // Returns before the wait cursor is set, so nothing needs restoring on this path.
            if (StringOperation.MaxStringLenght(strWhere))
                return;
            this.Cursor = Cursors.WaitCursor;

            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");

            //添加统计的列和值            
            _dicStatisticsColumnSet.Clear();
            // Clearing first keeps a reload from adding the same five keys twice. Each key matches
            // a grid column name and starts at zero.
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add("资产原值", 0m);
            _dicStatisticsColumnSet.Add("资产净值", 0m);
            _dicStatisticsColumnSet.Add("减少原值金额", 0m);
            _dicStatisticsColumnSet.Add("资产数量", 0m);
            _dicStatisticsColumnSet.Add("减少数量", 0m);

            // Procedure parameters in order are the start date, the end date, and the condition
            // fragment. The result fills the table named tempnew.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_FA_AssetInfoDtl]", ds, ds.Tables[0].TableName, new object[] { xfDatTimPicStartDate.Value, xfDatTimPicEndTime.Value, GetFilter() });
            ListDataSource = ds.Tables[0];
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The passed filter is discarded, and the query is rebuilt from the current control
        /// values.
        /// </summary>
        public override void FilterData(string filter)
        {
            LoadData("");
        }

        //过滤条件
        private string GetFilter()
        {
            // Every condition begins with " and ", so the fragment is meant to be appended after
            // an existing condition. It stays empty when no filter is set.
            string strWhere = "";
            FA_AssetTypeManager assetTypeManager = new FA_AssetTypeManager();

            // A company value of 0 means no company is selected and adds no condition.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)//公司
                strWhere = strWhere + " and  FA_AssetInfo.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

            if (xfComBoxTreInAssetTypeID.Key != 0)
            {
                StringBuilder assetTypeIDList = new StringBuilder();
                // The manager appends the type ids to the builder as a comma-terminated list. The
                // trailing comma is dropped here, so "3,7,9," becomes "in ( 3,7,9)".
                string IDList = assetTypeManager.GetAllInAssetTypeID(assetTypeIDList, xfComBoxTreInAssetTypeID.Key).ToString();
                IDList = IDList.Remove(IDList.Length - 1, 1);//去掉最后一个,
                strWhere += string.Format(" and FA_AssetInfo.InAssetTypeID in ( {0})  ", IDList);
            }

            if (xfComboBoxTreeInDeptID.Key != 0)//所属部门
                strWhere = strWhere + " and  FA_AssetInfo.InDeptID=" + QConvert.ToInt32(this.xfComboBoxTreeInDeptID.Key);

            // The test uses the displayed text, but the condition uses Key, which the user dialog
            // handler sets.
            if (xfTxtBtnInUserID.Text.Length > 0)//保管人
                strWhere += string.Format(" and  Keeper = '{0}'", xfTxtBtnInUserID.Key);

            // Single quotes are doubled so the typed value stays inside the SQL literal; O'Neil
            // becomes O''Neil.
            if (xfTxtBoxAssetBarCode.Text.Length > 0)//资产条码
                strWhere += string.Format(" and  FA_AssetInfo.AssetBarCode = '{0}'", xfTxtBoxAssetBarCode.Text.Replace("'", "''"));

            // The %…% pattern matches the name anywhere in the column, not only as a prefix.
            if (xfTextBoxAssetInfoName.Text.Length > 0)//资产名称
                strWhere += string.Format(" and  FA_AssetInfo.AssetInfoName like '%{0}%'", xfTextBoxAssetInfoName.Text.Replace("'", "''"));

            if (xfTextBoxSpec.Text.Length > 0)//规格
                strWhere += string.Format(" and  FA_AssetInfo.Spec like '%{0}%'", xfTextBoxSpec.Text.Replace("'", "''"));

            if (xfTextBoxModel.Text.Length > 0)//型号
                strWhere += string.Format(" and  FA_AssetInfo.Model like '%{0}%'", xfTextBoxModel.Text.Replace("'", "''"));

            if (xfComboBoxTreeInAssetSourceID.Key != 0)
                strWhere = strWhere + " and  FA_AssetInfo.InAssetSourceID=" + QConvert.ToInt32(this.xfComboBoxTreeInAssetSourceID.Key);

            // This condition refers to FA_AssetQuit rather than FA_AssetInfo.
            if (xfComboBoxTreeInAssetExitID.Key != 0)
                strWhere = strWhere + " and  FA_AssetQuit.InAssetExitID=" + QConvert.ToInt32(this.xfComboBoxTreeInAssetExitID.Key);

            return strWhere;
        }

        /// <summary>
        /// Nothing is written unless the user answers Yes. The export takes the grid as displayed,
        /// under the given title.
        /// </summary>
        public override void ExportToExcel()
        {
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(xfDataGridView, "资产明细表");
                this.Cursor = Cursors.Default;
            }
        }
        //显示保留者界面
        private void xfTxtBtnInUserID_ButtonClick(object sender, EventArgs e)
        {
            // Single selection is enforced, and the handler is attached before the modal
            // ShowDialog so the pick arrives while the dialog is open.
            Base_UserCopyDialog Base_UserCopyDialog = new Base_UserCopyDialog();
            Base_UserCopyDialog.IsCanMultiSelect = false;
            Base_UserCopyDialog.Init();
            Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            Base_UserCopyDialog.ShowDialog();
        }
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the previous key unchanged. Otherwise only the
            // first row's InUserID is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        #region
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose handles the rest of the
            // form.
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
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeInAssetSourceID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxTreeInAssetExitID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBoxAssetInfoName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBoxModel = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(8, 11);
            this.xfChbIsWithTime.Visible = false;
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(282, 8);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(78, 8);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(243, 12);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(23, 12);
            this.xfLblStart.Text = "购置日期";
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(488, 8);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(648, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.AutoSize = true;
            this.xfLblInCmpID.Location = new System.Drawing.Point(432, 12);
            this.xfLblInCmpID.Size = new System.Drawing.Size(53, 12);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextBoxAssetInfoName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeInAssetExitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable7);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeInAssetSourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxTreeInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.SplitterDistance = 109;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.AutoSize = true;
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(432, 36);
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
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(488, 31);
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
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(48, 85);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(29, 12);
            this.xfLable5.TabIndex = 130;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.AutoSize = true;
            this.xfLblSpec.Location = new System.Drawing.Point(456, 60);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(29, 12);
            this.xfLblSpec.TabIndex = 128;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(225, 60);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 125;
            this.xfLable2.Text = "资产名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(24, 60);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 124;
            this.xfLable1.Text = "资产条码";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxTreeInDeptID
            // 
            this.xfComboBoxTreeInDeptID.AcceptsReturn = false;
            this.xfComboBoxTreeInDeptID.AllowUserAdd = true;
            this.xfComboBoxTreeInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeInDeptID.Filter = "";
            this.xfComboBoxTreeInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInDeptID.Imagelist = null;
            this.xfComboBoxTreeInDeptID.InObjectIDName = "InDeptID";
            this.xfComboBoxTreeInDeptID.Key = 0;
            this.xfComboBoxTreeInDeptID.Location = new System.Drawing.Point(78, 31);
            this.xfComboBoxTreeInDeptID.Name = "xfComboBoxTreeInDeptID";
            this.xfComboBoxTreeInDeptID.ObjectIDName = "DeptID";
            this.xfComboBoxTreeInDeptID.ObjectName = "DeptName";
            this.xfComboBoxTreeInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComboBoxTreeInDeptID.RootCaption = "所属部门";
            this.xfComboBoxTreeInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeInDeptID.TabIndex = 132;
            this.xfComboBoxTreeInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComboBoxTreeInDeptID.WidthAdd = 0;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.BackColor = System.Drawing.Color.Transparent;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(24, 36);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 133;
            this.xfLable3.Text = "所属部门";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(237, 36);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(41, 12);
            this.xfLable4.TabIndex = 134;
            this.xfLable4.Text = "保管人";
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
            this.xfComboBoxTreeInAssetSourceID.Location = new System.Drawing.Point(282, 80);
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
            this.xfLable6.Location = new System.Drawing.Point(225, 85);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 137;
            this.xfLable6.Text = "购置方式";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxTreeInAssetExitID
            // 
            this.xfComboBoxTreeInAssetExitID.AcceptsReturn = false;
            this.xfComboBoxTreeInAssetExitID.AllowUserAdd = true;
            this.xfComboBoxTreeInAssetExitID.BackColor = System.Drawing.Color.White;
            this.xfComboBoxTreeInAssetExitID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComboBoxTreeInAssetExitID.Filter = "";
            this.xfComboBoxTreeInAssetExitID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComboBoxTreeInAssetExitID.ForeColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInAssetExitID.HotColor = System.Drawing.Color.Blue;
            this.xfComboBoxTreeInAssetExitID.Imagelist = null;
            this.xfComboBoxTreeInAssetExitID.InObjectIDName = "InAssetExitID";
            this.xfComboBoxTreeInAssetExitID.Key = 0;
            this.xfComboBoxTreeInAssetExitID.Location = new System.Drawing.Point(488, 80);
            this.xfComboBoxTreeInAssetExitID.Name = "xfComboBoxTreeInAssetExitID";
            this.xfComboBoxTreeInAssetExitID.ObjectIDName = "AssetExitID";
            this.xfComboBoxTreeInAssetExitID.ObjectName = "AssetExitName";
            this.xfComboBoxTreeInAssetExitID.ParentInObjectIDName = "ParentAssetExitID";
            this.xfComboBoxTreeInAssetExitID.RootCaption = "减少方式";
            this.xfComboBoxTreeInAssetExitID.Size = new System.Drawing.Size(142, 22);
            this.xfComboBoxTreeInAssetExitID.TabIndex = 138;
            this.xfComboBoxTreeInAssetExitID.TableNameOrViewName = "FA_AssetExit";
            this.xfComboBoxTreeInAssetExitID.WidthAdd = 0;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.BackColor = System.Drawing.Color.Transparent;
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(432, 85);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 139;
            this.xfLable7.Text = "减少方式";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTextBoxAssetInfoName
            // 
            this.xfTextBoxAssetInfoName.Location = new System.Drawing.Point(282, 56);
            this.xfTextBoxAssetInfoName.MaxLength = 60;
            this.xfTextBoxAssetInfoName.Name = "xfTextBoxAssetInfoName";
            this.xfTextBoxAssetInfoName.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxAssetInfoName.TabIndex = 142;
            // 
            // xfTextBoxSpec
            // 
            this.xfTextBoxSpec.Location = new System.Drawing.Point(488, 56);
            this.xfTextBoxSpec.MaxLength = 60;
            this.xfTextBoxSpec.Name = "xfTextBoxSpec";
            this.xfTextBoxSpec.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxSpec.TabIndex = 143;
            // 
            // xfTextBoxModel
            // 
            this.xfTextBoxModel.Location = new System.Drawing.Point(78, 81);
            this.xfTextBoxModel.MaxLength = 60;
            this.xfTextBoxModel.Name = "xfTextBoxModel";
            this.xfTextBoxModel.Size = new System.Drawing.Size(142, 21);
            this.xfTextBoxModel.TabIndex = 144;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(282, 32);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInUserID.TabIndex = 145;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnInUserID.ButtonClick += new System.EventHandler(this.xfTxtBtnInUserID_ButtonClick);
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.AcceptsReturn = false;
            this.xfTxtBoxAssetBarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxAssetBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(78, 56);
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.SelectName = "AssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxAssetBarCode.TabIndex = 146;
            this.xfTxtBoxAssetBarCode.TableNameOrViewName = "FA_AssetInfo";
            // 
            // FA_AssetSummaryDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FA_AssetSummaryDtlStatisticsView";
            this.Text = "资产分类明细统计";
            this.Load += new System.EventHandler(this.FA_AssetDtlStatisticsView_Load);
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
