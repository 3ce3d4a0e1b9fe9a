/*
 * Barcode tidying screen with three tabs. The first two tabs build a SQL filter from a date range
 * and an optional goods key, and pass it with a mode number to
 * Code_EndowBarCodeManager.GetNoPrintBarCode. Each tab binds the returned table and keeps both the
 * table and the filter in fields, so its delete button acts on what the last query returned. The
 * third tab collects typed or scanned codes in dtDeleteBar, which Init binds to its grid. Each
 * code is then sent to Code_OperationInStorageManager, and the counts it returns are added up.
 */
using System;
using System.Globalization;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.UI.Win.Common;


using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common.DataControls;


namespace MELVIMEX.BarCodeManager.View.View
{
    public partial class Code_ManageView : BaseForm
    {
        /// <summary>
        /// Start as empty tables, so pressing a delete button before any query reports that there
        /// is no data.
        /// </summary>
        DataTable dtNoPrint = new DataTable();
        DataTable dtNoStorageIn = new DataTable();
        /// <summary>
        /// Filters saved by the last query on each tab. The delete handlers reuse them instead of
        /// rereading the controls.
        /// </summary>
        private string _NoPrintCondition;
        private string _NoStorageInCondition;

        Code_EndowBarCodeManager _Code_EndowBarCodeManager = new Code_EndowBarCodeManager();
        public Code_ManageView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            xfdgvNoPrint.FormName = this.Name;
            xfdgvNoStorageIn.FormName = this.Name;
            // Binding dtDeleteBar creates the grid's BarCodeValue column, so the check below finds
            // a column to relabel and stretch.
            xfdgvDeleteBar.DataSource = dtDeleteBar;
            xfdgvDeleteBar.ContextMenuStrip = null;
            xfdgvNoStorageIn.ContextMenuStrip = null;
            xfdgvNoPrint.ContextMenuStrip = null;

            xfdgvNoStorageIn.AllowUserToAddRows = false;
            xfdgvNoPrint.AllowUserToAddRows = false;
            
            if (xfdgvDeleteBar.Columns.Count > 0)
            {
                this.xfdgvDeleteBar.Columns["BarCodeValue"].HeaderText = "条码";
                
                xfdgvDeleteBar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog _Base_GoodsCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            // Only goods whose InDefRuleID is non-zero are offered in the dialog.
            _Base_GoodsCopyDialog.Condition = "  Base_Goods.InDefRuleID!=0 ";
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }
        /// <summary>
        /// Only the first selected row is used. A Key of 0 means no goods filter, which is also the
        /// value the designer sets.
        /// </summary>
        void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            
        }

        private void xfTxtBtnInGoodsID2_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog _Base_GoodsCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Condition = "  Base_Goods.InDefRuleID!=0 ";
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete1);
            _Base_GoodsCopyDialog.ShowDialog();
        }
        /// <summary>
        /// Same as the first tab's handler, but fills the second tab's goods box.
        /// </summary>
        void _Base_GoodsCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInGoodsID2.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
        }


        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            string sss = " ";

            // Both dates are formatted as eight digits, year then month then day, with the
            // invariant culture, so the text does not depend on the user's locale. The filter
            // begins with "and", so the manager must append it after its own conditions.
            sss += string.Format(CultureInfo.InvariantCulture, " and dbo.FormatDate(Code_ApplyBarCode.DoBillDate) between dbo.FormatDate('{0:yyyyMMdd}')and dbo.FormatDate('{1:yyyyMMdd}') ", xfDatTimPicStartDate.Value, xfDaTimPicEndDate.Value);

            if (xfTxtBtnInGoodsID.Key != 0)
            {
                sss += string.Format("  and Code_OperationInStorage.inGoodsID={0}", xfTxtBtnInGoodsID.Key);
            }
            // Mode 1 returns the rows that are bound to the grid.
            dtNoPrint = _Code_EndowBarCodeManager.GetNoPrintBarCode(sss,1);
            _NoPrintCondition = sss;
            xfdgvNoPrint.DataSource = dtNoPrint;
            xfdgvNoPrint.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

     
        private void xfBtnDelete_Click(object sender, EventArgs e)
        {
           // The confirmation is asked before the emptiness check. With an empty result the "no
           // data" message appears whatever the answer.
           DialogResult _DialogResult= MsgBox.ShowMsgOKCancel("确定要删除条码吗，删除后则不可找回，请谨慎操作？");
           if (dtNoPrint!=null &&dtNoPrint.Rows.Count==0)
           {
                MsgBox.ShowMsgOK("没有你所要删除的数据！"); 
            }
            else
            if (_DialogResult==DialogResult.OK)
            {
                // The filter is the one saved with the last query, so the delete covers the rows
                // that were shown, not the dates on screen now.
                string sss = _NoPrintCondition;
                try
                {
                    // After this call with mode 2, the grid is queried again with mode 1 using the
                    // same filter, so the view shows what remains. Any exception skips the success
                    // message and the refresh.
                    _Code_EndowBarCodeManager.GetNoPrintBarCode(sss,2);
                    MsgBox.ShowMsgOK("删除成功！");
                    xfdgvNoPrint.DataSource = _Code_EndowBarCodeManager.GetNoPrintBarCode(sss, 1);
                }
                catch (Exception _Exception)
                {

                    MessageBox.Show(_Exception.Message);
                }
                
            }
        }

        private void xfbtnSelect2_Click(object sender, EventArgs e)
        {
            string sss = " ";

            // Unlike the first tab, this filter also limits rows to the logged-in user's company.
            sss += string.Format(CultureInfo.InvariantCulture, " and dbo.FormatDate(Code_ApplyBarCode.DoBillDate) between dbo.FormatDate('{0:yyyyMMdd}')and dbo.FormatDate('{1:yyyyMMdd}') and Code_ApplyBarCode.inComID={2}", xfDTPicStartTime.Value, xfDTPicEndTime.Value, UserInfo.InCompanyID);

            if (xfTxtBtnInGoodsID2.Key != 0)
            {
                sss += string.Format("  and Code_OperationInStorage.inGoodsID={0}", xfTxtBtnInGoodsID2.Key);
            }
            // Mode 3 fills this tab's grid. The delete button below issues mode 4 with the same
            // saved filter.
            dtNoStorageIn = _Code_EndowBarCodeManager.GetNoPrintBarCode(sss,3);
            _NoStorageInCondition = sss;
            xfdgvNoStorageIn.DataSource = dtNoStorageIn;
            xfdgvNoStorageIn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void xfBtnDelete2_Click(object sender, EventArgs e)
        {
            DialogResult _DialogResult = MsgBox.ShowMsgOKCancel("确定要删除条码吗，删除后则不可找回，请谨慎操作？");
            if (dtNoStorageIn != null && dtNoStorageIn.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要删除的数据！");
            }
            else
                if (_DialogResult == DialogResult.OK)
                {
                    string sss = _NoStorageInCondition;
                    try
                    {
                        _Code_EndowBarCodeManager.GetNoPrintBarCode(sss,4);
                        MsgBox.ShowMsgOK("删除成功！");
                        xfdgvNoStorageIn.DataSource = _Code_EndowBarCodeManager.GetNoPrintBarCode(sss,3);
                        // A log entry is written only on this tab's delete path, after the refresh
                        // succeeds.
                        Sys_LogManager.InsertSys_Log((this.Text), "删除条码", "", "成功");
                    }
                    catch (Exception _Exception)
                    {

                        MessageBox.Show(_Exception.Message);
                    }

                }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfBtnConsure_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is rejected, but accepted text is stored untrimmed. No
            // duplicate check is made, so adding the same code twice gives two rows.
            if (xfTxtBoxBarCodeValueDelete.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("请输入或扫描条码！");
            }
            else
            {
                DataRow _row = dtDeleteBar.NewRow();
                _row[0] = xfTxtBoxBarCodeValueDelete.Text;
                dtDeleteBar.Rows.Add(_row);
                xfTxtBoxBarCodeValueDelete.Text = "";
            }
        }
        //批量删除
        private void xfButton1_Click(object sender, EventArgs e)
        {
            // The confirmation comes first. An empty list is reported only after the user answers
            // Yes.
            DialogResult _DialogResult = MsgBox.ShowMsgYesNo("确定要删除条码吗？");
            if (_DialogResult == DialogResult.Yes)
            {
                Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();
                int iDeleteCount = 0;
                if (dtDeleteBar.Rows.Count == 0)
                {
                    MsgBox.ShowMsgOK("请输入或扫描条码,才可以删除！");
                }
                else
                {
                    int iRes;
                    foreach (DataRow _row in dtDeleteBar.Rows)
                    {
                        // Each code is deleted separately, and the returned integers are summed.
                        // For example, three codes returning 1, 0 and 1 report 2 deleted.
                        iRes = _Code_OperationInStorageManager.DelteSingleBarCodeValue(QConvert.ToString(_row[0]));

                        iDeleteCount += iRes;
                    }
                    MsgBox.ShowMsgOK("删除" + iDeleteCount + "个条码成功！");
                    // The list is cleared after the loop whatever each call returned. Rebinding
                    // the same table keeps the grid attached to the emptied rows.
                    dtDeleteBar.Rows.Clear();
                    xfdgvDeleteBar.DataSource = dtDeleteBar;
                }
            }
        }

        private void xfTxtBoxBarCodeValueDelete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null) return;

            // Pressing Enter adds a code the same way as the confirm button, so a scanner that
            // ends its input with Enter fills the list without a click.
            if (e.KeyCode == Keys.Enter)
            {
                if (xfTxtBoxBarCodeValueDelete.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("请输入或扫描条码！");
                }
                else
                {
                    DataRow _row = dtDeleteBar.NewRow();
                    _row[0] = xfTxtBoxBarCodeValueDelete.Text;
                    dtDeleteBar.Rows.Add(_row);
                    xfTxtBoxBarCodeValueDelete.Text = "";
                }
            }
        }
       


    }
}
