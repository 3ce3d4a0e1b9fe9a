/*
 * Lists BOM records in a grid beside a BOM-group tree and narrows them with filter fields for
 * status, BOM number, group, version, drawing number, goods and enabled state. Init sets the keys
 * and tree source on the ListStandard base before calling base.Init, then loads data. Each load
 * clears dtList and refills it through Base_BOMControl using the base FilterCondition. FilterData
 * puts this form's conditions in front of the caller's filter and reloads. The goods and group
 * pickers open single-select dialogs whose first returned row sets the picker's Key, which
 * GetFilter then reads.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_BOMList : ListStandard
    {
        #region ==========  窗口事件  ==========

        public Base_BOMList()
        {
            InitializeComponent();

        }

        private void Base_BOMList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// 设置字段显示名称
        private void SetColumnCaption()
        {
            // Runs only once the grid has columns; every name below must exist in the loaded data,
            // since a missing name gives a null column and throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["BOMID"].HeaderText = "BOM编号";
                xfDataGridView.Columns["BOMGroupName"].HeaderText = "BOM组别";
                xfDataGridView.Columns["Versions"].HeaderText = "版本";
                xfDataGridView.Columns["UseState"].HeaderText = "启用";
                xfDataGridView.Columns["PictureNumber"].HeaderText = "图号";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品";
                xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridView.Columns["Quantity"].HeaderText = "数量";
                xfDataGridView.Columns["Yield"].HeaderText = "成品率(%)";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";

                ///自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);


                xfDataGridView.SetDGColumnsStyle();

                // Key columns are kept in the grid for lookups but hidden from the user.
                xfDataGridView.Columns["InBOMID"].Visible = false;
                xfDataGridView.Columns["InBOMGroupID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InProcessLineID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        #endregion

        #region ==========  数据操作  ==========

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        ///初始化界面列表
        /// </summary>
        /// 
        public override void Init()
        {
            base.TabText = this.Text;

            // These assignments must come before base.Init so the base sees the BOM key names and
            // the group tree source when it initialises.
            base.InObjectIDName = "InBOMID";
            base.ObjectIDName = "BOMID";
            base.MainObjectName = "Base_BOM";

            ///BOM组别树
            base.TableOrViewName = "Base_BOMGroup";
            base.TextColumnName = "BOMGroupName";
            base.TagColumName = "InBOMGroupID";
            // The parent column is the same as the tag column.
            base.ParentColumnName = "InBOMGroupID";
            base.RootCaption = "组别";
            base.FunctionID = "Base_BOMList";

            xfDataGridView.IsOpenGoods = false;

            base.Init();

            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList, the first table added to dsList; it is cleared so rows from the
            // previous filter do not remain.
            dsList.Tables[0].Clear();

            Base_BOMControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before each base call so the base opens the BOM edit view.
            MainEdit = Base_BOMView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = Base_BOMView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handles the selection first, then Base_BOMControl deletes the same bills.
            base.DeleteBill(deleteBills);
            Base_BOMControl.DeleteBill(deleteBills);
        }
        #endregion


        #region ==========  过滤  ==========
        public override void FilterData(string  filter)
        {
            // The filter is stored on the base before LoadData, which reads FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// 得到过滤条件
        private string GetFilter()
        {
            // Each set field adds one clause followed by " and ", because the check on the length
            // always passes after a clause is added, so the caller's text is appended after it.
            // Example: status value 1 and BOM number A'B give " Base_BOM.RatifyState = 1  and
            // Base_BOM.BOMID like '%A''B%'  and ".
            string filter = "";
            // Index 0 is the first entry of the status combo and adds no condition.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" Base_BOM.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxBOMID.Text != null && !xfTxtBoxBOMID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                filter += string.Format(" Base_BOM.BOMID like '%{0}%' ", xfTxtBoxBOMID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // A Key of 0, the designer default, means no group was picked.
            if (xfTxtBtnBOMGroupID.Key != 0)
            {
                filter += string.Format(" Base_BOM.InBOMGroupID='{0}' ", xfTxtBtnBOMGroupID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxVersions.Text != null && !xfTxtBoxVersions.Text.ToString().Equals(""))
            {
                filter += string.Format(" Versions like '%{0}%' ", xfTxtBoxVersions.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxPictureNumber.Text != null && !xfTxtBoxPictureNumber.Text.ToString().Equals(""))
            {
                filter += string.Format(" PictureNumber like '%{0}%' ", xfTxtBoxPictureNumber.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBtnInGoodsID.Key != 0)
            {
				filter += string.Format(" Base_Goods.InGoodsID ='{0}' ", xfTxtBtnInGoodsID.Key);
				if (filter.Length > 1) filter += " and ";
			}

            if (xfChkBoxUseState.Checked)
            {
                // isnull counts a missing UseState as 0, so only rows explicitly set to 1 match.
                filter += string.Format(" isnull(Base_BOM.UseState,0) =1 ");
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }

        #endregion

        private void xfTxtBtnInGoodsID_ButtonClick_1(object sender, EventArgs e)
        {
            Base_GoodsCopyDialog dlg = new Base_GoodsCopyDialog();
            // Single selection means only rowCopy[0] is read in the handler.
            dlg.IsCanMultiSelect = false;
            dlg.Init();
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            dlg.ShowDialog();
        }

        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current Key unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        private void xfTxtBtnBOMGroupID_ButtonClick(object sender, EventArgs e)
        {
            Base_BOMGroupCopyDialog dlg = new Base_BOMGroupCopyDialog();
            dlg.IsCanMultiSelect = false;
            dlg.Init();
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_BOMGroupCopyDialog_SelectedDataComplete);
            dlg.ShowDialog();
        }

        private void _Base_BOMGroupCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // As with goods, an empty selection leaves the group Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnBOMGroupID.Key = QConvert.ToInt32(rowCopy[0]["InBOMGroupID"]);
        }

    }
}
