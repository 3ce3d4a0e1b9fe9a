/*
 * Looks up an asset by barcode and shows its details together with the bills that moved it. A
 * query takes the barcode text and decrypts it if the decrypt box is ticked.
 * GetAssetBarCodeBusiness then fetches the asset row, which SetFA_AssetInfo displays, and the bill
 * list, which it binds to the grid with relabelled columns and a record count. Double-clicking a
 * grid row checks the user's rights for the matching list function, then opens the bill through
 * OpenObjectBillForm. dtAssetBarCodeBusiness holds the grid's current data and is replaced on
 * every query.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using System.Data;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetBarCodeInfoView : BaseForm
    {
        /// <summary>
        /// Grid data source; each GetAssetBarCodeBusiness call swaps in a new table, so Rows.Count
        /// after a query reflects that query alone.
        /// </summary>
        DataTable dtAssetBarCodeBusiness = new DataTable();

        public FA_AssetBarCodeInfoView()
        {
            InitializeComponent();
            xftxtBoxBarCode.Focus();
        }

        public override void Init()
        {
            base.Init();
            // A lookup with an empty barcode runs here so the grid is bound and its captions set
            // before the user searches.
            GetAssetBarCodeBusiness("");
            xftxtBoxBarCode.Focus();
        }

        /// <summary>
        /// 设置单据明细隐藏字段显示列头
        /// </summary>
        public void SetColumnCaption()
        {
            // Columns are found by name, so the business table must carry BillID, BillDate,
            // BillTypeName, FunctionID and InBillID; the last two are hidden but still read by the
            // double-click handler.
            xfdgvOperation.Columns["BillID"].HeaderText = "单据号";
            xfdgvOperation.Columns["BillDate"].HeaderText = "开单日期";
            xfdgvOperation.Columns["BillTypeName"].HeaderText = "单据类型";
            xfdgvOperation.Columns["FunctionID"].Visible = false;
            xfdgvOperation.Columns["InBillID"].Visible = false;
        }
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input stops here with a prompt.
            if (xftxtBoxBarCode.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("请输入条码");
                return;
            }
            else
            {
                string strAssetBarCode = "";
                try
                {
                    // With the decrypt box ticked, the trimmed text goes through
                    // EncryptDecrypt.Decrypt and any exception abandons the query with an error
                    // message; otherwise the trimmed text is used as is.
                    if (xfCheBoxDeCrypt.Checked)
                    {
                        strAssetBarCode = EncryptDecrypt.Decrypt(xftxtBoxBarCode.Text.Trim());
                    }
                    else
                    {
                        strAssetBarCode = xftxtBoxBarCode.Text.Trim();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("条码解密出错，请检查条码!");
                    return;
                }

                // Old rows are cleared, then GetAssetBarCodeBusiness replaces the table with the
                // one returned for this barcode.
                dtAssetBarCodeBusiness.Rows.Clear();
                GetAssetBarCodeBusiness(strAssetBarCode);
                // With no bill rows, the barcode box is emptied and a not-found message shown; the
                // asset fields still show whatever the asset lookup returned, which may be a real
                // row.
                if (!(dtAssetBarCodeBusiness.Rows.Count > 0))
                {
                    xftxtBoxBarCode.Text = "";
                    MessageBox.Show("没有查询到相关信息!");
                }
            }
        }

        private void xftxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as the button; the handler ignores its null sender and
            // arguments.
            if (e.KeyCode == Keys.Return) xfBtnSelect_Click(null, null);
        }

        private void GetAssetBarCodeBusiness(string assetBarCode)
        {
            FA_AssetInfoManager conMana = new FA_AssetInfoManager();
            DataTable dtAssetInfoItems = FA_AssetInfoManager.GetFA_AssetInfobyAssetBarCode(assetBarCode);
            SetFA_AssetInfo(dtAssetInfoItems);
            dtAssetBarCodeBusiness = conMana.GetFA_AssetBarCodeBusiness(assetBarCode);
            // Binding happens before SetColumnCaption so the named columns exist when it relabels
            // them.
            xfdgvOperation.DataSource = dtAssetBarCodeBusiness;
            SetColumnCaption();
            xfLblInfo.Text = "总共" + dtAssetBarCodeBusiness.Rows.Count + "条记录";
        }

        private void SetFA_AssetInfo(DataTable dtFA_AssetInfo)
        {
            // Only the first row is shown; a null or empty table clears every field and unticks
            // every state box, so nothing from the previous asset remains.
            if (dtFA_AssetInfo != null && dtFA_AssetInfo.Rows.Count > 0)
            {
                xfTxtBoxAssetID.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["AssetInfoID"]);
                xfTxtBoxAssetName.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["AssetInfoName"]);
                xfTxtBoxAssetType.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["AssetTypeName"]);
                xfTxtBoxSpec.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["Spec"]);
                xfTxtBoxModel.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["Model"]);
                xfTxtBoxUnitName.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["UnitName"]);
                xfTxtBoxKeeperCompany.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["CompanyName"]);
                xfTxtBoxKeeperDept.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["DeptName"]);
                xfTxtBoxKeeper.Text = QConvert.ToString(dtFA_AssetInfo.Rows[0]["UserName"]);
                xfCheckBoxDr.Checked = QConvert.ToBoolean(dtFA_AssetInfo.Rows[0]["Dr"]);
                xfCheckBoxBorrowState.Checked = QConvert.ToBoolean(dtFA_AssetInfo.Rows[0]["BorrowState"]);
                xfCheckBoxDisposeState.Checked = QConvert.ToBoolean(dtFA_AssetInfo.Rows[0]["DisposeState"]);
                xfCheckBoxQuitState.Checked = QConvert.ToBoolean(dtFA_AssetInfo.Rows[0]["QuitState"]);
                xfCheckBoxUseReturnState.Checked = QConvert.ToBoolean(dtFA_AssetInfo.Rows[0]["UseReturnState"]);
            }
            else
            {
                xfTxtBoxAssetID.Text = "";
                xfTxtBoxAssetName.Text = "";
                xfTxtBoxAssetType.Text = "";
                xfTxtBoxSpec.Text = "";
                xfTxtBoxModel.Text = "";
                xfTxtBoxUnitName.Text = "";
                xfTxtBoxKeeperCompany.Text = "";
                xfTxtBoxKeeperDept.Text = "";
                xfTxtBoxKeeper.Text = "";
                xfCheckBoxDr.Checked = false;
                xfCheckBoxBorrowState.Checked = false;
                xfCheckBoxDisposeState.Checked = false;
                xfCheckBoxQuitState.Checked = false;
                xfCheckBoxUseReturnState.Checked = false;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfbtnReSet_Click(object sender, EventArgs e)
        {
            // Only the barcode text is cleared; asset fields and grid keep the last result until
            // the next query.
            xftxtBoxBarCode.Text = "";
            xftxtBoxBarCode.Focus();
        }

        /// <summary>
        /// 打开单据窗体
        /// </summary>
        public void OpenObjectBillForm(int key, string functionName)
        {
            // A key of 0 opens nothing. FA_AssetInfoView opens as an EditBaseForm and every other
            // function as an EditStardardForm; both are set to "OPEN", load the bill by key and
            // dock into this form's DockPanel.
            if (key != 0)
            {
                if (functionName.Equals("FA_AssetInfoView"))
                {
                    this.Cursor = Cursors.WaitCursor;
                    EditBaseForm currentForm = Function.GetInstance.OpenFunctionEditBase(functionName, key) as EditBaseForm;
                    currentForm.OperationType = "OPEN";
                    currentForm.OpenCurrentBill(key);
                    currentForm.Show(this.DockPanel);
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    EditStardardForm currentForm = Function.GetInstance.OpenFunctionEditBase(functionName, key) as EditStardardForm;
                    currentForm.OperationType = "OPEN";
                    currentForm.OpenCurrentBill(key);
                    currentForm.Show(this.DockPanel);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void xfdgvOperation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            string functionID = QConvert.ToString(xfdgvOperation.Rows[e.RowIndex].Cells["FunctionID"].Value);
            string functionText = "";
            // The rights check uses a list function derived from FunctionID: a trailing "View"
            // becomes "List", so "FA_AssetInfoView" gives "FA_AssetInfoList". Without that suffix
            // the name stays empty.
            if (functionID.EndsWith("View")) functionText = functionID.Substring(0, functionID.Trim().Length - 4) + "List";
            //功能权限
            DataRow[] dr = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", functionText.Replace("'", "''")));
            // Single quotes are doubled in the filter value above; no matching row in the user's
            // rights table means a message and no form.
            if (dr == null || dr.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The hidden InBillID column gives the bill key, and the row's own FunctionID, not the
            // derived list name, picks the form to open.
            int key = QConvert.ToInt32(xfdgvOperation.Rows[e.RowIndex].Cells["InBillID"].Value);
            OpenObjectBillForm(key, functionID);
        }
    }
}
