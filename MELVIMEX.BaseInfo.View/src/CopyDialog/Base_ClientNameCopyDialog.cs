/*
 * Shows client records for lookup and narrows them with the search fields above the grid. Init
 * hands the base class the client-class tree settings and the client keys, then calls LoadData,
 * which empties dsList and refills it through Base_ClientControl for the user's company.
 * FilterData joins the criteria from GetFilter with the caller's filter text, passes them to the
 * base FilterData and reloads. GetFilter turns region picks into IN lists through GetAllRegionID,
 * which walks the region tree recursively. When the form loads, SetColumnCaption gives the grid
 * its column captions and hides the key columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    /// <summary>
    /// 客户资料
    /// </summary>
    public partial class Base_ClientNameCopyDialog : CopyMulitDataBase
    {
        public Base_ClientNameCopyDialog()
        {
            InitializeComponent();
            
        }   

        /// <summary>
        /// 窗体的加载事件
        /// </summary>
        private void Base_ClientCopyDialog_Load(object sender, EventArgs e)
        {
            // Captions are applied only at Load; if the grid has no columns yet, SetColumnCaption
            // changes nothing.
            SetColumnCaption();
            
           
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void Init()
        {
            base.Init();

            // These values configure the base class: the client key and table, the function ID,
            // and the tree source Base_CliClass with its text, tag and parent columns.
            InObjectIDName = "InClientID";
            MainObjectName = "Base_Client";
            FunctionID = "Base_ClientView";
            TableOrViewName = "Base_CliClass";
            TextColumnName = "CliClassName";
            TagColumName = "InCliClassID";
            ParentColumnName = "ParentCliClassID";
            RootCaption = "企业类型";
            // A single space is the filter in force for the first LoadData below.
            FilterCondition = " ";
            LoadData();




        }

        /// <summary>
        /// Created on first use in GetAllRegionID and reused by its recursive calls and by later
        /// searches.
        /// </summary>
        private Base_RegionManager _Base_RegionManager = null;

        public override void LoadData()
        {
            base.LoadData();
            // dsList.Tables[0] is the dtList table from the designer; its old rows are removed so
            // each load shows only the new result.
            dsList.Tables[0].Clear();
            Base_ClientControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            // The grid source is reassigned after each refill.
            ListDataSource = dsList.Tables[0];

        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }



        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are looked up by name, so this block runs only once the bound table has
            // produced columns.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["ClientID"].HeaderText = "客户编号";
                this.xfDataGridView.Columns["ClientShortName"].HeaderText = "客户简称";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                this.xfDataGridView.Columns["RegionName"].HeaderText = "客户经销区域";
                this.xfDataGridView.Columns["AddressRegionName"].HeaderText = "客户所在地区";
                this.xfDataGridView.Columns["SaleUser"].HeaderText = "业务员";
                this.xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                this.xfDataGridView.Columns["Bank"].HeaderText = "银行";
                this.xfDataGridView.Columns["BanKNo"].HeaderText = "银行账号";
                this.xfDataGridView.Columns["TaxNo"].HeaderText = "税号";
                this.xfDataGridView.Columns["Address"].HeaderText = "地址";
                this.xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                this.xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                this.xfDataGridView.Columns["Balance"].HeaderText = "付款余额";
                this.xfDataGridView.Columns["NeedPayMoney"].HeaderText = "客户所欠款";
                this.xfDataGridView.Columns["CreditabilityName"].HeaderText = "信用额度";
                this.xfDataGridView.Columns["CreditLine"].HeaderText = "信用额度值";
                this.xfDataGridView.Columns["CooperateStateName"].HeaderText = "合作状态";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单员";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["DeliveryTermsName"].HeaderText = "交货方式";
                this.xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                this.xfDataGridView.Columns["PaymentMethodName"].HeaderText = "收款途径";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "公司";
                

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // The internal ID columns are hidden, while their name columns above keep visible
                // captions.
                this.xfDataGridView.Columns["CreditRatings"].Visible = false;
                this.xfDataGridView.Columns["InClientID"].Visible = false;
                this.xfDataGridView.Columns["InRegionID"].Visible = false;
                this.xfDataGridView.Columns["AddressInRegionID"].Visible = false;
                this.xfDataGridView.Columns["InCliClassID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
            }
        }


        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter puts " and " after every clause it writes, so the caller's filter attaches
            // directly. For example, client ID "A1" and filter "x=1" give " ClientID like '%A1%'
            // and x=1"; with all fields empty, only the caller's filter is passed on.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }


        /// <summary>
        /// Builds one clause for each search field that has a value. Text fields become LIKE
        /// substring matches, region pickers become IN lists over a region and its descendants, and
        /// the two state pickers become equality tests on their Key.
        /// </summary>
        private string  GetFilter(){
            string reString = "";
            if (this.xfTxtBoxClientID.Text!=null&&!this.xfTxtBoxClientID.Text.ToString().Equals(""))
            {

                // Single quotes are doubled so the text stays inside the SQL literal, e.g. O'Neil
                // becomes '%O''Neil%'.
                reString += string.Format(" ClientID like '%{0}%' ", this.xfTxtBoxClientID.Text.ToString().Replace("'", "''"));
                // Right after a clause is appended the length is always over 1, so " and " always
                // follows.
                if (reString.Length > 1) reString += " and ";
            }

            if (this.xfTxtBoxClientName.Text!=null&&!this.xfTxtBoxClientName.Text.ToString().Equals(""))
            {

                reString += string.Format(" ClientName like '%{0}%' ", this.xfTxtBoxClientName.Text.ToString().Replace("'", "''"));
                if (reString.Length > 1) reString += " and ";
            }
            if (this.xfTxtBoxContacter.Text!=null&&!this.xfTxtBoxContacter.Text.ToString().Equals(""))
            {

                reString += string.Format(" Contacter like '%{0}%' ", this.xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (reString.Length > 1) reString += " and ";
            }
            if (this.xfTxtBoxTelephone.Text!=null&&!this.xfTxtBoxTelephone.Text.ToString().Equals(""))
            {

                reString += string.Format(" phone like '%{0}%' ", this.xfTxtBoxTelephone.Text.ToString().Replace("'", "''"));
                if (reString.Length > 1) reString += " and ";
            }
            if (this.xfTxtBoxMobile.Text!=null&&!this.xfTxtBoxMobile.Text.ToString().Equals(""))
            {

                reString += string.Format(" Mobile like '%{0}%' ", this.xfTxtBoxMobile.Text.ToString().Replace("'", "''"));
                if (reString.Length > 1) reString += " and ";
            }
            // The picker's text decides whether to filter, but its Key supplies the root region.
            if (this.xfComBoxTreInRegionID.Text!=null&&!this.xfComBoxTreInRegionID.Text.ToString().Equals(""))
            {
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                stb.Append("(");
                stb = GetAllRegionID(stb, xfComBoxTreInRegionID.Key);
                // GetAllRegionID leaves a comma after every ID; the last one is cut before
                // closing. Region 5 with leaf children 7 and 8 gives "(5,7,8," and then "(5,7,8)".
                stb.Remove(stb.Length-1,1);
                stb.Append(")");
                reString += string.Format(" Base_Client.inRegionID in {0} ", stb.ToString());
                if (reString.Length > 1) reString += " and ";
            }
            if (this.xfCmbAddressRegionName.Text!=null&&!this.xfCmbAddressRegionName.Text.ToString().Equals(""))
            {
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                stb.Append("(");
                stb = GetAllRegionID(stb, xfCmbAddressRegionName.Key);
                stb.Remove(stb.Length - 1, 1);
                stb.Append(")");
                reString += string.Format(" AddressInRegionID in {0} ", stb.ToString());
                if (reString.Length > 1) reString += " and ";
            }
            // A Key of 0, the designer default, is treated as no selection.
            if (this.xfCmboBoxTreCooperateStateID.Key != 0)
            {

                reString += string.Format(" Base_Client.CooperateState = {0} ", this.xfCmboBoxTreCooperateStateID.Key);
                if (reString.Length > 1) reString += " and ";
            }
            if (this.xfCmbTreCreditability .Key != 0)
            {

                reString += string.Format(" Base_Client.CreditRatings = {0} ", this.xfCmbTreCreditability .Key);
                if (reString.Length > 1) reString += " and ";
            }
            return reString;


        }

        /// <summary>
        /// Appends parentRegionID and then every descendant in depth-first order, each followed by
        /// a comma, to the builder it is given, and returns that builder. A null builder is
        /// replaced by a new one.
        /// </summary>
        public System.Text.StringBuilder GetAllRegionID(System.Text.StringBuilder sbRegionID, int parentRegionID)
        {
            if (_Base_RegionManager == null)
            {
                _Base_RegionManager = new MELVIMEX.BaseInfo.Logic.Base_RegionManager();
            }
            if (sbRegionID == null)
            {
                sbRegionID = new System.Text.StringBuilder();
            }
            // Children are fetched here for the parent and fetched again below for each child to
            // test whether it has children, so each region with children is queried twice.
            DataTable dtRegion = _Base_RegionManager.GetAllChild(parentRegionID);
            sbRegionID.Append(parentRegionID + ",");
            if (dtRegion.Rows.Count > 0)
            {
                foreach (DataRow drRegion in dtRegion.Rows)
                {
                    // A child that has no children of its own is appended directly. A child that
                    // has children is handled by recursion, and that recursive call appends the
                    // child itself with its first Append. Either way every child is added exactly
                    // once.
                    DataTable dtTemp = _Base_RegionManager.GetAllChild(MELVIMEX.SolveZa.QConvert.ToInt32(drRegion["InRegionID"]));
                    if (dtTemp.Rows.Count == 0)
                    {
                        sbRegionID.Append(drRegion["InRegionID"].ToString() + ",");
                    }else
                    {
                        GetAllRegionID(sbRegionID, MELVIMEX.SolveZa.QConvert.ToInt32(drRegion["InRegionID"]));
                    }
                }
            }

            // The same builder flows through all recursive calls, so callers may use either the
            // return value or their own reference.
            return sbRegionID;
        }



    }
}
