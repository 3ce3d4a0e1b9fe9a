/*
 * Supplier picker dialog built on the shared multi-select copy base. Init points the base's
 * left-hand tree at the region table. LoadData then fills dsList's first table through
 * Base_SupplierControl for the current company and hands it to the grid. FilterData puts clauses
 * built from the ID, name, region and enterprise-type boxes in front of the caller's filter, then
 * reloads. The region clause expands the chosen region into itself plus its nested subregions
 * through the recursive GetAllRegionID, and column captions and hidden ID columns are applied on
 * form Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    /// <summary>
    /// 描述：供应商资料选择框
    /// </summary>
    public class Base_SupplierNameCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {

        /// <summary>
        /// Designer component container; Dispose releases it along with the components registered
        /// in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 地区逻辑
        /// </summary>
        private Base_RegionManager _Base_RegionManager = null;
        /// <summary>
        /// The designer adds dtList as this DataSet's only table, so Tables[0] in LoadData is
        /// dtList.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private BindingSource bsList;
        public Base_SupplierNameCopyDialog()
        {
            InitializeComponent();
       
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so captions are set after Init has loaded data and
        /// the grid has columns.
        /// </summary>
        private void Base_SupplierCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Base setup runs first, then the tree and object settings are set, and LoadData comes
            // last so the query sees FilterCondition already set.
            base.Init();
            InObjectIDName = "InSupplierID";
            this.MainObjectName = "Base_Supplier";
            this.FunctionID = "Base_SupplierView";
            this.TableOrViewName = "Base_Region";
            this.TextColumnName = "RegionName";
            this.TagColumName = "InRegionID";
            this.ParentColumnName = "ParentRegionID";
            this.RootCaption = "地区";
            this.FilterCondition = "";
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps rows from an earlier query from piling up when LoadData fills
            // the same table again.
            this.dsList.Tables[0].Clear();
            MELVIMEX.BaseInfo.View.Control.Base_SupplierControl.LoadData(this.FilterCondition,dsList,MELVIMEX.SolveZa.UserInfo.InCompanyID );
            // The grid gets the refilled table as its list source each time, after it is filled.
            this.ListDataSource = dsList.Tables[0];
        }


       
        /// <summary>
        /// 选择转到转入对象的记录
        /// </summary>
        /// <param name="inObjectIDValue">转入对象ID值</param>
        public override void Select(int inObjectIDValue)
        {
 	         // No supplier-specific handling; selection is left entirely to the base dialog.
 	         base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are only touched when the grid has more than one column, which the bound
            // supplier table gives after loading.
            if (this.xfDataGridView.Columns.Count > 1)
            {

                this.xfDataGridView.Columns["SupplierName"].Frozen = true;
                // Frozen together with DisplayIndex 1 keeps the supplier name pinned near the left
                // while the other columns scroll.
                this.xfDataGridView.Columns["SupplierName"].DisplayIndex = 1;
                this.xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                this.xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                this.xfDataGridView.Columns["Corporate"].HeaderText = "法定代表人";
                this.xfDataGridView.Columns["RegionName"].HeaderText = "区域";
                this.xfDataGridView.Columns["Bank"].HeaderText = "开户银行";
                this.xfDataGridView.Columns["BankNo"].HeaderText = "银行账号";
                this.xfDataGridView.Columns["Address"].HeaderText = "地址";
                this.xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                this.xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                this.xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["TaxNo"].HeaderText = "税号";
                this.xfDataGridView.Columns["SaleUser"].HeaderText = "采购员";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.Columns["Balance"].HeaderText = "预付款余额";
                this.xfDataGridView.Columns["NeedPayMoney"].HeaderText = "所欠款";
                this.xfDataGridView.Columns["CreditabilityName"].HeaderText = "信用额度";
                this.xfDataGridView.Columns["CreditLine"].HeaderText = "信用额度值";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["DeliveryTermsName"].HeaderText = "交货方式";
                this.xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                this.xfDataGridView.Columns["PaymentMethodName"].HeaderText = "付款途径";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";


                // The shared column setup and style calls run before the hide step below.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
             
                // Hiding comes after the shared styling calls, so any visibility those calls set
                // for these ID columns is overridden here.
                this.xfDataGridView.Columns["InSupplierID"].Visible = false;
                this.xfDataGridView.Columns["InRegionID"].Visible = false;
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
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // Each clause from GetFilter ends in " and ", so the caller's filter appended after it
            // finishes the expression. LoadData then re-queries with FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }




        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns>过滤条件</returns>
        private string GetFilter()
        {
            //过滤条件
            string filter = "";

            // An empty box adds no clause, so only the criteria the user filled in narrow the
            // list.
            if (this.xfTxtBoxSupplierID.Text != null && !this.xfTxtBoxSupplierID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // The % on both sides makes this a contains match.
                filter += string.Format(" SupplierID like '%{0}%' ", this.xfTxtBoxSupplierID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxSupplierName.Text != null && !this.xfTxtBoxSupplierName.Text.ToString().Equals(""))
            {
                filter += string.Format(" SupplierName like '%{0}%' ", this.xfTxtBoxSupplierName.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }
            // Whether to filter is decided from the box's text, but the region ID passed on is the
            // box's Key.
            if (this.xfComBoxTreInRegionID.Text != null && !this.xfComBoxTreInRegionID.Text.ToString().Equals(""))
            {
                System.Text.StringBuilder sbRegionID = new System.Text.StringBuilder();
                sbRegionID.Append("(");
                sbRegionID = GetAllRegionID(sbRegionID, this.xfComBoxTreInRegionID.Key);
                // Drops the trailing comma GetAllRegionID leaves after the last ID. Example:
                // region 5 with a leaf child 7 and a child 8 that has child 9 builds "(5,7,8,9,"
                // and becomes "(5,7,8,9)".
                sbRegionID.Remove(sbRegionID.Length - 1, 1);
                sbRegionID.Append(")");
                filter += string.Format(" Base_Supplier.inRegionID in {0} ", sbRegionID.ToString());

                if (filter.Length > 1)
                    filter += " and ";
            }

            // Key 0 is the designer default and means no enterprise type chosen. The clause
            // matches on the shown type name rather than the key.
            if (xfComBoxTreInCliClassID.Key != 0)
            {
                filter += string.Format(" CliClassName like '%{0}%' ", xfComBoxTreInCliClassID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }

        /// <summary>
        /// 递归获取子地区ID顺序表
        /// </summary>
        /// <param name="sbRegionID">返回的字符串是(子地区ID,子地区ID,...,父地区ID,)</param>
        /// <param name="parentRegionID">父地区ID</param>
        /// <returns>返回的字符串是(子地区ID,子地区ID,...,父地区ID,)</returns>
        public StringBuilder GetAllRegionID(StringBuilder sbRegionID, int parentRegionID)
        {
            // The region manager is created on first use and reused across recursive calls and
            // later filters.
            if (_Base_RegionManager == null)
            {
                _Base_RegionManager = new MELVIMEX.BaseInfo.Logic.Base_RegionManager();
            }

            // A null builder is replaced, so callers may start with null and use the returned
            // builder.
            if (sbRegionID == null)
            {
                sbRegionID = new StringBuilder();
            }

            // Fetches the child rows of the given region. Each recursive call makes the same query
            // for its own region.
            DataTable dt = _Base_RegionManager.GetAllChild(parentRegionID);//这里返回的数据的地区ID都是子地区ID

            // The region passed in is always written before its children, so the order is parent,
            // then its subtree. Every ID is followed by a comma.
            sbRegionID.Append(parentRegionID + ",");//先加上父地区

            if (dt.Rows.Count > 0)
            {
                DataTable dtRegion;//判断是否有子地区

                //父地区下有几个子地区
                foreach (DataRow dr in dt.Rows)
                {
                    // Asking for each child's own children decides whether it is a leaf or needs a
                    // recursive call.
                    dtRegion = _Base_RegionManager.GetAllChild(SolveZa.QConvert.ToInt32(dr["InRegionID"]));

                    //子地区下没有子地区
                    if (dtRegion.Rows.Count == 0)
                    {
                        // A leaf child is written directly, since it has no subtree to expand.
                        sbRegionID.Append(dr["InRegionID"].ToString() + ",");
                    }
                    else //子地区下还有子地区，递归获取子地区的子地区
                    {
                        // The recursive call writes this child's ID itself as its parent, so it is
                        // not appended here as well. It shares the same builder, so nothing needs
                        // to be merged.
                        GetAllRegionID(sbRegionID, SolveZa.QConvert.ToInt32(dr["InRegionID"]));//递归
                    }
                }
            }

            return sbRegionID;
        }

        #region 界面控件属性

        private XFComboBoxTree xfComBoxTreInRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupplierID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupplierName;

        #endregion
        private XFLable xfLblInRegionID;
        private XFLable xfLblInCliClassID;
        /// <summary>
        /// Enterprise-type picker over Base_CliClass. Its Key stays 0 until the user chooses a
        /// type.
        /// </summary>
        private XFComboBoxTree xfComBoxTreInCliClassID;
        /// <summary>
        /// Supplier-name box tied to Base_Supplier's SupplierName. GetFilter reads only its Text.
        /// </summary>
        private UCSelectTextBox xfTxtBoxSupplierName;


        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSupplierID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSupplierName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCliClassID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInCliClassID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxSupplierName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();

            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 154;
            
            
            this.xfTreeView.Size = new System.Drawing.Size(154, 543);
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(8, 8);
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);

            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSupplierName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSupplierName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCliClassID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(634, 543);
            this.xfSplitContainer2.SplitterDistance = 83;

            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = true;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.PaleTurquoise;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(91, 56);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区资料";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(169, 22);
            this.xfComBoxTreInRegionID.TabIndex = 38;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfLblSupplierID
            // 
            this.xfLblSupplierID.Location = new System.Drawing.Point(22, 32);
            this.xfLblSupplierID.Name = "xfLblSupplierID";
            this.xfLblSupplierID.Size = new System.Drawing.Size(65, 17);
            this.xfLblSupplierID.TabIndex = 32;
            this.xfLblSupplierID.Text = "供应商编号";
            this.xfLblSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSupplierID
            // 
            this.xfTxtBoxSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSupplierID.Location = new System.Drawing.Point(91, 31);
            this.xfTxtBoxSupplierID.MaxLength = 60;
            this.xfTxtBoxSupplierID.Name = "xfTxtBoxSupplierID";
            this.xfTxtBoxSupplierID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxSupplierID.TabIndex = 31;
            // 
            // xfLblSupplierName
            // 
            this.xfLblSupplierName.Location = new System.Drawing.Point(319, 31);
            this.xfLblSupplierName.Name = "xfLblSupplierName";
            this.xfLblSupplierName.Size = new System.Drawing.Size(77, 20);
            this.xfLblSupplierName.TabIndex = 34;
            this.xfLblSupplierName.Text = "供应商名称";
            this.xfLblSupplierName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(48, 60);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(39, 14);
            this.xfLblInRegionID.TabIndex = 35;
            this.xfLblInRegionID.Text = "区域";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfLblInCliClassID
            //
            this.xfLblInCliClassID.Location = new System.Drawing.Point(342, 60);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new System.Drawing.Size(54, 13);
            this.xfLblInCliClassID.TabIndex = 75;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfComBoxTreInCliClassID
            //
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInCliClassID.ForeColor = System.Drawing.Color.White;
            this.xfComBoxTreInCliClassID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new System.Drawing.Point(399, 56);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInCliClassID.TabIndex = 74;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            // 
            // xfTxtBoxSupplierName
            // 
            this.xfTxtBoxSupplierName.AcceptsReturn = false;
            this.xfTxtBoxSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSupplierName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSupplierName.Location = new System.Drawing.Point(399, 30);
            this.xfTxtBoxSupplierName.Name = "xfTxtBoxSupplierName";
            this.xfTxtBoxSupplierName.SelectName = "SupplierName";
            this.xfTxtBoxSupplierName.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxSupplierName.TabIndex = 76;
            this.xfTxtBoxSupplierName.TableNameOrViewName = "Base_Supplier";
            // 
            // Base_SupplierCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Base_SupplierNameCopyDialog";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.Base_SupplierCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
