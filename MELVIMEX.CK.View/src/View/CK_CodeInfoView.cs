/*
 * Looks up one barcode and fills the form's views from it. The barcode is typed or preset, and
 * optionally decrypted first. It fills the bill-history grid from dtSelect, the read-only goods
 * fields bound through bsCodeInfo, the packaging-relation grid through bsReBarCode, and the
 * processing-scan grid. Load binds the grids and sets their captions, then runs Result at once if
 * CodeValue was set beforehand. It also shows the production panel for one system ID only, and
 * relabels the custom fields. Double-clicking a bill row checks the user's rights on the matching
 * List function before opening that bill's edit form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System.Data;
using MELVIMEX.CK.Logic;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_CodeInfoView : BaseForm
    {
        /// <summary>
        /// Barcode a caller may preset through CodeValue before the form loads; Load runs a lookup
        /// with it unless it is still empty.
        /// </summary>
        private string codeValue = "";

        public CK_CodeInfoView()
        {
            InitializeComponent();
            // Mono dropped the designer's DataMember (set while the data set had no table of that name): the goods
            // boxes, checked when the application is next idle, bind through it
            bsCodeInfo.DataMember = "dtCodeInfo";
            xftxtBoxBarCode.Focus();
        }

        public string CodeValue
        {
            get { return codeValue; }
            set { codeValue = value; }
        }

        /// <summary>
        /// Both managers live as long as the form and are reused by every Result call.
        /// </summary>
        CK_StorageOutBillManager _CK_StorageOutBillManager = new CK_StorageOutBillManager();
        private SC_FlowCardManager _SC_FlowCardManager = new SC_FlowCardManager();
        /// <summary>
        /// SetColumnCaption looks grid columns up by name, so the data sources that create those
        /// columns are assigned before it runs.
        /// </summary>
        private void CK_CodeInfoView_Load(object sender, EventArgs e)
        {
            xfdgvBarCode.FormName = this.Name;
            xfdgvBarCode.DataSource = bsReBarCode;
            xfdgvOperation.DataSource = dtSelect;
            SetColumnCaption();
            // Loading with an empty barcode gives the grid its columns before any lookup, so their
            // captions can be set straight away.
            this.xfdgSC_FlowCardProcessScan.DataSource = this._SC_FlowCardManager.GetSCProcessingBarcodeTracing("");//补交后加工条码追溯记录
            this.SetFlowCardProcessScanColumnCaption();
            this.xfdgvBarCode.ContextMenuStrip = null;
            this.xfdgvOperation.ContextMenuStrip = null;
            this.xfdgvOperation.ReadOnly = true;
            this.xfdgSC_FlowCardProcessScan.ContextMenuStrip = null;
            // The quantity box shows as many decimals as the system number-format parameter gives.
            this.xfDecTxtBoxUnitQty.intDecimal = SysParameter.FormatNumber;
            // A preset barcode is put into the input box, because Result reads the box, not
            // codeValue.
            if (this.codeValue != "")
            {
                this.xftxtBoxBarCode.Text = this.codeValue;
                this.Result();
            }
            //扩展功能：货品条码信息业务流向扩展
            if (SysParameter.SID.Equals("3000Z")) this.xfGroupBoxButton.Visible = true;
            else this.xfGroupBoxButton.Visible = false;
            //打开页面时，自动加载用户自定义界面
            LoadCustomDefColumnSetData();
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            this.Result();
        }

        /// <summary>
        /// Enter in the barcode box runs the same lookup as the query button.
        /// </summary>
        private void xftxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Result();
            }
        }

        /// <summary>
        /// Blank input stops with a prompt before any query. A failed decryption shows an error and
        /// returns before any view changes.
        /// </summary>
        public void Result()
        {
            if (xftxtBoxBarCode.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("请输入条码");
                return;
            }
            string barCode = "";
            try
            {
                if (this.xfCheBoxDeCrypt.Checked)
                {
                    barCode = EncryptDecrypt.Decrypt(this.xftxtBoxBarCode.Text.Trim());
                }
                else
                {
                    barCode = this.xftxtBoxBarCode.Text.Trim();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("条码解密出错，请检查条码!");
                return;
            }
            //查询业务流向信息
            CK_GoodsStockManager manager = new CK_GoodsStockManager();
            // The field is replaced with the manager's table, so the designer's dtSelect is no
            // longer the grid's source after the first lookup.
            dtSelect = manager.GetCodeFlowOperation(barCode);

            //查询货品信息
            Code_ApplyBarCodeManager codeApply = new Code_ApplyBarCodeManager();
            xfdgvOperation.DataSource = dtSelect;
            this.xfdgSC_FlowCardProcessScan.DataSource = this._SC_FlowCardManager.GetSCProcessingBarcodeTracing(barCode);//补交后加工条码追溯记录
            // Mono makes the grid's columns anew for the new table (.NET keeps the columns of the same names): captions again
            this.SetFlowCardProcessScanColumnCaption();
            // Goods info is bound from the new table whether or not the barcode has any bill
            // history.
            dtCodeInfo = codeApply.GetGoodsInfo(barCode);
            bsCodeInfo.DataSource = dtCodeInfo;
            // The input is cleared and refocused for the next scan; the lookup itself keeps using
            // the local barCode.
            this.xftxtBoxBarCode.Text = "";
            this.xftxtBoxBarCode.Focus();
            // Related codes are fetched only when flow history exists. Otherwise the user is told
            // the code is unknown, and the relation grid keeps what it showed before.
            if (dtSelect.Rows.Count > 0)
            {
                //查询关联码
                dtReBarCode = this._CK_StorageOutBillManager.GetReBarCodeValue(barCode);
                bsReBarCode.DataSource = dtReBarCode;
            }
            else
            {
                MsgBox.ShowMsgOK("对不起，你所查询的条码不在系统中！");
            }
        }

        /// <summary>
        /// FunctionID and InBillID are hidden but still read from the cells by the double-click
        /// handler.
        /// </summary>
        public void SetColumnCaption()
        {
            this.xfdgvOperation.Columns["BillID"].HeaderText = "单据号";
            this.xfdgvOperation.Columns["BillDate"].HeaderText = "开单日期";
            this.xfdgvOperation.Columns["BillTypeName"].HeaderText = "单据类型";
            this.xfdgvOperation.Columns["FunctionID"].Visible = false;
            this.xfdgvOperation.Columns["InBillID"].Visible = false;
            this.xfdgvBarCode.Columns["GoodsName"].HeaderText = "货品名称";
            this.xfdgvBarCode.Columns["BarCodeValue"].HeaderText = "子条码";
            this.xfdgvBarCode.Columns["RelBarCodeValue"].HeaderText = "父条码";
            this.xfdgvBarCode.Columns["Layer"].HeaderText = "级别";
            this.xfdgvBarCode.Columns["GoodsName"].HeaderText = "货品名称";
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfdgvBarCode);        
            this.xfdgvBarCode.SetDGColumnsStyle();      
            this.xfdgvBarCode.Columns["Seq"].Visible = false;
            SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgvBarCode);
        }

        private void SetFlowCardProcessScanColumnCaption()
        {
            // Guards against a result table with no columns, where indexing by name would fail.
            if (this.xfdgSC_FlowCardProcessScan.Columns.Count > 0)
            {
                this.xfdgSC_FlowCardProcessScan.Columns["FlowCardNo"].HeaderText = "工序处理单";
                this.xfdgSC_FlowCardProcessScan.Columns["UserName"].HeaderText = "操作人";
                this.xfdgSC_FlowCardProcessScan.Columns["WorkOperationName"].HeaderText = "工序名称";
                this.xfdgSC_FlowCardProcessScan.Columns["WorkPostName"].HeaderText = "工序岗位";
                this.xfdgSC_FlowCardProcessScan.Columns["BarCodeValue"].HeaderText = "次条码";
                this.xfdgSC_FlowCardProcessScan.Columns["SubGoodsName"].HeaderText = "次条码品名";
                this.xfdgSC_FlowCardProcessScan.Columns["RelBarCodeValue"].HeaderText = "主条码";
                this.xfdgSC_FlowCardProcessScan.Columns["MainGoodsName"].HeaderText = "主条码品名";
                this.xfdgSC_FlowCardProcessScan.Columns["ScanDate"].HeaderText = "操作时间";
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfbtnReSet_Click(object sender, EventArgs e)
        {
            this.xftxtBoxBarCode.Text = "";
            this.xftxtBoxBarCode.Focus();
        }

        /// <summary>
        /// 打开相应的单据
        /// </summary>
        /// <param name="key"></param>
        public void OpenObjectBillForm(int key,string functionName)
        {
            // A key of 0 opens nothing.
            if (key != 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // The edit form for the function is opened in OPEN mode and loaded with the bill.
                // It is then docked in this form's DockPanel, with a wait cursor shown meanwhile.
                BaseForm editForm = Function.GetInstance.OpenFunctionEditBase(functionName, key);
                EditStardardForm stardardForm = editForm as EditStardardForm;
                stardardForm.OperationType = "OPEN";
                stardardForm.OpenCurrentBill(key);
                stardardForm.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
        }

        private void xfdgvOperation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // Header clicks give a negative row or column index and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            string functionName = QConvert.ToString(xfdgvOperation.Rows[e.RowIndex].Cells["FunctionID"].Value);
            string functionNameT = "";
            // Rights are checked on the list function. For example, "CK_StorageOutBillView" loses
            // its last four characters and becomes "CK_StorageOutBillList". A name not ending in
            // "View" leaves functionNameT empty, so the filter looks for an empty FunctionID.
            if (functionName.EndsWith("View"))
                functionNameT = functionName.Substring(0, functionName.Trim().Length - 4) + "List";
            // Single quotes are doubled so the name cannot break the DataTable filter expression.
            DataRow[] drs = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", functionNameT.Replace("'", "''")));
            if (drs == null || drs.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The edit form is opened with the View name, while the rights check above used the
            // List name.
            int key = QConvert.ToInt32(xfdgvOperation.Rows[e.RowIndex].Cells["InBillID"].Value);
            OpenObjectBillForm(key,functionName);
        }

        /// <summary>
        /// Renames the labels of the custom fields from the goods column settings. Each row's
        /// ColumnName picks a label and its Description becomes the label text. Names with no
        /// matching case are skipped, and the data bindings of the fields are not touched.
        /// </summary>
        private void LoadCustomDefColumnSetData()
        {
            Base_CustomDefColumnSetManager manager = new Base_CustomDefColumnSetManager();
            DataTable dt = manager.LoadGoodsCustomDefColumnSetData();
            DataRow[] rows = dt.Select();
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    switch (row["ColumnName"].ToString())
                    {
                        case "UserDef1":
                            this.xfLblUserDef1.Text = row["Description"].ToString();
                            break;
                        case "UserDef2":
                            this.xfLblUserDef2.Text = row["Description"].ToString();
                            break;
                        case "UserDef3":
                            this.xfLblUserDef3.Text = row["Description"].ToString();
                            break;
                        case "UserDef4":
                            this.xfLblUserDef4.Text = row["Description"].ToString();
                            break;
                        case "UserDef5":
                            this.xfLblUserDef5.Text = row["Description"].ToString();
                            break;
                        case "UserDef6":
                            this.xfLblUserDef6.Text = row["Description"].ToString();
                            break;
                        case "UserDef7":
                            this.xfLblUserDef7.Text = row["Description"].ToString();
                            break;
                        case "UserDef8":
                            this.xfLblUserDef8.Text = row["Description"].ToString();
                            break;
                        case "UserDef9":
                            this.xfLblUserDef9.Text = row["Description"].ToString();
                            break;
                        case "UserDef10":
                            this.xfLblUserDef10.Text = row["Description"].ToString();
                            break;
                        case "UserDef11":
                            this.xfLblUserDef11.Text = row["Description"].ToString();
                            break;
                        case "UserDef12":
                            this.xfLblUserDef12.Text = row["Description"].ToString();
                            break;
                        case "GoodsCustomAName":
                            this.xfLblInGoodsCustomAID.Text = row["Description"].ToString();
                            break;
                        case "GoodsCustomBName":
                            this.xfLblInGoodsCustomBID.Text = row["Description"].ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The custom-field panel starts hidden in the designer; this checkbox is the only thing
        /// shown here that shows it.
        /// </summary>
        private void xfChkBoxAdvanceFilter_CheckedChanged(object sender, EventArgs e)
        {
            xfPanelUserInfo.Visible = xfChkBoxAdvanceFilter.Checked;
        }
    }
}
