/*
 * Lists bills from CK_AssDisembly for one fixed bill type and lets the user search, open, create
 * and delete them. LoadData adds the bill-type condition to FilterCondition, loads rows into
 * dsList through CK_AssDisemblyControl and exposes that table as ListDataSource. On Load,
 * SetColumnCaption sets grid captions, hidden columns and number formats. FilterData puts the
 * conditions built by GetFilter from the search controls in front of the incoming filter, then
 * reloads. DeleteBill deletes the bills and then reads company, type, goods and quantity from the
 * rows still in the list to call a stored procedure for each one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.ListData;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.CK.View.Control;

using MELVIMEX.CG;
using System.Collections;

using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_DisemblyList : ListStandard
    {
        /// <summary>
        /// Used only by GetFilter to expand the chosen warehouse into a list of warehouse IDs.
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_WareHouseManager _Base_WareHouseManager = new MELVIMEX.BaseInfo.Logic.Base_WareHouseManager();
        /// <summary>
        /// Every LoadData call adds this value as a CK_AssDisembly.InBillTypeID condition, so the
        /// list never shows other bill types.
        /// </summary>
        private int InBillTypeID = 62;
        public CK_DisemblyList()
        {
            InitializeComponent();
        }

       

        /// <summary>
        /// SetColumnCaption does nothing unless dsList already has columns, so data must be loaded
        /// before this handler runs.
        /// </summary>
        private void CK_DisemblyList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }
        /// <summary>
        /// The identifiers and names are assigned before base.Init, so they are already set when it
        /// runs; the list is then loaded, and IsOpenGoods is switched off afterwards.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InAssDisemblyID";
            this.ObjectIDName = "AssDisemblyID";
            this.MainObjectName = "CK_AssDisembly";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FilterCondition = " ";

            this.FunctionID = "CK_DisemblyList";
            base.Init();

            this.LoadData();

            this.xfDataGridView.IsOpenGoods = false;
        }               
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// The table is cleared first, so rows from an earlier load do not pile up. When
        /// FilterCondition is " ", as Init sets it, the trimmed length is 0 and the filter becomes
        /// " CK_AssDisembly.InBillTypeID=62 ". When it is "X=1", the result is "X=1 and
        /// CK_AssDisembly.InBillTypeID=62 ".
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            dsList.Tables[0].Clear();

            string filter = this.FilterCondition;
            if (filter.Trim().Length > 0)
                filter += " and  CK_AssDisembly.InBillTypeID=" + InBillTypeID + " ";
            else
                filter = " CK_AssDisembly.InBillTypeID=" + InBillTypeID + " ";

            // ListDataSource is set to the same table that was just filled, so DeleteBill can look
            // up rows in it.
            CK_AssDisemblyControl.LoadData(filter, dsList, this.InCossCompanyID);
            this.ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// 设置栏位标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Every column named below must exist in the loaded result. The string indexer returns
            // null for an unknown name, and the property access on it would throw.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["AssDisemblyID"].HeaderText = "单号";
                this.xfDataGridView.Columns["AssDisemblyDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["PurchaseBatch"].Visible = false;
                this.xfDataGridView.Columns["virtualQuantity"].HeaderText = "下单数量";
                this.xfDataGridView.Columns["Quantity"].HeaderText = "完工数量";
                this.xfDataGridView.Columns["Price"].HeaderText = "价格";
                this.xfDataGridView.Columns["TotalMoney"].HeaderText = "完工总金额";
                this.xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["AssDisemblyName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                // These ID columns are hidden only after the custom-column, style and price/money
                // calls, so this method has the last word on their visibility.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
        
                this.xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_AssDisemblyView", null);              

                this.xfDataGridView.Columns["InAssDisemblyID"].Visible = false;
                this.xfDataGridView.Columns["InWareHouseID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["AssDisemblyUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InComID"].Visible = false;

                // Builds a standard .NET numeric format from the system setting; for example,
                // FormatNumber 2 gives "N2", which shows 1234.5 as 1,234.50 under an English
                // culture.
                this.xfDataGridView.Columns["virtualQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                this.xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

                this.xfDataGridView.Columns["TotalMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["Price"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }
        /// <summary>
        /// MainEdit must point to the shared CK_DisemblyView instance before the base call, so the
        /// new bill opens in that view.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            MainEdit = CK_DisemblyView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = CK_DisemblyView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// After the base delete and the control delete, the values for each bill come from the
        /// rows already in the list. An ID with no matching row is skipped. The last argument to
        /// the procedure is the character '-'.
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            CK_AssDisemblyControl.DeleteBill(deleteBills);
            IDataAccess dataAccess = DataBaseAccess.DALFactory.GetDataAccess();
            DataRow[] rs;
            foreach (int item in deleteBills)
            {
                rs = ListDataSource.Select(string.Format("InAssDisemblyID={0}", item));
                if (rs == null || rs.Length <= 0)
                    continue;
                dataAccess.ExecuteProc("proc_CKStorageAvailableStockAssDisemblyRatify", new object[] { QConvert.ToInt32(rs[0]["InComID"]), "CK_AssDisembly", item, QConvert.ToInt32(rs[0]["InBillTypeID"]), QConvert.ToInt32(rs[0]["InGoodsID"]), QConvert.ToDecimal(rs[0]["VirtualQuantity"]), '-' });
            }
        }

        /// <summary>
        /// The search-control conditions go first, and GetFilter ends them with " and ", so they
        /// join onto the incoming filter.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }
        /// <summary>
        /// Each condition is followed by " and ". For example, with status value 1 and a number
        /// text of A'1, the result is " RatifyState = 1  and  AssDisemblyID like '%A''1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // Index 0 adds no status condition, so the first entry means no restriction.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxAssDisemblyID.Text != null && !this.xfTxtBoxAssDisemblyID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                filter += string.Format(" AssDisemblyID like '%{0}%' ", this.xfTxtBoxAssDisemblyID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfComBoxTreInWareHouseID.Key != 0)
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                strBuilder.Append("(");
                strBuilder = this._Base_WareHouseManager.GetAllInWareHouseID(strBuilder, xfComBoxTreInWareHouseID.Key);
                // Removes the last character before closing the bracket. This relies on the
                // appended ID list ending in one separator; for example, "(3,7," becomes "(3,7)".
                strBuilder.Remove(strBuilder.Length - 1, 1);
                strBuilder.Append(")");
                filter += string.Format(" CK_AssDisembly.InWareHouseID in {0} ", strBuilder.ToString());
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The department matches by its displayed name with like, not by its key.
                filter += string.Format(" Base_Dept.DeptName like '%{0}%' ", this.xfComBoxTreInDeptID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBtnAssDisemblyUser.Key != 0)
            {
                filter += string.Format(" CK_AssDisembly.AssDisemblyUser = {0} ", this.xfTxtBtnAssDisemblyUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            // Unlike the other pickers, the goods key must be greater than zero, and it is
            // compared as a quoted string.
            if (this.xfTxtBtnInGoodsID.Key > 0)
            {
                filter += string.Format("CK_AssDisembly.inGoodsID ='{0}' ", this.xfTxtBtnInGoodsID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;      
        }

        /// <summary>
        /// When a department is selected, the user dialog is limited to that department and the
        /// departments GetAllInDeptID returns for it. Only one row can be picked, and the handler
        /// stores its InUserID as the picker key.
        /// </summary>
        private void xfTxtBtnAssDisemblyUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog userCopyDialog = new Base_UserCopyDialog();
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                MELVIMEX.BaseInfo.Logic.Base_DeptManager deptManager = new MELVIMEX.BaseInfo.Logic.Base_DeptManager();
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                strBuilder = deptManager.GetAllInDeptID(strBuilder, this.xfComBoxTreInDeptID.Key);
                strBuilder.Remove(strBuilder.Length - 1, 1);
                userCopyDialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", strBuilder.ToString());
                userCopyDialog.IsHide = true;
            }
            userCopyDialog.IsCanMultiSelect = false;
            userCopyDialog.Init();
            userCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            userCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used; an empty or null selection leaves the key
        /// unchanged.
        /// </summary>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            this.xfTxtBtnAssDisemblyUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        /// <summary>
        /// Opens a single-select warehouse dialog whose handler stores the chosen InWareHouseID as
        /// the key that GetFilter reads.
        /// </summary>
        private void xfComBoxTreInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            Base_WareHouseCopyDialog wareHouseCopyDialog = new Base_WareHouseCopyDialog();
            wareHouseCopyDialog.IsCanMultiSelect = false;
            wareHouseCopyDialog.Init();
            wareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            wareHouseCopyDialog.ShowDialog();
        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            this.xfComBoxTreInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
    }
}
