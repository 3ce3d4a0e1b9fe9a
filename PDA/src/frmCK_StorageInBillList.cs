/*
 * Lists the stock-in bills of one inbound category in a grid and lets the user create, open or
 * delete them. InBillTypeID must be set before LoadData runs. It selects the SQL filter and window
 * title, the column headers and widths, which editor form NewBill opens, and whether a packaging
 * choice is offered. LoadData builds the grid style first and then loads the rows. New, Delete and
 * DeleteAll reload the list after changes, and the barcode forms reload it again as they close.
 * View and Delete read cells by position, so they depend on the column order built in SetDGStyle.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace PDA
{
    public class frmCK_StorageInBillList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;

        public frmCK_StorageInBillList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // New is disabled up front when CanDirect is "False" and CommunicationWay is "有线".
            // LoadData may disable it as well, but nothing here enables it again.
            if (SysParameter.CanDirect.Equals("False") && SysParameter.CommunicationWay.Equals("有线"))
                this.menuItem_New.Enabled = false;
            // Makes the grid fill its panel, overriding the DockStyle.None set in
            // InitializeComponent.
            this.dataGrid1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// This must be set before LoadData is called. A value other than 6, 15, 45, 33, 53, 50, 36
        /// or 23 leaves the filter empty and the title unchanged.
        /// </summary>
        private int _inBillTypeID;
        public int InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        /// <summary>
        /// The table name must stay "CK_StorageInBill", because SetDGStyle maps the grid style by
        /// this name.
        /// </summary>
        private DataTable dtCK_StorageInBill = new DataTable("CK_StorageInBill");

        /// <summary>
        /// SetDGStyle runs while the table still has its initial name. LoadDataSource then gives
        /// the loaded table the same name, so the style's MappingName matches the bound data.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            SetDGStyle();
            LoadDataSource();
            // The permission check is keyed by this list's name. A false result disables New for
            // the life of the form.
            if (!PublicFuction.CanNewBill("CK_StorageInBillList"))
            {
                menuItem_New.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a WHERE clause and a title from InBillTypeID, loads the matching bills, binds
        /// them to the grid and shows the row count.
        /// </summary>
        private void LoadDataSource()
        {
            string strWhere = "";

            if (this.InBillTypeID == 6)
            {
                // Type 6 also lists bills of type 31 under the same title.
                strWhere = " where CK_StorageInBill.InBillTypeID in (6,31) ";
                this.Text = " 采购收货入库";
            }
            else if (this.InBillTypeID == 15)
            {
                strWhere = " where CK_StorageInBill.InBillTypeID =15 ";
                this.Text = " 销售退货入库";
            }
            else if (this.InBillTypeID == 45)
            {
                strWhere = " where CK_StorageInBill.InBillTypeID =45 ";
                this.Text = " 日常退还入库";
            }
            else if (this.InBillTypeID == 33)
            {
                // Type 33 is a catch-all. Besides the fixed types it includes any type in
                // Base_BillType that is not a system bill (IsSysBill 0 or null) and whose
                // FunctionID is 'CK_StorageInBillView'.
                strWhere = "  where CK_StorageInBill.InBillTypeID in (33,48,54,55,57,75) or (CK_StorageInBill.InBillTypeID in(select InBillTypeID from Base_BillType where (IsSysBill=0 or IsSysBill is null) and FunctionID='CK_StorageInBillView' )) ";
                this.Text = " 其它入库";
            }
            else if (this.InBillTypeID == 53)
            {
                strWhere = " where CK_StorageInBill.InBillTypeID  in(53)  ";
                this.Text = " 生产退料入库";
            }
            else if (this.InBillTypeID == 50)
            {
                strWhere = " where CK_StorageInBill.InBillTypeID  in(50)  ";
                this.Text = " 调拨入库";
            }
            else if (this.InBillTypeID == 36)
            {
                strWhere = " where CK_StorageInBill.InBillTypeID  in(36)  ";
                this.Text = " 委外生产入库";
            }
            else if (this.InBillTypeID == 23)
            {
                strWhere = " where CK_StorageInBill.InBillTypeID  in(23)  ";
                this.Text = " 生产入库";
            }
            // Each reload replaces the table object held in this field.
            dtCK_StorageInBill = CK_StorageInBill.GetCK_StorageInBillbyWhere(strWhere);
            // The name is reset because the grid style matches by table name, not by the table
            // object.
            dtCK_StorageInBill.TableName = "CK_StorageInBill";
            dataGrid1.DataSource = dtCK_StorageInBill;
            // For example, 12 loaded rows show as 总共12条记录.
            lblInfo.Text = "总共" + dtCK_StorageInBill.Rows.Count.ToString() + "条记录";
        }

        /// <summary>
        /// Builds one table style whose column order fixes the cell indexes that View and Delete
        /// read: 0 InStorageInBillID, 1 PKID, 2 StorageInBillID, 4 InBillTypeID, 13 RelBillID and
        /// 14 RatifyState. A width of 0 hides a column but keeps its index.
        /// </summary>
        private void SetDGStyle()
        {
            DataGridTableStyle dtsDispatchList = new DataGridTableStyle();
            dtsDispatchList.MappingName = dtCK_StorageInBill.TableName;
            DataGridColumnStyle textInStorageInBillID = new DataGridTextBoxColumn();
            textInStorageInBillID.MappingName = "InStorageInBillID";
            textInStorageInBillID.HeaderText = "系统编号";
            textInStorageInBillID.Width = 0;
            dtsDispatchList.GridColumnStyles.Add(textInStorageInBillID);

            DataGridColumnStyle textPKID = new DataGridTextBoxColumn();
            textPKID.MappingName = "PKID";
            textPKID.HeaderText = "GUID编号";
            textPKID.Width = 0;
            dtsDispatchList.GridColumnStyles.Add(textPKID);

            DataGridColumnStyle textStorageInBillID = new DataGridTextBoxColumn();
            textStorageInBillID.MappingName = "StorageInBillID";
            textStorageInBillID.HeaderText = "单据编号";
            textStorageInBillID.Width = 125;
            dtsDispatchList.GridColumnStyles.Add(textStorageInBillID);

            DataGridColumnStyle textStorageBillTime = new DataGridTextBoxColumn();
            textStorageBillTime.MappingName = "StorageBillTime";
            textStorageBillTime.HeaderText = "开单日期";
            textStorageBillTime.Width = 80;
            dtsDispatchList.GridColumnStyles.Add(textStorageBillTime);

            DataGridColumnStyle textInBillTypeID = new DataGridTextBoxColumn();
            textInBillTypeID.MappingName = "InBillTypeID";
            textInBillTypeID.Width = 0;
            dtsDispatchList.GridColumnStyles.Add(textInBillTypeID);

            DataGridColumnStyle textBillTypeName = new DataGridTextBoxColumn();
            textBillTypeName.MappingName = "BillTypeName";
            textBillTypeName.HeaderText = "单据类型";
            textBillTypeName.Width = 100;
            dtsDispatchList.GridColumnStyles.Add(textBillTypeName);

            DataGridColumnStyle textCompanyName = new DataGridTextBoxColumn();
            textCompanyName.MappingName = "CompanyName";
            // The company column is 200 wide with a header for the category. It is hidden with
            // width 0 for types 53, 50 and 23.
            if (this.InBillTypeID == 6)
            {
                textCompanyName.HeaderText = "供应商名称";
                textCompanyName.Width = 200;
            }
            else if (this.InBillTypeID == 15)
            {
                textCompanyName.HeaderText = "客户名称";
                textCompanyName.Width = 200;
            }
            else if (this.InBillTypeID == 45)
            {
                textCompanyName.HeaderText = "客户名称";
                textCompanyName.Width = 200;
            }
            else if (this.InBillTypeID == 33)
            {
                textCompanyName.HeaderText = "来往单位";
                textCompanyName.Width = 200;
            }
            else if (this.InBillTypeID == 53)
            {
                textCompanyName.HeaderText = "";
                textCompanyName.Width = 0;
            }
            else if (this.InBillTypeID == 50)
            {
                textCompanyName.HeaderText = "";
                textCompanyName.Width = 0;
            }
            else if (this.InBillTypeID == 36)
            {
                textCompanyName.HeaderText = "委外企业名称";
                textCompanyName.Width = 200;
            }
            else if (this.InBillTypeID == 23)
            {
                textCompanyName.HeaderText = "";
                textCompanyName.Width = 0;
            }
            dtsDispatchList.GridColumnStyles.Add(textCompanyName);

            DataGridColumnStyle textInContacterID = new DataGridTextBoxColumn();
            textInContacterID.MappingName = "InContacterID";
            textInContacterID.Width = 0;
            dtsDispatchList.GridColumnStyles.Add(textInContacterID);

            DataGridColumnStyle textContacter = new DataGridTextBoxColumn();
            textContacter.MappingName = "Contacter";
            textContacter.HeaderText = "联系人";
            // The contact columns are a quarter of the company width, so 200 gives 50. A hidden
            // company column (width 0) hides them too, which is why types 50 and 23 need no check
            // of their own here.
            textContacter.Width = textCompanyName.Width / 4;
            // Type 53 already gives width 0; this branch also clears the header text.
            if (this.InBillTypeID == 53)
            {
                textContacter.HeaderText = "";
                textContacter.Width = 0;
            }
            dtsDispatchList.GridColumnStyles.Add(textContacter);

            DataGridColumnStyle textPhone = new DataGridTextBoxColumn();
            textPhone.MappingName = "Phone";
            textPhone.HeaderText = "固定电话";
            textPhone.Width = textCompanyName.Width / 4;
            if (this.InBillTypeID == 53)
            {
                textPhone.HeaderText = "";
                textPhone.Width = 0;
            }
            dtsDispatchList.GridColumnStyles.Add(textPhone);

            DataGridColumnStyle textMobile = new DataGridTextBoxColumn();
            textMobile.MappingName = "Mobile";
            textMobile.HeaderText = "手机";
            textMobile.Width = textCompanyName.Width / 4;
            if (this.InBillTypeID == 53)
            {
                textMobile.HeaderText = "";
                textMobile.Width = 0;
            }
            dtsDispatchList.GridColumnStyles.Add(textMobile);

            DataGridColumnStyle textInFreightID = new DataGridTextBoxColumn();
            textInFreightID.MappingName = "InFreightID";
            textInFreightID.Width = 0;
            dtsDispatchList.GridColumnStyles.Add(textInFreightID);

            DataGridColumnStyle textFreightName = new DataGridTextBoxColumn();
            textFreightName.MappingName = "FreightName";
            textFreightName.HeaderText = "物流公司";
            textFreightName.Width = 200;
            // The freight column has a fixed width rather than one derived from the company
            // column. So it is hidden explicitly for types 53 and 23 and stays visible for type
            // 50.
            if (this.InBillTypeID == 53 || this.InBillTypeID == 23)
            {
                textFreightName.HeaderText = "";
                textFreightName.Width = 0;
            }
            dtsDispatchList.GridColumnStyles.Add(textFreightName);

            DataGridColumnStyle textRelBillID = new DataGridTextBoxColumn();
            textRelBillID.MappingName = "RelBillID";
            textRelBillID.HeaderText = "引用单号";
            textRelBillID.Width = 125;
            dtsDispatchList.GridColumnStyles.Add(textRelBillID);

            DataGridColumnStyle textRatifyState = new DataGridTextBoxColumn();
            textRatifyState.MappingName = "RatifyState";
            textRatifyState.HeaderText = "审核状态";
            textRatifyState.Width = 100;
            dtsDispatchList.GridColumnStyles.Add(textRatifyState);


            this.dataGrid1.TableStyles.Add(dtsDispatchList);

        }

        public override void New()
        {
            // The base New runs first, then the bill-creation flow.
            base.New();
            NewBill();
        }

        /// <summary>
        /// Creates a bill in two steps. First an editor form chosen by InBillTypeID opens. If it
        /// returns OK and the bill still passes IsCanCQ, a barcode form for the new bill follows.
        /// Any exception in the flow is shown in a message box and not rethrown.
        /// </summary>
        private void NewBill()
        {
            try
            {
                frmBaseFormView frmCK_StorageInBillView = null;
                if (this.InBillTypeID == 6)
                {
                    frmCK_StorageInBillView = new frmCG_PurchaseBillView();
                }
                else if (this.InBillTypeID == 15)
                {
                    frmCK_StorageInBillView = new frmXS_SalesBillBackView();
                }
                else if (this.InBillTypeID == 45)
                {
                    frmCK_StorageInBillView = new frmCK_DailyReceiveBackView();
                }
                else if (this.InBillTypeID == 33)
                {
                    frmCK_StorageInBillView = new frmCK_OtherStorageInBillView();
                }
                else if (this.InBillTypeID == 53)
                {
                    frmCK_StorageInBillView = new frmCK_TakeMaterialBackView();
                }
                else if (this.InBillTypeID == 50)
                {
                    // The transfer form gets InBillTypeID through its own type here, as well as
                    // through the base reference below.
                    frmCK_StorageInBillView = new frmCK_TransferView();
                    ((frmCK_TransferView)frmCK_StorageInBillView).InBillTypeID = this.InBillTypeID;
                }
                else if (this.InBillTypeID == 23)
                {
                    frmCK_StorageInBillView = new frmCK_SCStorageInBillView();
                }
                else if (this.InBillTypeID == 36)
                {
                    frmCK_StorageInBillView = new frmCK_ExtendWorkStorageBillInView();
                }

                // The editor receives the list's type and title before its Init runs.
                frmCK_StorageInBillView.InBillTypeID = this.InBillTypeID;
                frmCK_StorageInBillView.Text = this.Text;
                frmCK_StorageInBillView.Init();
                DialogResult result = frmCK_StorageInBillView.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // The new bill's InBillID is read from the editor after it closes with OK, and
                    // IsCanCQ may reject it in wireless mode.
                    if (IsCanCQ(frmCK_StorageInBillView.InBillID))
                    {
                        string strStorageType = "Default";
                        // The value stays "Default" unless the list is type 23 and the
                        // storage-type dialog returns OK. Cancelling that dialog therefore falls
                        // back to the plain barcode form.
                        if (InBillTypeID == 23)
                        {
                            frmCK_StorageInType frmCK_StorageInType = new frmCK_StorageInType();
                            DialogResult result1 = frmCK_StorageInType.ShowDialog();
                            if (result1 == DialogResult.OK)
                            {
                                strStorageType = frmCK_StorageInType.StorageType;
                            }
                        }

                        // Any value other than "Default" opens the packaging barcode form instead.
                        if (strStorageType.Equals("Default"))
                        {
                            frmCK_StorageInBillBarCode frmCK_StorageInBillBarCode = new frmCK_StorageInBillBarCode();
                            frmCK_StorageInBillBarCode.InStorageInBillID = frmCK_StorageInBillView.InBillID;
                            frmCK_StorageInBillBarCode.StorageInBillID = frmCK_StorageInBillView.BillID;
                            frmCK_StorageInBillBarCode.RelBillID = frmCK_StorageInBillView.RelBillID;
                            frmCK_StorageInBillBarCode.PKID = frmCK_StorageInBillView.PKID;
                            frmCK_StorageInBillBarCode.InBillTypeID = frmCK_StorageInBillView.InBillTypeID;
                            frmCK_StorageInBillBarCode.Text = this.Text;
                            // A new bill starts as "未申请审核"; View passes the row's actual
                            // RatifyState instead.
                            frmCK_StorageInBillBarCode.RatifyInfo = "未申请审核";
                            frmCK_StorageInBillBarCode.Init();
                            // Reloads the list when the barcode form closes, so the new bill shows
                            // up.
                            frmCK_StorageInBillBarCode.Closing += new System.ComponentModel.CancelEventHandler(_frmCK_StorageInBillBarCode_Closing);
                            frmCK_StorageInBillBarCode.ShowDialog();
                        }
                        else
                        {
                            frmCK_StorageInBillPackagingBarCode frmCK_StorageInBillPackagingBarCode = new frmCK_StorageInBillPackagingBarCode();
                            frmCK_StorageInBillPackagingBarCode.InStorageInBillID = frmCK_StorageInBillView.InBillID;
                            frmCK_StorageInBillPackagingBarCode.StorageInBillID = frmCK_StorageInBillView.BillID;
                            frmCK_StorageInBillPackagingBarCode.RelBillID = frmCK_StorageInBillView.RelBillID;
                            frmCK_StorageInBillPackagingBarCode.PKID = frmCK_StorageInBillView.PKID;
                            frmCK_StorageInBillPackagingBarCode.Text = this.Text;
                            frmCK_StorageInBillPackagingBarCode.RatifyInfo = "未申请审核";
                            frmCK_StorageInBillPackagingBarCode.Init();
                            frmCK_StorageInBillPackagingBarCode.Closing += new System.ComponentModel.CancelEventHandler(_frmCK_StorageInBillBarCode_Closing);
                            frmCK_StorageInBillPackagingBarCode.ShowDialog();
                        }
                    }
                }
                else
                {
                    // Any result other than OK reloads the list right away. The OK path reloads
                    // only through the barcode form's Closing handler.
                    LoadDataSource();
                }
            }
            catch (System.Exception er)
            {
                MessageBox.Show(er.Message);
            }

        }

        /// <summary>
        /// This Closing handler is shared by both barcode forms and attached each time one opens.
        /// It never sets Cancel, so closing goes ahead.
        /// </summary>
        private void _frmCK_StorageInBillBarCode_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadDataSource();
        }


        /// <summary>
        /// Deletes the bill in the current grid row after a Yes/No prompt. An empty list returns
        /// without a prompt.
        /// </summary>
        public override void Delete()
        {
            base.Delete();
            if (dtCK_StorageInBill.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            // Cell index 1 is the PKID column, so the key passed to DeleteStorageInBillID is the
            // row's GUID.
            string strStorageInBillID = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 1]);

            int Result = CK_StorageInBill.DeleteStorageInBillID(strStorageInBillID);
            // A positive return counts as success and triggers a reload. Zero or less only shows a
            // failure message.
            if (Result > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataSource();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }

        /// <summary>
        /// Deletes every loaded row, not only the selected one, after a single confirmation.
        /// </summary>
        public override void DeleteAll()
        {
            base.DeleteAll();
            if (dtCK_StorageInBill.Rows.Count <= 0)
                return;
            if (MessageBox.Show("确认要删除全部的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            // The return values are summed. Success is shown when at least one delete returned a
            // positive count, even if others returned 0.
            int Result = 0;
            foreach (DataRow dr in dtCK_StorageInBill.Rows)
            {
                Result += CK_StorageInBill.DeleteStorageInBillID(QConvert.ToString(dr["PKID"]));
            }

            if (Result > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataSource();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }

        /// <summary>
        /// Opens the barcode form for the current row, reading its fields by cell index as laid out
        /// in SetDGStyle.
        /// </summary>
        public override void View()
        {
            base.View();

            if (dtCK_StorageInBill.Rows.Count <= 0)
                return;
            // Cells 3 and 5 to 12 are display-only and are not read here.
            int strInStorageInBillID = QConvert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, 0]);
            string strPKID = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 1]);
            string strStorageInBillID = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 2]);
            int strInBillTypeID = QConvert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, 4]);
            string strRelBillID = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 13]);
            string strRatifyInfo = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, 14]);
            if (IsCanCQ(strInStorageInBillID))
            {
                string strStorageType = "Default";
                // The storage-type prompt depends on the list's InBillTypeID, not on the row's.
                if (InBillTypeID == 23)
                {
                    frmCK_StorageInType frmCK_StorageInType = new frmCK_StorageInType();
                    DialogResult result1 = frmCK_StorageInType.ShowDialog();
                    if (result1 == DialogResult.OK)
                    {
                        strStorageType = frmCK_StorageInType.StorageType;
                    }
                }

                if (strStorageType.Equals("Default"))
                {
                    frmCK_StorageInBillBarCode frmCK_StorageInBillBarCode = new frmCK_StorageInBillBarCode();
                    frmCK_StorageInBillBarCode.InStorageInBillID = strInStorageInBillID;
                    frmCK_StorageInBillBarCode.StorageInBillID = strStorageInBillID;
                    frmCK_StorageInBillBarCode.RelBillID = strRelBillID;
                    // The barcode form gets the row's own type from cell 4, which in a type 6 list
                    // can be 31.
                    frmCK_StorageInBillBarCode.InBillTypeID = strInBillTypeID;
                    frmCK_StorageInBillBarCode.PKID = strPKID;
                    frmCK_StorageInBillBarCode.Text = this.Text;
                    frmCK_StorageInBillBarCode.RatifyInfo = strRatifyInfo;
                    frmCK_StorageInBillBarCode.Init();
                    frmCK_StorageInBillBarCode.Closing += new System.ComponentModel.CancelEventHandler(_frmCK_StorageInBillBarCode_Closing);
                    frmCK_StorageInBillBarCode.ShowDialog();
                }
                else
                {
                    frmCK_StorageInBillPackagingBarCode frmCK_StorageInBillPackagingBarCode = new frmCK_StorageInBillPackagingBarCode();
                    frmCK_StorageInBillPackagingBarCode.InStorageInBillID = strInStorageInBillID;
                    frmCK_StorageInBillPackagingBarCode.StorageInBillID = strStorageInBillID;
                    frmCK_StorageInBillPackagingBarCode.RelBillID = strRelBillID;
                    frmCK_StorageInBillPackagingBarCode.PKID = strPKID;
                    frmCK_StorageInBillPackagingBarCode.Text = this.Text;
                    frmCK_StorageInBillPackagingBarCode.RatifyInfo = strRatifyInfo;
                    frmCK_StorageInBillPackagingBarCode.Init();
                    frmCK_StorageInBillPackagingBarCode.Closing += new System.ComponentModel.CancelEventHandler(_frmCK_StorageInBillBarCode_Closing);
                    frmCK_StorageInBillPackagingBarCode.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns false only in wireless mode ("无线") when PDA_GetBillRatifyState returns 0 for the
        /// bill, and then it first shows a message. Every other case returns true, and non-wireless
        /// modes skip the lookup entirely.
        /// </summary>
        public bool IsCanCQ(int inStorageInBillID)
        {
            bool result = true;
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                int Result = PDAUpDown.PDA_GetBillRatifyState("CK_StorageInBill", inStorageInBillID);
                if (Result == 0)
                {
                    MessageBox.Show("单据已被删除不能打开!", "提示");
                    result = false;
                }
            }
            return result;
        }


        #region "设计器代码"

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMenu
            // 
            this.btnMenu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 422);
            this.panel2.Size = new System.Drawing.Size(638, 33);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            // 
            // dataGrid1
            // 
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.None;
            this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGrid1.Size = new System.Drawing.Size(638, 422);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(638, 422);
            // 
            // frmCK_StorageInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmCK_StorageInBillList";
            this.Text = "采购入库";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
