using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.CK.View.CopyDialog
{
    public class CK_StorageInBillCopyDialog : MELVIMEX.UI.Win.Common.CopyOneMainAndMulitSubDataBase
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CK_StorageInBillCopyDialog()
        {
            InitializeComponent();
        }

        private void CK_StorageInBillCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.InObjectIDName = "InStorageInBillID";
            base.MainObjectName = "CK_StorageInBill";
            base.TableOrViewName = "";
            base.TextColumnName = "BillTypeName";
            base.TagColumName = "InBillTypeID";
            base.ParentColumnName = "ParentBillTypeID";
            base.RootCaption = "单据类型";
            base.SubObjectName = "CK_StorageInBillDtl";
            base.Init();
            base.FilterCondition = MELVIMEX.SolveZa.SysParameter.FilterCondition.Replace("DoBillDate", base.MainObjectName + ".DoBillDate");

            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager manager = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            string str = " and  inBillTypeID  not in (54) ";
            DataTable billTypeTable = manager.GetBase_BillType("CK_StorageInBillView", str);

            TreeNode root = new TreeNode();
            root.Text = "单据类型";
            root.Tag = 0;
            foreach (DataRow row in billTypeTable.Rows)
            {
                TreeNode tn = new TreeNode();
                tn.Text = row["ObjectName"].ToString();
                tn.Tag = row["InObjectID"].ToString();
                root.Nodes.Add(tn);
            }
            this.xfTreeView.Nodes.Add(root);
            this.xfTreeView.ExpandAll();

            DataRow rowTemp = billTypeTable.NewRow();
            rowTemp[0] = 0;
            rowTemp[2] = "--全部--";
            billTypeTable.Rows.InsertAt(rowTemp, 0);
            this.xfComBoxBillTypeID.DataSource = billTypeTable;
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";
            this.xfComBoxBillTypeID.SelectedIndex = 0;
            LoadData();
        }

        public override void LoadData()
        {
            dsList.Tables[0].Clear();
            if (base.FilterCondition.EndsWith("  and "))
                base.FilterCondition = base.FilterCondition.Substring(0, base.FilterCondition.Length - 5);
            else if (base.FilterCondition.EndsWith("and ") || base.FilterCondition.EndsWith(" and"))
                base.FilterCondition = base.FilterCondition.Substring(0, base.FilterCondition.Length - 4);

            if (base.FilterCondition == "")
            {
                base.FilterCondition = "  1=1 ";
            }            
            MELVIMEX.CK.View.Control.CK_StorageInBillControl.LoadData(base.FilterCondition + " and  CK_StorageInBill.RatifyState=3 "
                +" and  InStorageInBillID in (select InStorageInBillID from CK_StorageInBillDtl Where isnull(BaseQuantity,0)-isnull(OutQuantity,0)>0)  ", dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            base.ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].Width = 70;
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["CompanyName"].HeaderText = "企业名称";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["PoClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["DoPlace"].HeaderText = "地点";
                xfDataGridView.Columns["DoTime"].HeaderText = "时间";
                xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["Fax"].HeaderText = "传真";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["虚拟付款金额"].Visible = false; 

                
                //自定义设置显示的列
                UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);
                UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();   
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);   
                UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_StorageInBillView", null);
                this.xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["SaleUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["InPoClearID"].Visible = false;
            }

            if (this.xfDataGridViewDtl.Columns.Count > 1)
            {
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["PurchaseBatch"].HeaderText = "生产批次";
                xfDataGridViewDtl.Columns["ManuDate"].HeaderText = "生产日期";
                xfDataGridViewDtl.Columns["ValidityDate"].HeaderText = "有效期";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "完成数量";                
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";

                UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl); 

                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InStorageInBillID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillID"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                xfDataGridViewDtl.Columns["StorageInBillID"].Visible = false;
                if (xfDataGridViewDtl.Columns.Contains("Price"))
                    xfDataGridViewDtl.Columns["Price"].Visible = false;
            }
        }

        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            String filterCondition = "";
            if (this.xfTxtBoxStorageInBillID.Text != null && !this.xfTxtBoxStorageInBillID.Text.ToString().Equals(""))
            {
                filterCondition += string.Format(" StorageInBillID like '%{0}%' ", this.xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                if (filterCondition.Length > 1) filterCondition += " and ";
            }
            if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue) != 0)
            {
                filterCondition += string.Format(" CK_StorageInBill.InBillTypeID ='{0}' ", this.xfComBoxBillTypeID.SelectedValue.ToString().Replace("'", "''"));
                if (filterCondition.Length > 1) filterCondition += " and ";
            }
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                filterCondition += string.Format(" CK_StorageInBill.InCompanyID ='{0}' ", this.xfTxtBtnInCompanyID.Key);
                filterCondition += " and ";
            }
            if (!this.xfTxtBoxContacter.Text.Equals(""))
            {
                filterCondition += string.Format(" CK_StorageInBill.Contacter like '%{0}%' ", this.xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (filterCondition.Length > 1) filterCondition += " and ";
            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                filterCondition += string.Format(" v_Base_Dept.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (filterCondition.Length > 1) filterCondition += " and ";
            }
            if (this.xfTxtBtnSaleUser.Key != 0)
            {
                filterCondition += string.Format(" CK_StorageInBill.SaleUser ={0} ", this.xfTxtBtnSaleUser.Key);
                if (filterCondition.Length > 1) filterCondition += " and ";
            }

            if (this.xfChbIsWithTime.Checked)
            {
                filterCondition += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filterCondition.Length > 1) filterCondition += " and ";
            }
            return filterCondition;
        }
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            if (this.xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog();
                frm.Init();
                frm.SelectedDataComplete2 += new UI.Win.Common.SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
                frm.ShowDialog();
            }
            else
                if (this.xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
                {
                    MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierCopyDialog();
                    frm.Init();
                    frm.SelectedDataComplete2 += new UI.Win.Common.SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
                    frm.ShowDialog();
                }
                else
                    if (this.xfTxtBtnInCompanyID.ObjectName.Equals("FactoryCompanyName"))
                    {
                        MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyCopyDialog();
                        frm.Init();
                        frm.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
                        frm.ShowDialog();
                    }
        }

        void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length < 1) return;
            this.xfTxtBtnInCompanyID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            this.xfTxtBoxContacter.Text = MELVIMEX.SolveZa.QConvert.ToString(rowCopy[0]["Contacter"]);
        }

        void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length < 1) return;
            this.xfTxtBtnInCompanyID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InSupplierID"]);
            this.xfTxtBoxContacter.Text = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }

        void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null | rowSubCopy == null || rowSubCopy.Length < 1) return;
            this.xfTxtBtnInCompanyID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy["InClientID"]);
            this.xfTxtBoxContacter.Text = MELVIMEX.SolveZa.QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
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


        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInStorageInBillID = new System.Data.DataColumn();
            this.mainColStorageInBillID = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColSaleUser = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 156;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(156, 550);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 550);
            this.xfSplitContainer2.SplitterDistance = 98;
            // 
            // xfCheBoxDoBillDate
            // 
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(12, 7);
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
            // mainColInStorageInBillID
            // 
            this.mainColInStorageInBillID.ColumnName = "InStorageInBillID";
            this.mainColInStorageInBillID.DataType = typeof(int);
            // 
            // mainColStorageInBillID
            // 
            this.mainColStorageInBillID.ColumnName = "StorageInBillID";
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColSaleUser
            // 
            this.mainColSaleUser.ColumnName = "SaleUser";
            this.mainColSaleUser.DataType = typeof(int);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(290, 50);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(61, 21);
            this.xfLblInCompanyID.TabIndex = 37;
            this.xfLblInCompanyID.Text = "来往单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(626, 73);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBoxContacter.TabIndex = 40;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(575, 73);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(45, 21);
            this.xfLblCliContacter.TabIndex = 39;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(626, 50);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(169, 20);
            this.xfComBoxBillTypeID.TabIndex = 36;
            this.xfComBoxBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBillTypeID_SelectedIndexChanged);
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(559, 51);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(64, 19);
            this.xfLblInBillTypeID.TabIndex = 35;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(14, 31);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 65;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(29, 28);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 62;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(166, 27);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(85, 21);
            this.xfDaTimePicEnd.TabIndex = 63;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(83, 27);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 61;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(13, 51);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(67, 19);
            this.xfLblStorageInBillID.TabIndex = 59;
            this.xfLblStorageInBillID.Text = "单号";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(82, 50);
            this.xfTxtBoxStorageInBillID.MaxLength = 60;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 60;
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
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(353, 72);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(169, 22);
            this.xfComBoxTreInDeptID.TabIndex = 68;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(317, 74);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 19);
            this.xfLblInDeptID.TabIndex = 66;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(26, 74);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblSaleUser.TabIndex = 67;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(83, 73);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnSaleUser.TabIndex = 69;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(353, 50);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 38;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // CK_StorageInBillCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "CK_StorageInBillCopyDialog";
            this.Text = "入库开单";
            this.Load += new System.EventHandler(this.CK_StorageInBillCopyDialog_Load);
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

        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBoxContacter.Text = "";
            SetBindInCompanyID();
        }

        /// <summary>
        /// 设置XFButtonText的值
        /// </summary>
        private void SetBindInCompanyID()
        {
            if (this.xfComBoxBillTypeID.Text.Equals(""))
                return;

            if (this.xfComBoxBillTypeID.ValueMember.Equals(""))
                return;

            int tag = MELVIMEX.SolveZa.QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);
            if (tag == 15 || tag == 45)
            {
                this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
                this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            }
            else
                if (tag == 36)
                {
                    this.xfTxtBtnInCompanyID.FunctionName = "Base_FactoryCompanyView";
                    this.xfTxtBtnInCompanyID.InObjectIDName = "InFactoryCompanyID";
                    this.xfTxtBtnInCompanyID.ObjectIDName = "FactoryCompanyID";
                    this.xfTxtBtnInCompanyID.ObjectName = "FactoryCompanyName";
                    this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_FactoryCompany";
                }
                else
                {
                    xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                    xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                    xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                    xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                    xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
                }
        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInStorageInBillID;
        private System.Data.DataColumn mainColStorageInBillID;
        private System.Data.DataColumn mainColInBillTypeID;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColSaleUser;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
        private UI.Win.Controls.XFLable xfLblInCompanyID;
        private UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private UI.Win.Controls.XFLable xfLblCliContacter;
        private UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private UI.Win.Controls.XFLable xfLblInBillTypeID;
        public UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private UI.Win.Controls.XFLable xfLblSalesBillTime;
        private UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private UI.Win.Controls.XFLable xfLblStorageInBillID;
        private UI.Win.Controls.XFTextBox xfTxtBoxStorageInBillID;
        private UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private UI.Win.Controls.XFLable xfLblInDeptID;
        private UI.Win.Controls.XFLable xfLblSaleUser;
        private UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSaleUser;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
    }
}
