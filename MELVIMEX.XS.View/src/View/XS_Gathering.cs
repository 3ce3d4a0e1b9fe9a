/*
 * Runs a checkout dialog: it shows a sale total, takes cash and card amounts, works out the
 * change, and on printing records the payment against a stock-out bill and prints that bill's
 * report. The caller sets TotalMoney and InStorageOutBillID before Init, which copies the total
 * into its box and focuses the cash box. Pressing Enter in either amount box recomputes the
 * change, and F12 anywhere on the form takes the same path as the Print button. Printing checks
 * the amounts, asks for confirmation, saves the payment, finds the default report for
 * "CK_StorageOutBillView", loads three tables and hands them to a dynamically created print form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.CW.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.XS.View.View
{
    public partial class XS_Gathering : BaseForm
    {
        //消费金额
        private decimal _TotalMoney;
        public decimal TotalMoney
        {
            get { return _TotalMoney; }
            set { _TotalMoney = value; }
        }

        /// <summary>
        /// Defaults to 0 and is the key both for the payment update and for all three report
        /// procedures, so it must be set before Print is pressed.
        /// </summary>
        private int _inStorageOutBillID = 0;
        public int InStorageOutBillID
        {
            get { return _inStorageOutBillID; }
            set { _inStorageOutBillID = value; }
        }

        private int  _inSalesBillID;
        public int InSalesBillID
        {
            get { return _inSalesBillID; }
            set { _inSalesBillID = value; }
        }

        public XS_Gathering()
        {
            InitializeComponent();
            // Mono paints a button with UseVisualStyleBackColor in its parent's colours: black on this black form
            btnPrint.BackColor = btnCancel.BackColor = System.Drawing.SystemColors.Control;
        }
        public override void Init()
        {
            base.Init();

            xfTxtBoxGatheringMoney.Select();
            // The box is filled once from the field here, so TotalMoney must be set before Init;
            // later changes to the property do not refresh it.
            xfTxtBoxTotalMoney.Text = QConvert.ToString(_TotalMoney);
        }

        private void xfTxtBoxGatheringMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null || this.xfTxtBoxGatheringMoney.ReadOnly)
                return;

            if (e.KeyCode == Keys.Return)
            {
                // Change is cash plus card minus total, e.g. 100 + 20 - 115.5 gives 4.5; a short
                // payment shows a negative value.
                xfTxtBoxChargeMoney.Text = QConvert.ToString(QConvert.ToDecimal(xfTxtBoxGatheringMoney.Text) + QConvert.ToDecimal(xfTxtBoxSwipingCard.Text) - QConvert.ToDecimal(xfTxtBoxTotalMoney.Text));
            }
        }

        private void xfTxtBoxSwipingCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null || this.xfTxtBoxGatheringMoney.ReadOnly)
                return;

            if (e.KeyCode == Keys.Return)
            {
                xfTxtBoxChargeMoney.Text = QConvert.ToString(QConvert.ToDecimal(xfTxtBoxGatheringMoney.Text) + QConvert.ToDecimal(xfTxtBoxSwipingCard.Text) - QConvert.ToDecimal(xfTxtBoxTotalMoney.Text));
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The first branch stops only when the total and card boxes are both empty; the second
            // rejects underpayment, e.g. 50 cash + 30 card against a total of 100, while
            // overpayment passes.
            if (xfTxtBoxTotalMoney.Text.Equals("") && xfTxtBoxSwipingCard.Text.Equals(""))
            {
                MsgBox.ShowMsgOK("请输入结算金额！");
                return;
            }
            else if (QConvert.ToDecimal(xfTxtBoxGatheringMoney.Text) + QConvert.ToDecimal(xfTxtBoxSwipingCard.Text) < QConvert.ToDecimal(xfTxtBoxTotalMoney.Text))
            {
                MsgBox.ShowMsgOK("结算不一致，不能打印单据！");
                return;
            }

            DialogResult result = MsgBox.ShowMsgOKCancelQuestion("确定要打印吗？");
            if (result == DialogResult.Cancel)
                return;

            try
            {
                //修改收款信息
                //收银
                CW_GatheringManager manager = new CW_GatheringManager();
                // The payment is saved before the report lookup, so if no report type is found
                // below, the method returns with the payment stored, nothing printed and the form
                // still open.
                manager.AlterCWGathering(_inStorageOutBillID, QConvert.ToDecimal(xfTxtBoxGatheringMoney.Text), QConvert.ToDecimal(xfTxtBoxSwipingCard.Text));

                //销售 - 零售
                SqlDataAccess dataAccessClass = new SqlDataAccess();
                string library = dataAccessClass.GetColumnValueObject("FunctionID", "CK_StorageOutBillView", "Library", "Sys_FunctionRpt").ToString();
                string className = dataAccessClass.GetColumnValueObject("FunctionID", "CK_StorageOutBillView", "className", "Sys_FunctionRpt").ToString();
                Type type = Function.GetInstance.GetType(library, className);
                if (type == null)
                    return;

                string reportName = "";
                Sys_FunctionRptManager sys_FunctionRptManager = new Sys_FunctionRptManager();
                DataTable dtSys_FunctionRpt = sys_FunctionRptManager.GetSys_FunctionRptInit("CK_StorageOutBillView");
                // If several rows have DefalutUse equal to 1, the last one wins; if none does,
                // reportName stays empty.
                foreach (DataRow dr in dtSys_FunctionRpt.Rows)
                {
                    if (QConvert.ToInt32(dr["DefalutUse"]) == 1)
                    {
                        reportName = dr["ReportName"].ToString();
                    }
                }

                DataSet ds = new DataSet();
                // All three procedures take the same stock-out bill id and each fills its own
                // named table in one DataSet for the report.
                dataAccessClass.LoadDataTableByProc("Proc_Report_CK_StorageOutBill", ds, "CK_StorageOutBill", _inStorageOutBillID);
                dataAccessClass.LoadDataTableByProc("Proc_Report_CK_StorageOutBillDtl", ds, "CK_StorageOutBillDtl", _inStorageOutBillID);
                dataAccessClass.LoadDataTableByProc("Proc_Report_CK_StorageOutBillBarCode", ds, "CK_StorageOutBillBarCode", _inStorageOutBillID);

                // frm is dynamic, so the property names set below are resolved only at run time
                // and a mismatch fails when this line runs.
                dynamic frm = Function.GetInstance.GetBaseForm("MELVIMEX.Report.View", "MELVIMEX.Report.View.Frm.DirectPrintReport");
                frm.InObjectID = _inStorageOutBillID;
                frm.ReportName = reportName;
                frm.Ds = ds;
                frm.PrintName = "";
                frm.Tag = "CK_StorageOutBillView";
                frm.PrintReport();

                // The form closes only after PrintReport returns without throwing.
                this.Close();
            }
            catch (Exception)
            {

                // Exceptions are rethrown unchanged, so any failure above reaches the caller and
                // the form stays open.
                throw;
            }
        }

        private void XS_Gathering_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                // Passes null sender and arguments, which btnPrint_Click never reads.
                this.btnPrint_Click(null, null);
            }
        }


    }
}
