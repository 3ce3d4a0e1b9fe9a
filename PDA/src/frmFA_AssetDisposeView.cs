/*
 * Lets the user either pick an asset disposal bill already stored on the device (tab tagged "0")
 * or create a new one (tab tagged "1"), and hands the chosen bill's numeric and text IDs back to
 * the calling form. Init fills dtFA_AssetDispose from local storage and styles the grid; the
 * download and delete buttons change local storage and then reload that table. When communication
 * is wireless, opening the create tab fetches a new bill number from the server once, into
 * inBillID and billID. OK reads the selected tab's Tag to decide whether to return a grid row or
 * to create a bill, and it sets DialogResult.OK only on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

using System.Web;
using System.Web.Services;


using Microsoft.WindowsCE.Forms;
using System.Data.SqlServerCe;

namespace PDA
{
    /// <summary>
    /// 资产处置单查看
    /// </summary>
    public partial class frmFA_AssetDisposeView : frmBaseFormView
    {
        #region 属性变量
        //传入资产处置单ID

        int inBillID;
        /// <summary>
        /// Paired with inBillID. Both stay empty until tabControl1_SelectedIndexChanged fills them
        /// from the server, and OK checks both before creating a bill over wireless.
        /// </summary>
        string billID;

        //查看采购订单明细
        DataTable dtCG_PurchaseOrder = new DataTable();
        /// <summary>
        /// Backs the grid and is replaced on each reload. The delete handlers and OK use its row
        /// count to detect an empty list.
        /// </summary>
        DataTable dtFA_AssetDispose = new DataTable();

        #endregion
        public frmFA_AssetDisposeView()
        {
          
            InitializeComponent();
            // Tabs are removed by index. Removing index 1 first keeps the sync tab at index 0 for
            // the next check, which then removes whatever tab sits at index 0.
            if (SysParameter.CanDirect.Equals("False")) tabControl1.TabPages.RemoveAt(1);
            if (SysParameter.CommunicationWay.Equals("有线"))
            {
                tabControl1.TabPages.RemoveAt(0);
            }
            // Selects the first tab that remains after the removals.
            tabControl1.SelectedIndex = 0;
            

           
        }

        public override void Init()
        {
            // The load must run before the style, because the style's MappingName is taken from
            // the TableName that the load sets.
            LoadDataAssetDispose();

            SetDGStyleAssetDispose();
        }

        #region 同步资产处置单
        private void LoadDataAssetDispose()
        {
            //加载数据
            dtFA_AssetDispose = FA_AssetDispose.GetFA_AssetDispose(" ");
            // The grid applies a table style only when its MappingName matches this name.
            dtFA_AssetDispose.TableName = "FA_AssetDispose";
            dgFA_AssetDispose.DataSource = dtFA_AssetDispose;
            // Shows the row count, for example 3 rows gives "总共3条记录". It replaces the designer's
            // initial text.
            lblInfoAssetDispose.Text = "总共" + dtFA_AssetDispose.Rows.Count.ToString(CultureInfo.CurrentCulture) + "条记录";
            txtBoxAssetDisposeID.Text = "";
            txtBoxAssetDisposeID.Focus();

        }
        /// <summary>
        /// Column order matters because other methods read cells by position. OK reads column 0
        /// (InAssetDisposeID) and column 2 (AssetDisposeID), and the single delete reads column 1
        /// (PKID). Width 0 hides the first two columns.
        /// </summary>
        private void SetDGStyleAssetDispose()
        {
            DataGridTableStyle ts = new DataGridTableStyle();
            ts.MappingName = dtFA_AssetDispose.TableName;

            DataGridTextBoxColumn col1 = new DataGridTextBoxColumn();
            col1.MappingName = "InAssetDisposeID";
            col1.HeaderText = "系统编号";
            col1.Width = 0;
            ts.GridColumnStyles.Add(col1);

            DataGridTextBoxColumn col2 = new DataGridTextBoxColumn();
            col2.MappingName = "PKID";
            col2.HeaderText = "GUID编号";
            col2.Width = 0;
            ts.GridColumnStyles.Add(col2);

            DataGridTextBoxColumn col3 = new DataGridTextBoxColumn();
            col3.MappingName = "AssetDisposeID";
            col3.HeaderText = "单据编号";
            col3.Width = 125;
            ts.GridColumnStyles.Add(col3);

            DataGridTextBoxColumn col4 = new DataGridTextBoxColumn();
            col4.MappingName = "DisposeDate";
            col4.HeaderText = "开单日期";
            col4.Width = 80;
            ts.GridColumnStyles.Add(col4);

            DataGridTextBoxColumn col5 = new DataGridTextBoxColumn();
            col5.MappingName = "InDisposalWayID";
            col5.HeaderText = "处置方式";
            col5.Width = 200;
            ts.GridColumnStyles.Add(col5);

            DataGridTextBoxColumn col6 = new DataGridTextBoxColumn();
            col6.MappingName = "RatifyState";
            col6.HeaderText = "审核状态";
            col6.Width = 100;
            ts.GridColumnStyles.Add(col6);

            dgFA_AssetDispose.TableStyles.Add(ts);
        }

        private void btnDownLoadAssetDispose_Click(object sender, EventArgs e)
        {
            DownLoadAssetDispose();
        }

        private void DownLoadAssetDispose()
        {
            // An ID that is already stored locally is rejected before any server call. An empty
            // box skips this check and passes an empty ID to the server.
            if (!txtBoxAssetDisposeID.Text.Trim().Equals(""))
            {
                if (FA_AssetDispose.ExistsAssetDisposeBill(txtBoxAssetDisposeID.Text.Trim()))
                {
                    MessageBox.Show("该资产处置单已下载，请从列表中选择。", "提示");
                    return;

                }
            }
            DataSet ds = PDAUpDown.Get_FA_AssetDispose(txtBoxAssetDisposeID.Text.Trim());

            // A null result, no tables or an empty header table all count as "no records".
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("没有资产处置单记录。", "提示");
            }
            else
            {
                int inBillIDLoad = 0;
                string pkid = "";

                //写入头表
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Skips a header that is already stored, together with all of its detail rows.
                    if (FA_AssetDispose.ExistsAssetDisposeBill(QConvert.ToString(dr["AssetDisposeID"]))) continue;

                    inBillIDLoad = QConvert.ToInt32(dr["InAssetDisposeID"]);
                    // Each downloaded bill gets a fresh GUID, which is stored on the header and on
                    // each of its detail rows. Deletion later works by this PKID.
                    pkid = Guid.NewGuid().ToString();

                    FA_AssetDispose.AddNewFA_AssetDispose(inBillIDLoad, QConvert.ToString(dr["AssetDisposeID"]), QConvert.ToDateTime(dr["DisposeDate"]),
                            QConvert.ToInt32(dr["InDisposalWayID"]), pkid, QConvert.ToInt32(dr["RatifyState"]));
                    //表身
                    foreach (DataRow dr1 in ds.Tables[1].Select(string.Format("InAssetDisposeID={0}", inBillIDLoad)))
                    {
                        // Skips any barcode already stored for this bill, so downloading again
                        // does not duplicate detail rows.
                        if (FA_AssetDispose.ExistsAssetDisposeAssetBarCode(inBillIDLoad, QConvert.ToString(dr1["AssetBarCode"]))) continue;

                        FA_AssetDispose.AddNewFA_AssetDisposeDtl(QConvert.ToInt32(dr1["SysNo"]), inBillIDLoad, QConvert.ToString(dr1["AssetBarCode"]), pkid);
                    }
                }

                //重新加载数据
                LoadDataAssetDispose();
            }
        }

        private void btnDeleteAssetDispose_Click(object sender, EventArgs e)
        {
            if (dtFA_AssetDispose.Rows.Count <= 0) return;
            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.No) return;          
           
            // Takes the PKID from hidden column 1 of the row under the current cell.
            string pkid = QConvert.ToString(dgFA_AssetDispose[dgFA_AssetDispose.CurrentCell.RowNumber, 1]);
            int rslt = FA_AssetDispose.DeleteFA_AssetDispose(pkid);

            if (rslt > 0)
            {
                MessageBox.Show("删除成功!", "提示");

                //重新加载数据
                LoadDataAssetDispose();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }

        }

        /// <summary>
        /// Deletes every listed bill by PKID and adds up the returned counts. It reports success if
        /// at least one delete returned a positive count, even when others failed.
        /// </summary>
        private void btnDeleteAllAssetDispose_Click(object sender, EventArgs e)
        {
            if (dtFA_AssetDispose.Rows.Count <= 0) return;
            if (MessageBox.Show("确认要删除全部记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.No) return;

            int rslt = 0;
            foreach (DataRow dr in dtFA_AssetDispose.Rows)
            {
                rslt += FA_AssetDispose.DeleteFA_AssetDispose(dr["PKID"].ToString());
            }

            if (rslt > 0)
            {
                MessageBox.Show("删除成功!", "提示");

                //重新加载数据
                LoadDataAssetDispose();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }
        #endregion

        #region 创建资产处置单

        private void btnInDisposalWayID_Click(object sender, EventArgs e)
        {
            // Init must be called before ShowDialog.
            frmSelectDisposalWayInfo frm = new frmSelectDisposalWayInfo();
            frm.Init();
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The Tag holds the selected ID as a string, and OK converts it back with
                // QConvert.ToInt32. The Text shows only the name.
                txtBoxInDisposalWayID.Tag = frm.InDisposalWayID.ToString();
                txtBoxInDisposalWayID.Text = frm.DisposalWayName;
            }
        }

        private void btnInFactoryCompanyID_Click(object sender, System.EventArgs e)
        {
            frmSelectBase_FactoryCompany frm = new frmSelectBase_FactoryCompany();
            frm.Init();
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Same Tag/Text split as for the disposal way. The ID is sent to the server only
                // on a wireless create.
                txtBoxInFactoryCompanyID.Tag = frm.InFactoryCompanyID.ToString();
                txtBoxInFactoryCompanyID.Text = frm.FactoryCompanyName;
            }
        }


        /// <summary>
        /// Applies only to wireless. The guard means a bill number is fetched the first time the
        /// create tab is opened, and switching tabs later does not fetch another one.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //启用创建资产处置单时获取新单号
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                TabPage tabpage = tabControl1.TabPages[this.tabControl1.SelectedIndex];
                if (tabpage.Tag.ToString().Equals("1"))
                {
                    if (inBillID == 0 && string.IsNullOrEmpty(billID))
                    {
                        DataTable dt = PDAUpDown.GetNewBillIDValue("FA_AssetDispose");
                        // Reads the first row of the result, so the returned table needs at least
                        // one row.
                        inBillID = QConvert.ToInt32(dt.Rows[0]["InBillID"]);
                        billID = QConvert.ToString(dt.Rows[0]["BillID"]);
                        txtAssetDisposeID.Text = billID;
                    }
                }
            }
        }
        #endregion

        #region 确定与关闭
        private void btnOK_Click(object sender, EventArgs e)
        {
            OK();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void OK()
        {
            // The branch is chosen by the page's Tag ("0" or "1"), not by its index, because the
            // constructor may have removed pages.
            TabPage tabpage = tabControl1.TabPages[this.tabControl1.SelectedIndex];
            if (tabpage.Tag.ToString().Equals("0"))
            {
                if (dtFA_AssetDispose.Rows.Count <= 0)
                {
                    MessageBox.Show("没有可选择的仓库采购入库单记录。请同步", "提示");
                    return;
                }
                else
                {
                    //返回给前台界面
                    InBillID = QConvert.ToInt32(dgFA_AssetDispose[dgFA_AssetDispose.CurrentCell.RowNumber, 0]);
                    BillID = QConvert.ToString(dgFA_AssetDispose[dgFA_AssetDispose.CurrentCell.RowNumber, 2]);
                    this.DialogResult = DialogResult.OK;
                }
            }
            else if (tabpage.Tag.ToString().Equals("1"))
            {
                // The checks run in order: empty number, then a number that already exists, then a
                // missing disposal way. The first one that fails shows its message and stops.
                if (txtAssetDisposeID.Text.Trim().Length == 0)
                {
                    MessageBox.Show("采购单号不能为空", "提示");
                    return;
                }
                else if (FA_AssetDispose.JudgeBillExists(txtAssetDisposeID.Text))
                {
                    MessageBox.Show("采购单号已经存在，请重新输入!", "提示");
                    return;
                }

                else if (txtBoxInDisposalWayID.Text.Trim().Length == 0)
                {
                    MessageBox.Show("处置方式不能为空", "提示");
                    return;
                }

                else
                {

                    BillID = txtAssetDisposeID.Text.Trim();
                    // Wired mode always writes locally. Wireless mode writes only when a number
                    // was fetched; otherwise nothing is created and no message is shown.
                    if (SysParameter.CommunicationWay.Equals("有线") || (inBillID != 0 && !String.IsNullOrEmpty(billID)))
                    {
                        // The new bill is stamped with the current time as "yyyy-MM-dd HH:mm:ss"
                        // and is passed a ratify state of 1.
                        int rslt = FA_AssetDispose.AddNewFA_AssetDispose(inBillID, txtAssetDisposeID.Text.Trim(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture),
                            QConvert.ToInt32(txtBoxInDisposalWayID.Tag), PKID, 1);

                        // When wireless, rslt is overwritten by the server call's result, so the
                        // dialog closes with OK only if the server step reports success; otherwise
                        // the local row written above is removed again.
                        if (SysParameter.CommunicationWay.Equals("无线"))
                        {
                            rslt = 0;
                            try
                            {
                                rslt = PDAUpDown.Create_FA_AssetDispose(inBillID, txtAssetDisposeID.Text.Trim(), QConvert.ToInt32(txtBoxInDisposalWayID.Tag),
                                SysParameter.InUserID, QConvert.ToDecimal(txtBoxDisposeTotalMoney.Text), QConvert.ToDecimal(txtBoxDisposeMoney.Text),
                                QConvert.ToInt32(txtBoxInFactoryCompanyID.Tag), txtBoxDisposeReason.Text);
                            }
                            finally
                            {
                                if (rslt <= 0)
                                    FA_AssetDispose.DeleteFA_AssetDispose(PKID);
                            }
                        }

                        // In wired mode rslt is still the local insert's result here, so success
                        // depends on that alone.
                        if (rslt > 0)
                        {
                            // Returns the inBillID fetched from the server (wireless) or the
                            // current inBillID value (wired), together with the trimmed bill
                            // number.
                            InBillID = inBillID;
                            BillID = txtAssetDisposeID.Text.Trim();
                            this.DialogResult = DialogResult.OK;
                        }
                    }

                }
            }
        }


        private void dgFA_AssetDispose_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Passes the grid event on to SelectCurrtRow with the same sender and arguments.
            this.SelectCurrtRow(sender, e);
        }

        #endregion


        #region 释放资源

        /// <summary>
        /// Disposes the designer's components container, if it was created, before the base form's
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }
        #endregion

    }
}
