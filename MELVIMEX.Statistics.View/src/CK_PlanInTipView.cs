/*
 * Shows a filtered list of incoming plan lines and lets the user open, export or re-query them.
 * Init calls LoadData, then sets grid columns that need the bound data. LoadData builds an SQL
 * where clause from the filter controls, asks CK_PlanInManager for matching rows, and binds them
 * to the grid. The query button re-runs LoadData, and the clear button only resets the filters.
 * Double-clicking a row opens that bill by the id in a hidden column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_PlanInTipView : BaseForm
    {
        /// <summary>
        /// Last table from LoadData; it is also the grid's DataSource, so the property and the grid
        /// show the same rows.
        /// </summary>
        private DataTable _dtNoPurchaseDelivery = null;

        public CK_PlanInTipView()
        {
            InitializeComponent();

            this.xfdgvPlanIn.AllowUserToAddRows = false;
            this.xfdgvPlanIn.AllowUserToDeleteRows = false;
        }
        
        /// <summary>
        /// 未配发货信息
        /// </summary>
        public DataTable DtNoPurchaseDelivery
        {
            get { return _dtNoPurchaseDelivery; }
            set { _dtNoPurchaseDelivery = value; }
        }
        //列加载
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            LoadData();

            this.Parent = this.Owner;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.xfdgvPlanIn.ReadOnly = true;

            this.xfdgvPlanIn.Columns["入库计划内部号"].Visible = false;
            this.xfdgvPlanIn.ContextMenuStrip = null;
            // SysParameter.FormatNumber sets the decimal places; with 2 the string is "N2", so
            // 1234.5 shows as 1,234.50.
            xfdgvPlanIn.Columns["计划数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvPlanIn.Columns["未入库数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

        }
        //加载数据
        private void LoadData()
        {
            // The always-true start lets each filter below add its own " and ..." clause, even
            // when no filter is set.
            string strWhere = " 1=1 ";
            if (!UserInfo.IsAdminRight)
                strWhere += string.Format(" and  CK_PlanIn.InUserID in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);
            
            if (xfTxtBoxGoodsName.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so the typed text stays inside the quoted LIKE
                // literal.
                strWhere += string.Format(" and GoodsName like '%{0}%'", xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxGoodsID.Text.Trim().Length > 0)
            {
                strWhere += string.Format(" and GoodsID like '%{0}%'", xfTxtBoxGoodsID.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxBarCode.Text.Trim().Length > 0)
            {
                strWhere += string.Format(" and BarCode like '%{0}%'", xfTxtBoxBarCode.Text.Trim().Replace("'", "''"));
            }
            // Key 0 means no user is picked, so no user filter is added.
            if (xfTxtBtnUser.Key > 0)
            {
                strWhere += string.Format(" and CK_PlanIn.InUserID ={0}", xfTxtBtnUser.Key);
            }
            // Only the first picker has a checkbox, so its Checked state turns the date range on
            // or off. The second picker always gives the end date. Both dates are written as
            // yyyyMMdd with the invariant culture.
            if (xfDatTimPicDoTime1.Checked)
            {
                strWhere += string.Format(" and dbo.FormatDate(CK_PlanIn.PlanBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    xfDatTimPicDoTime1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicDoTime2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }


            CK_PlanInManager mgrPlanIn = new CK_PlanInManager();
            _dtNoPurchaseDelivery = mgrPlanIn.GetNoPlanInTip(strWhere) ;
            this.xfdgvPlanIn.DataSource = _dtNoPurchaseDelivery;
        }

        private void xfdgvSalesBillProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have index -1, so clicks on them are ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int intInvNotifyUnitID = QConvert.ToInt32(this.xfdgvPlanIn.Rows[e.RowIndex].Cells["入库计划内部号"].Value);
                // The row's id comes from the hidden column, and a value of 0 or less opens
                // nothing.
                if (intInvNotifyUnitID > 0)
                {
                    BaseForm frmCKPlanInView = Function.GetInstance.OpenFunctionEditBase("CK_PlanInView", intInvNotifyUnitID);
                    EditBaseForm edit = frmCKPlanInView as EditBaseForm;
                    edit.OperationType = "OPEN";
                    edit.OpenCurrentBill(intInvNotifyUnitID);
                    // With no dock panel the form opens on its own; otherwise it docks beside this
                    // view.
                    if (this.DockPanel == null)
                        edit.Show();
                    else
                        edit.Show(this.DockPanel);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, so a failed open does not leave the wait
                // cursor showing.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        //导出
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // Row count is checked before asking, so an empty grid only shows a message.
            if (xfdgvPlanIn.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
                return;
            }
            DialogResult resoult = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resoult == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvPlanIn, "入库计划预警");
                this.Cursor = Cursors.Default;
            }
        }
        //关闭
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //查询
        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        //清空
        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            this.xfTxtBoxBarCode.Text = "";
            this.xfTxtBoxGoodsID.Text = "";
            this.xfTxtBoxGoodsName.Text = "";
            this.xfTxtBtnUser.Key = 0;
            this.xfDatTimPicDoTime1.Checked = false;
        }
    }
}
