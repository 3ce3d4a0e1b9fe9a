/*
 * Shows how one bill has been settled: the caller sets BillID and TotalMoney and then calls Init,
 * which reads those fields directly. Init loads the process rows for the bill, sums their
 * settlement amounts into the paid label and binds the rows to the grid. The paid label is
 * computed from the rows, not from PayMoney. Double-clicking a row or pressing the display button
 * reads that row's hidden InGatheringID and, if the user has the list right, opens that receipt in
 * a modal view form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.Logic;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 销售收款查看执行过程
    /// </summary>
    public partial class CW_GatheringViewProcess : BaseForm
    {
        #region 属性定义
        public string BillID
        {
            get { return billID; }
            set { billID = value; }
        }

        public decimal TotalMoney
        {
            get { return totalMoney; }
            set { totalMoney = value; }
        }

        public decimal PayMoney
        {
            get { return payMoney; }
            set { payMoney = value; }
        }
        #endregion 属性定义

        public CW_GatheringViewProcess()
        {
            InitializeComponent();
        }

        #region 方法定义
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfdgGatheringProcess.ContextMenuStrip = null;

            this.xfLblBillID.Text = billID;
            this.xfLblTotalMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(this.totalMoney.ToString()));

            CW_GatheringManager cmGatheringManager = new CW_GatheringManager();
            // The rows must carry the 结算金额 and InGatheringID columns, because later lines look
            // them up by name.
            DataTable dtGatheringProcess = cmGatheringManager.GetCWGatheringProcess(billID, 14);
            decimal temGatheringMoney = 0;
            // Adds up each row's settlement amount. For example, rows of 100.00 and 50.50 show
            // 150.50, and no rows at all leave 0.
            foreach (DataRow dr in dtGatheringProcess.Rows)
            {
                temGatheringMoney += QConvert.ToDecimal(dr["结算金额"]);
            }
            this.xfLblPayMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(temGatheringMoney.ToString()));


            this.xfdgGatheringProcess.DataSource = dtGatheringProcess;
            // The decimal count comes from the system money setting. A setting of 2 gives "N2", so
            // 1234.5 shows as 1,234.50.
            this.xfdgGatheringProcess.Columns["结算金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            // The column is hidden but must stay in the grid, because both open handlers read the
            // receipt id from it.
            this.xfdgGatheringProcess.Columns["InGatheringID"].Visible = false;
        }

        /// <summary>
        /// 打开销售收款单
        /// </summary>
        /// <param name="inGaheringID">内部收款ID</param>
        private void OpenCW_Gathering(int inGaheringID)
        {
            // Checks the right for CW_GatheringList, not the CW_GatheringView id set below. No
            // matching row means no right, and nothing opens.
            DataRow[] dr = SysParameter.UserRightFunction.Select(string.Format("FunctionID='CW_GatheringList'"));
            if (dr == null || dr.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Any error while creating, loading or showing the receipt form appears in a message
            // box and does not propagate.
            try
            {
                CW_GatheringView frmOwer = new CW_GatheringView();
                frmOwer.FunctionID = "CW_GatheringView"; ;
                frmOwer.Init();
                frmOwer.OperationType = "OPEN";
                frmOwer.OpenCurrentBill(inGaheringID);

                frmOwer.EndEdit();
                frmOwer.ShowDialog();
            }
            catch (Exception err)
            {
                MsgBox.ShowMsgOKInformation(err.Message);
            }
        }
        #endregion 方法定义

        #region 事件
        private void xfBtnDisplyGathering_Click(object sender, EventArgs e)
        {
            // Nothing happens when no cell is selected.
            if (this.xfdgGatheringProcess.CurrentCell != null)
            {
                int rowIndex = this.xfdgGatheringProcess.CurrentCell.RowIndex;
                int inGaheringID = QConvert.ToInt32(this.xfdgGatheringProcess.Rows[rowIndex].Cells["InGatheringID"].Value);

                OpenCW_Gathering(inGaheringID);
            }
        }

        private void xfdgGatheringProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null)
                return;

            // A negative index comes from a header click, and skipping it keeps Rows from being
            // indexed with -1.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            int rowIndex = e.RowIndex;
            int inGaheringID = QConvert.ToInt32(this.xfdgGatheringProcess.Rows[rowIndex].Cells["InGatheringID"].Value);

             OpenCW_Gathering(inGaheringID);
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion 事件
        //定义
        private string billID;
        private decimal totalMoney;
        private decimal payMoney;
    }
}
