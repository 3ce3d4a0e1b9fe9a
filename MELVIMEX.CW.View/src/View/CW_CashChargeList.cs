/*
 * Shows cash expense bills in a grid on a ListStandard screen and turns the search panel's inputs
 * into a filter string. Init sets the key names and function ID, runs base.Init and then LoadData,
 * which has CW_CashChargeControl refill dsList's first table and hands that table to the base
 * list. FilterData puts GetFilter's conditions in front of the incoming filter and reloads. New
 * and Open point MainEdit at the CW_CashChargeView instance before the base call. The user picker
 * can be narrowed to the chosen department, and a pick writes back both the user key and the
 * department key.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_CashChargeList : ListStandard
    {
        public CW_CashChargeList()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Captions are applied when the form loads, and nothing happens if the grid has no columns
        /// yet.
        /// </summary>
        private void CW_CashChargeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        
        /// <summary>
        /// The key, object and function names are set before base.Init() runs, and data is loaded
        /// only after it.
        /// </summary>
        public override void Init()
        {
            TabText=this.Text;
            InObjectIDName="InCashID";
            ObjectIDName="CashID";
            MainObjectName="CW_CashCharge";
            TableOrViewName="";
            TextColumnName="";
            TagColumName="";
            ParentColumnName="";
            RootCaption="";
            FunctionID = "CW_CashChargeList";
            base.Init();
            LoadData();
        }

        private void SetColumnCaption()
        {
            // Every name looked up below must exist as a grid column, since the string indexer
            // returns null for an unknown name.
            if (xfDataGridView.Columns.Count>0)
            {
                xfDataGridView.Columns["CashID"].HeaderText="单号";
                xfDataGridView.Columns["BillTime"].HeaderText="开单日期";
                xfDataGridView.Columns["UserName"].HeaderText="业务员";
                xfDataGridView.Columns["DeptName"].HeaderText="部门";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Summary"].HeaderText="摘要";
                xfDataGridView.Columns["Remark"].HeaderText="附加说明";
                xfDataGridView.Columns["DoBillUserName"].HeaderText="制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText="制单日期";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // With FormatNumberMoney at 2, the format is "N2", so 1234.5 shows as 1,234.50 in
                // an en-US culture.
                xfDataGridView.Columns["金额"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumberMoney);
                // The hidden columns hold keys and the bill maker's ID, which back the display
                // columns named above.
                xfDataGridView.Columns["InCashID"].Visible=false;
                xfDataGridView.Columns["InUserID"].Visible=false;
                xfDataGridView.Columns["InDeptID"].Visible=false;
                xfDataGridView.Columns["DoBillUser"].Visible=false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Old rows are cleared before CW_CashChargeControl fills the same table for
            // base.FilterCondition and base.InCossCompanyID.
            this.dsList.Tables[0].Clear();
            MELVIMEX.CW.View.Control.CW_CashChargeControl.LoadData(base.FilterCondition, this.dsList, base.InCossCompanyID);
            base.ListDataSource=this.dsList.Tables[0];
        }
        public override void New(int inObjectIDValue)
        {
            // MainEdit is set on every call, before base.New or base.Open uses it as the editor.
            MainEdit=CW_CashChargeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit=CW_CashChargeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base deletion runs first, and then the control deletes the same list of bills.
            base.DeleteBill(deleteBills);
            MELVIMEX.CW.View.Control.CW_CashChargeControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // Each condition from GetFilter ends in " and ", so filter supplies the last term. For
            // example, state value 2 and number text A1 give " RatifyState = 2  and  CashID like
            // '%A1%'  and " followed by filter.
            base.FilterData(GetFilter()+filter);
            LoadData();
        }

        private string GetFilter()
        {
            string result="";
            // Index 0 of the state combo adds no state condition.
            if(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex>0)
            {
                result+=string.Format(" RatifyState = {0} ",SolveZa.QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if(result.Length>1)result+=" and ";
            }
            if(this.xfTxtBoxCashID.Text!=null && !this.xfTxtBoxCashID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled, so O'1 becomes O''1, and the like pattern matches
                // that text anywhere in CashID.
                result+=string.Format(" CashID like '%{0}%' ",this.xfTxtBoxCashID.Text.ToString().Replace("'","''"));
                if(result.Length>1)result+=" and ";
            }
            // A key of 0 means no user is chosen, so no user condition is added.
            if(this.xfTxtBtnUser.Key!=0)
            {
                result+=string.Format(" CW_CashCharge.InUserID = '{0}' ",this.xfTxtBtnUser.Key);
                if(result.Length>1)result+=" and ";
            }
            if(this.xfComBoxTreInDeptID.Key!=0)
            {
                // Filters by the department's key.
                result+=string.Format(" CW_CashCharge.InDeptID = {0} ",this.xfComBoxTreInDeptID.Key);
                if(result.Length>1)result+=" and ";
            }
            if(this.xfChbIsWithTime.Checked)
            {
                // The picker values are written as yyyyMMdd, whatever the culture, and
                // both ends are passed through dbo.FormatDate on the server, so the range compares
                // formatted dates and includes both end days.
                result+=string.Format(" dbo.FormatDate(BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if(result.Length>1)result+=" and ";
            }
            return result;
        }

        #region 业务员自定义函数
        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            // When a department is chosen, the dialog lists only users whose InDeptID is among the
            // IDs that GetAllInDeptID collects for that department.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                MELVIMEX.BaseInfo.Logic.Base_DeptManager manager = new MELVIMEX.BaseInfo.Logic.Base_DeptManager();
                System.Text.StringBuilder strB = new System.Text.StringBuilder();
                strB = manager.GetAllInDeptID(strB, this.xfComBoxTreInDeptID.Key);
                // The builder's last character is dropped before the IDs go inside in (...).
                strB.Remove(strB.Length - 1, 1);
                frm.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", strB.ToString());
                frm.IsHide = true;
            }

            frm.IsCanMultiSelect = false;
            frm.Init();
            // The handler is attached before ShowDialog, so the pick is received while the dialog
            // is open.
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            frm.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // Only the first row is read, since multi-select is off, and a null or empty result
            // leaves both keys unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnUser.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InUserID"]);
                this.xfComBoxTreInDeptID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InDeptID"]);
            }
        }
        #endregion
    }
}
