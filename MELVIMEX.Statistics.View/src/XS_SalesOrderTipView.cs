/*
 * Shows sales order lines that are not yet delivered, filtered by the search boxes on the form.
 * Init binds the grid through LoadData and only then styles its columns. The Select button reruns
 * LoadData, the Clear button resets the criteria, and double-clicking a row opens that sales
 * order's bill. The bound table is kept in _dtNoSaleDelivery and exposed through DtNoSaleDelivery,
 * and Export writes the grid to Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class XS_SalesOrderTipView : BaseForm
    {
        private DataTable _dtNoSaleDelivery = null;//未发货明细数据

        #region 构造函数
        public XS_SalesOrderTipView()
        {
            InitializeComponent();

            // With add and delete rows turned off, the grid shows only query results, and the
            // export check on Rows.Count sees no placeholder row.
            xfdgvSaleOrderProcess.AllowUserToAddRows = false;
            xfdgvSaleOrderProcess.AllowUserToDeleteRows = false;
        }
        #endregion

        #region 属性定义
        /// <summary>
        /// 未发货明细数据
        /// </summary>
        public DataTable DtNoSaleDelivery
        {
            // Returns the table that LoadData last bound; each reload replaces it.
            get { return _dtNoSaleDelivery; }
            set { _dtNoSaleDelivery = value; }
        }

        #endregion 

        #region 框架重载方法
        public override void Init()
        {
            TabText = Text;
            base.Init();

            // Must run before the column settings below, because the columns named there exist
            // only after the query result is bound.
            LoadData();//数据加载

            this.Parent = Owner;
            StartPosition = FormStartPosition.Manual;//窗口以用户提供的数据为准
            this.xfdgvSaleOrderProcess.ReadOnly = true;
            this.xfdgvSaleOrderProcess.Columns["销售内部号"].Visible = false;
            this.xfdgvSaleOrderProcess.ContextMenuStrip = null;

            //设置数值列小数点位数
            this.xfdgvSaleOrderProcess.Columns["订购数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            // Both quantity columns use SysParameter.FormatNumber decimal places; for example 2
            // gives the format N2, so 1234.5 shows as 1,234.50.
            this.xfdgvSaleOrderProcess.Columns["未发货量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        #endregion

        #region  ==============页面内部事件==================================

        #region =================加载数据======================
        private void LoadData()
        {
            // Starts with 1=1 so that each optional condition can be appended with a leading and.
            string strFilter = " 1=1 ";

            // Non-admin users only see orders whose SalesMan is among the users that
            // GetCompayDeptLowLevelAllUser returns for their own InUserID.
            if (!UserInfo.IsAdminRight)//是否管理员
                strFilter += string.Format(" and  XS_SalesOrder.SalesMan in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);
            if (QConvert.ToString(xfTxtBoxSalesOrderID.Text.Trim()) != "")//检测销售单号
            {
                // Text fields match anywhere in the column through %...%, and single quotes are
                // doubled so the entry stays inside the SQL literal.
                strFilter += string.Format(" and  XS_SalesOrder.SalesOrderID like '%{0}%'", xfTxtBoxSalesOrderID.Text.Trim().Replace("'", "''"));
            }
            if (QConvert.ToString(xfTxtBoxClientID.Text.Trim()) != "")//检测客户编号
            {
                strFilter += string.Format(" and  Base_Client.ClientID like '%{0}%'", xfTxtBoxClientID.Text.Trim().Replace("'", "''"));
            }
            if (QConvert.ToString(xfTxtBoxClientName.Text.Trim()) != "")//检测客户名称
            {
                strFilter += string.Format(" and  Base_Client.ClientName like '%{0}%'", xfTxtBoxClientName.Text.Trim().Replace("'", "''"));
            }
            if (QConvert.ToString(xfTxtBoxGoodsName.Text.Trim()) != "")//检测货品名称
            {
                strFilter += string.Format(" and  GoodsName  like '%{0}%'", xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (QConvert.ToString(ucGoodsID.Filter.Trim()) != "")
            {
                // ucGoodsID.Filter is appended after the XS_SalesOrderDtl. prefix, so it must
                // begin with a column of that table.
                strFilter += string.Format(" and XS_SalesOrderDtl.{0}", ucGoodsID.Filter);
            }
            if (xfChbIsWithTime.Checked)//检测开单时间
            {
                // OrderTime and both bounds pass through dbo.FormatDate. The picker values are
                // written as yyyyMMdd with the invariant culture so the digits do not depend on
                // the user's calendar settings.
                strFilter += string.Format(" and  dbo.FormatDate(OrderTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDaTimePicStart.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            XS_SalesOrderManager manager = new XS_SalesOrderManager();
            _dtNoSaleDelivery = manager.GetSaleNoDelivery(strFilter);
            this.xfdgvSaleOrderProcess.DataSource = _dtNoSaleDelivery;
            
        }
        #endregion

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void xfdgvSaleOrderProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header report -1 for the row or column and are ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;

            try
            {
                Cursor = Cursors.WaitCursor;

                // The hidden internal ID column identifies the order; a missing or non-positive
                // value opens nothing.
                int iInID = QConvert.ToInt32(this.xfdgvSaleOrderProcess.Rows[e.RowIndex].Cells["销售内部号"].Value);

                if (iInID > 0)
                {
                    BaseForm frm = Function.GetInstance.OpenFunctionEditBase("XS_SalesOrderView", iInID);
                    // If the opened form is not an EditBaseForm, frmedit is null, the next line
                    // throws, and the catch shows the message.
                    EditBaseForm frmedit = frm as EditBaseForm;
                    frmedit.OperationType = "OPEN";
                    frmedit.OpenCurrentBill(iInID);
                    // Docks the bill into this view's DockPanel when there is one; otherwise it
                    // opens as a free window.
                    if (DockPanel != null)
                        frmedit.Show(DockPanel);
                    else
                        frmedit.Show();
                }
                Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(Ex.Message);
            }
        }


        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // Rows.Count is 0 exactly when the query returned nothing, because adding rows is
            // turned off.
            if (xfdgvSaleOrderProcess.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    ExportToExcel.DataGridViewExportToExcel(xfdgvSaleOrderProcess, "销售订单预警");
                    Cursor = Cursors.Default;
                }
            }
          
        }


        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfbtnClear_Click(object sender, EventArgs e)
        {
            // Only the criteria are reset; the grid keeps its rows until the Select button
            // reloads.
            xfChbIsWithTime.Checked = false;
            ucGoodsID.Clear();
            xfTxtBoxGoodsName.Text = "";
            xfTxtBoxClientID.Text = "";
            xfTxtBoxClientName.Text = "";
            xfTxtBoxSalesOrderID.Text = "";
            
        }

        #endregion
    }

}
