/*
 * A client-picking dialog built on CopyOneMainAndMulitSubDataBase. Init sets the base class's
 * table names and the enterprise-type tree settings, then calls LoadData. LoadData fills the
 * single table of dsList through Base_ClientControl and hands that table to the base class as
 * ListDataSource. FilterData puts the search-panel criteria from GetFilter in front of the
 * caller's filter and reloads. GetFilter turns a chosen region into an ID list through the
 * recursive GetAllRegionID. The sale-user button opens a single-select user dialog, and the first
 * selected row becomes that button's Key.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Text;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_ClientCopyDialog : CopyOneMainAndMulitSubDataBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_ClientCopyDialog()
        {
            InitializeComponent();
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// Captions are applied on Load, so they only take effect if the grids already have columns
        /// by then; the guards inside SetColumnCaption skip the work otherwise.
        /// </summary>
        private void Base_ClientCopyDialog_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion

        #region 重写CopyOneMainAndMulitSubDataBase类的方法
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // base.Init runs before these properties are set, and LoadData runs last because it
            // reads FilterCondition and depends on the configuration above.
            base.Init();
            InObjectIDName = "InClientID";
            MainObjectName = "Base_Client";
            FunctionID = "Base_ClientView";
            this.TableOrViewName = "Base_CliClass";
            this.TextColumnName = "CliClassName";
            this.TagColumName = "InCliClassID";
            this.ParentColumnName = "ParentCliClassID";
            this.RootCaption = ("企业类型");
            SubObjectName = "Base_ClientDtl";
            this.FilterCondition = " ";
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // Emptying the rows of dsList's only table (dtList) means each reload starts from an
            // empty table before Base_ClientControl fills it.
            dsList.Tables[0].Clear();
            Base_ClientControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            // ListDataSource is assigned before base.LoadData so the base class works on the
            // freshly loaded table.
            ListDataSource = dsList.Tables[0];
            base.LoadData();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="inObjectIDValue">查询值</param>
        public override void Select(ArrayList inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        /// <summary>
        /// 设置单据列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Every column name used below is looked up by name, so each one must exist in the
            // loaded client data once the grid has any columns.
            if (xfDataGridView.Columns.Count > 0)
            {
				this.xfDataGridView.Columns["ClientID"].HeaderText="客户编号";
				this.xfDataGridView.Columns["ClientShortName"].HeaderText="客户简称";
				this.xfDataGridView.Columns["ClientName"].HeaderText="客户名称";
				this.xfDataGridView.Columns["Corporate"].HeaderText="法人代表";
				this.xfDataGridView.Columns["RegionName"].HeaderText="经销区域";
				this.xfDataGridView.Columns["AddressRegionName"].HeaderText="所在地区";
				this.xfDataGridView.Columns["SaleUser"].HeaderText="业务员";
				this.xfDataGridView.Columns["CliClassName"].HeaderText="企业类型";
				this.xfDataGridView.Columns["Bank"].HeaderText="银行";
				this.xfDataGridView.Columns["BanKNo"].HeaderText="银行账号";
				this.xfDataGridView.Columns["TaxNo"].HeaderText="税号";
				this.xfDataGridView.Columns["Address"].HeaderText="地址";
				this.xfDataGridView.Columns["PostCode"].HeaderText="邮政编码";
				this.xfDataGridView.Columns["WebSite"].HeaderText="网址";
				this.xfDataGridView.Columns["Balance"].HeaderText="付款余额";
				this.xfDataGridView.Columns["NeedPayMoney"].HeaderText="客户所欠款";
				this.xfDataGridView.Columns["CreditabilityName"].HeaderText="信用额度";
				this.xfDataGridView.Columns["CreditLine"].HeaderText="信用额度值";
				this.xfDataGridView.Columns["CooperateStateName"].HeaderText="合作状态";
				this.xfDataGridView.Columns["DoBillUserName"].HeaderText="制单员";
				this.xfDataGridView.Columns["DoBillDate"].HeaderText="制单日期";
				this.xfDataGridView.Columns["Remark"].HeaderText="备注";
				this.xfDataGridView.Columns["TransportName"].HeaderText="运输方式";
				this.xfDataGridView.Columns["POClearName"].HeaderText="结算期限";
				this.xfDataGridView.Columns["DeliveryTermsName"].HeaderText="交货方式";
				this.xfDataGridView.Columns["PaymentName"].HeaderText="结算方式";
				this.xfDataGridView.Columns["PaymentMethodName"].HeaderText="收款途径";
				this.xfDataGridView.Columns["FreightName"].HeaderText="物流公司";
				this.xfDataGridView.Columns["CompanyName"].HeaderText="公司";
 
                // The custom column definitions and the grid style are applied after the captions
                // and before the ID and helper columns are hidden.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                xfDataGridView.SetDGColumnsStyle();
				this.xfDataGridView.Columns["CreditRatings"].Visible  =  false;
				this.xfDataGridView.Columns["InClientID"].Visible  =  false;
				this.xfDataGridView.Columns["InRegionID"].Visible  =  false;
				this.xfDataGridView.Columns["AddressInRegionID"].Visible  =  false;
				this.xfDataGridView.Columns["InCliClassID"].Visible  =  false;
				this.xfDataGridView.Columns["DoBillUser"].Visible  =  false;   
				this.xfDataGridView.Columns["InTransportID"].Visible  =  false;
				this.xfDataGridView.Columns["InPOClearID"].Visible  =  false;
				this.xfDataGridView.Columns["InDeliveryTermsID"].Visible  =  false;
				this.xfDataGridView.Columns["InPaymentID"].Visible  =  false;
				this.xfDataGridView.Columns["InPaymentMethodID"].Visible  =  false;
				this.xfDataGridView.Columns["InFreightID"].Visible  =  false;
            }            

            ////以下是从表数据列标题设置
            if (xfDataGridViewDtl.Columns.Count > 1)
            {
                // The detail grid is only set up when it has more than one column; Contacter is
                // frozen so it stays visible while the grid scrolls sideways.
                xfDataGridViewDtl.Columns["Contacter"].Frozen = true;
                xfDataGridViewDtl.Columns["Job"].HeaderText = "职位";
                xfDataGridViewDtl.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridViewDtl.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridViewDtl.Columns["Mobile"].HeaderText = "移动电话";
                xfDataGridViewDtl.Columns["SAddress"].HeaderText = "地址";
                xfDataGridViewDtl.Columns["Email"].HeaderText = "Email";
                xfDataGridViewDtl.Columns["MSN"].HeaderText = "MSN";
                xfDataGridViewDtl.Columns["Skype"].HeaderText = "Skype";
                xfDataGridViewDtl.Columns["QQ"].HeaderText = "QQ";
                xfDataGridViewDtl.Columns["Fax"].HeaderText = "传真";
                xfDataGridViewDtl.Columns["Sex"].HeaderText = "性别";
                xfDataGridViewDtl.Columns["Dr"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InClientID"].Visible = false; 
            }
        }
        #endregion

        #region 窗体事件

        private void xfTxtBtnSaleUser_ButtonClick(object sender, EventArgs e)
        {
            // The user dialog is limited to a single selection and initialised before the
            // completion handler is attached; ShowDialog blocks until the dialog closes.
            Base_UserCopyDialog MyDialog = new Base_UserCopyDialog();
            MyDialog.IsCanMultiSelect = false;
            MyDialog.Init();
            MyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            MyDialog.ShowDialog();
        }

        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the first selected row is used, and its InUserID becomes the key that GetFilter
            // later matches against SaleUser.
            xfTxtBtnSaleUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
        #endregion

        #region 重载函数

        /// <summary>
        /// 数据过滤
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // Every clause from GetFilter ends in " and ", so the caller's filter completes the
            // expression. For example, ClientID "A1" plus Mobile "139" gives " ClientID like
            // '%A1%'  and  Mobile like '%139%'  and " followed by filter. With no criteria, only
            // filter is passed on.
            base.FilterData(GetFilter() + filter);
            LoadData();

        }

        /// <summary>
        /// 获得过滤条件
        /// </summary>
        /// <returns>过滤条件</returns>
        private string GetFilter()
        {
            string filter = "";
            if (xfTxtBoxClientID.Text != null && !xfTxtBoxClientID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the quoted LIKE
                // pattern; O'Neil becomes O''Neil.
                filter += string.Format(" ClientID like '%{0}%' ", xfTxtBoxClientID.Text.ToString().Replace("'", "''"));
                // filter is never shorter than two characters after the append, so " and " is
                // always added here and in each branch below.
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxClientName.Text != null && !xfTxtBoxClientName.Text.ToString().Equals(""))
            {
                filter += string.Format(" ClientName like '%{0}%' ", xfTxtBoxClientName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxContacter.Text != null && !xfTxtBoxContacter.Text.ToString().Equals(""))
            {
                filter += string.Format(" Contacter like '%{0}%' ", xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxTelephone.Text != null && !xfTxtBoxTelephone.Text.ToString().Equals(""))
            {
                filter += string.Format(" phone like '%{0}%' ", xfTxtBoxTelephone.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxMobile.Text != null && !xfTxtBoxMobile.Text.ToString().Equals(""))
            {
                filter += string.Format(" Mobile like '%{0}%' ", xfTxtBoxMobile.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // The enterprise type counts as selected when Key is non-zero, but the match is made
            // on the displayed name with LIKE.
            if (xfComBoxTreInCliClassID.Key != 0)
            {
                filter += string.Format(" CliClassName like '%{0}%' ", xfComBoxTreInCliClassID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // The region is tested by its text, but the ID list is built from Key. With Key 5, if
            // GetAllChild(5) yields 6 (no children) and 7 (with child 8), the builder grows
            // "(5,6,7,8,", and the trailing comma is replaced to give "(5,6,7,8)".
            if (xfCmbAddressRegionName.Text != null && !xfCmbAddressRegionName.Text.ToString().Equals(""))
            {
                StringBuilder str = new StringBuilder();
                str.Append("(");
                str = GetAllRegionID(str, xfCmbAddressRegionName.Key);
                // GetAllRegionID always appends at least "parent,", so there is always a trailing
                // comma here to drop.
                str.Remove(str.Length -1, 1);
                str.Append(")");
                filter += string.Format(" AddressInRegionID in {0} ", str.ToString());
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBtnSaleUser.Key != 0)
            {
                // SaleUser is compared with the numeric user key written as a quoted string.
                filter += string.Format(" SaleUser = '{0}' ", xfTxtBtnSaleUser.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (xfCmbTreCreditability.Key != 0)
            {
                // The column is qualified with Base_Client here, while every other clause uses a
                // bare column name.
                filter += string.Format(" Base_Client.CreditRatings = {0} ", xfCmbTreCreditability.Key);
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }

        /// <summary>
        /// 递归查询所有的地区ID
        /// </summary>
        /// <param name="sbRegionID">地区ID列表</param>
        /// <param name="parentRegionID">上级地区ID</param>
        public StringBuilder GetAllRegionID(StringBuilder sbRegionID, int parentRegionID)
        {
            // A new Base_RegionManager is created on every call, including each recursive call.
            Base_RegionManager objRegion = new Base_RegionManager();
            // A null builder is replaced with a new one, so callers can start the recursion
            // without creating one.
            if (sbRegionID == null)
            {
                sbRegionID = new StringBuilder();
            }
            DataTable dtRegion = objRegion.GetAllChild(parentRegionID);
            // The parent ID is appended before its children. A child with children is appended by
            // its own recursive call at this line, and a leaf child is appended inside the loop.
            sbRegionID.Append(parentRegionID + ",");
            if (dtRegion.Rows.Count > 0)
            {
                DataTable objRegion1;
                foreach (DataRow dr in dtRegion.Rows)
                {
                    // Every child is queried once here to decide between leaf and branch; a branch
                    // is queried again when the recursive call repeats GetAllChild for it.
                    objRegion1 = objRegion.GetAllChild(QConvert.ToInt32(dr["InRegionID"]));
                    if (objRegion1.Rows.Count == 0)
                    {
                        sbRegionID.Append(dr["InRegionID"].ToString() + ",");
                    }
                    else
                    {
                        GetAllRegionID(sbRegionID, QConvert.ToInt32(dr["InRegionID"]));
                    }
                }
            }
            return sbRegionID;
        }
        #endregion
    }
}
