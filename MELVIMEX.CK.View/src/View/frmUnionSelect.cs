/*
 * Shows a lookup dialog that links one main bill to two follow-up bills and lets the user open
 * either follow-up bill or copy its number. The caller fills the public properties and then calls
 * Init, which copies them into the labels built by the designer. Double-clicking a follow-up
 * number, or choosing Open from its right-click menu, passes that bill's function name and
 * internal ID to OpenUnionBill, which picks the matching bill view and opens the bill in it. The
 * Copy menu items read the label text that Init filled, not the properties.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    public partial class frmUnionSelect : MELVIMEX.UI.Win.Common.BaseForm
    {
        public frmUnionSelect()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Bill-type prefix used in the window title and put in front of each of the three name
        /// captions; set it before Init.
        /// </summary>
        public string BillName { get; set; }
        /// <summary>
        /// 主单号
        /// </summary>
        public string MainBillID { get; set; }
        /// <summary>
        /// 后续单据1内码
        /// </summary>
        public int Next1InBillID { get; set; }
        /// <summary>
        /// 后续单据1单号
        /// </summary>
        public string Next1BillID { get; set; }
        /// <summary>
        /// 后续单据1功能号
        /// </summary>
        public string Function1Name { get; set; }
        /// <summary>
        /// 后续单据2内码
        /// </summary>
        public int Next2InBillID { get; set; }
        /// <summary>
        /// 后续单据2单号
        /// </summary>
        public string Next2BillID { get; set; }
        /// <summary>
        /// 后续单据2功能号
        /// </summary>
        public string Function2Name { get; set; }
        
        /// <summary>
        /// Must run after the properties are set, because it reads them only once and later
        /// property changes do not reach the labels.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // For example, with BillName "调拨" the title becomes "调拨单联查".
            this.Text = this.BillName + "单联查";
            this.xfLblMainBillID.Text = this.MainBillID;
            this.xfLblNext1BillID.Text = this.Next1BillID;
            this.xfLblNext2BillID.Text = this.Next2BillID;            
            // Each caption keeps its designer text and gets BillName in front, so "出库开单" becomes
            // "调拨出库开单"; every extra call to Init adds the prefix again.
            this.xfLblMainBillName.Text = this.BillName + this.xfLblMainBillName.Text;
            this.xfLblNext1BillName.Text = this.BillName + this.xfLblNext1BillName.Text;
            this.xfLblNext2BillName.Text = this.BillName + this.xfLblNext2BillName.Text;
        }

        /// <summary>
        /// Uses the internal ID (Next1InBillID), not the displayed number, to find the bill.
        /// </summary>
        private void xfLblNext1BillID_DoubleClick(object sender, EventArgs e)
        {
            OpenUnionBill(this.Function1Name, this.Next1InBillID);
        }

        private void xfLblNext2BillID_DoubleClick(object sender, EventArgs e)
        {
            OpenUnionBill(this.Function2Name, this.Next2InBillID);
        }

        /// <summary>
        /// Opens the bill with internal ID inBillID in a new maximized view, and the form class is
        /// picked by an exact, case-sensitive match on functionID against eight known names.
        /// </summary>
        private void OpenUnionBill(string functionID, int inBillID)
        {
            // A follow-up bill with no function name cannot be opened, so nothing happens and the
            // cursor is left unchanged.
            if (functionID == null || functionID.Equals(""))
                return;

            // The wait cursor stays on while the chosen view is built and loads its bill.
            this.Cursor = Cursors.WaitCursor;
            // Each branch does the same steps in the same order: set the window state,
            // OperationType "OPEN" and FunctionID, call Init, load the bill with OpenCurrentBill,
            // then Show the form without blocking. A name that matches none of the branches opens
            // nothing, and the cursor is still put back.
            if (functionID.Equals("CK_TransferOutBillView"))
            {
                CK_TransferOutBillView viTransferOutBill = new CK_TransferOutBillView();
                viTransferOutBill.WindowState = FormWindowState.Maximized;
                viTransferOutBill.OperationType = "OPEN";
                viTransferOutBill.FunctionID = "CK_TransferOutBillView";
                viTransferOutBill.Init();
                viTransferOutBill.OpenCurrentBill(inBillID);
                viTransferOutBill.Show();
            }
            else if (functionID.Equals("CK_TransferInBillView"))
            {
                CK_TransferInBillView viTransferInBill = new CK_TransferInBillView();
                viTransferInBill.WindowState = FormWindowState.Maximized;
                viTransferInBill.OperationType = "OPEN";
                viTransferInBill.FunctionID = "CK_TransferInBillView";
                viTransferInBill.Init();
                viTransferInBill.OpenCurrentBill(inBillID);
                viTransferInBill.Show();
            }
            else if (functionID.Equals("CK_StockTakeOutBillView"))
            {
                CK_StockTakeOutBillView viStockTakeOutBill = new CK_StockTakeOutBillView();
                viStockTakeOutBill.WindowState = FormWindowState.Maximized;
                viStockTakeOutBill.OperationType = "OPEN";
                viStockTakeOutBill.FunctionID = "CK_StockTakeOutBillView";
                viStockTakeOutBill.Init();
                viStockTakeOutBill.OpenCurrentBill(inBillID);
                viStockTakeOutBill.Show();
            }
            else if (functionID.Equals("CK_StockTakeInBillView"))
            {
                CK_StockTakeInBillView viStockTakeInBill = new CK_StockTakeInBillView();
                viStockTakeInBill.WindowState = FormWindowState.Maximized;
                viStockTakeInBill.OperationType = "OPEN";
                viStockTakeInBill.FunctionID = "CK_StockTakeInBillView";
                viStockTakeInBill.Init();
                viStockTakeInBill.OpenCurrentBill(inBillID);
                viStockTakeInBill.Show();
            }
            else if (functionID.Equals("CK_AssemblyOutBillView"))
            {
                CK_AssemblyOutBillView viAssemblyOutBill = new CK_AssemblyOutBillView();
                viAssemblyOutBill.WindowState = FormWindowState.Maximized;
                viAssemblyOutBill.OperationType = "OPEN";
                viAssemblyOutBill.FunctionID = "CK_AssemblyOutBillList";
                viAssemblyOutBill.Init();
                viAssemblyOutBill.OpenCurrentBill(inBillID);
                viAssemblyOutBill.Show();
            }
            else if (functionID.Equals("CK_AssemblyInBillView"))
            {
                CK_AssemblyInBillView viAssemblyInBill = new CK_AssemblyInBillView();
                viAssemblyInBill.WindowState = FormWindowState.Maximized;
                viAssemblyInBill.OperationType = "OPEN";
                viAssemblyInBill.FunctionID = "CK_AssemblyInBillList";
                viAssemblyInBill.Init();
                viAssemblyInBill.OpenCurrentBill(inBillID);
                viAssemblyInBill.Show();
            }
            else if (functionID.Equals("CK_DisAssemblyOutBillView"))
            {
                CK_DisAssemblyOutBillView viDisAssemblyOutBill = new CK_DisAssemblyOutBillView();
                viDisAssemblyOutBill.WindowState = FormWindowState.Maximized;
                viDisAssemblyOutBill.OperationType = "OPEN";
                viDisAssemblyOutBill.FunctionID = "CK_DisAssemblyOutBillList";
                viDisAssemblyOutBill.Init();
                viDisAssemblyOutBill.OpenCurrentBill(inBillID);
                viDisAssemblyOutBill.Show();
            }
            else if (functionID.Equals("CK_DisAssemblyInBillView"))
            {
                CK_DisAssemblyInBillView viDisAssemblyInBill = new CK_DisAssemblyInBillView();
                viDisAssemblyInBill.WindowState = FormWindowState.Maximized;
                viDisAssemblyInBill.OperationType = "OPEN";
                viDisAssemblyInBill.FunctionID = "CK_DisAssemblyInBillList";
                viDisAssemblyInBill.Init();
                viDisAssemblyInBill.OpenCurrentBill(inBillID);
                viDisAssemblyInBill.Show();
            }
            // Runs for both a matched and an unmatched function name.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same path as double-clicking the first follow-up number.
        /// </summary>
        private void tsmItem_Open1_Click(object sender, EventArgs e)
        {
            OpenUnionBill(this.Function1Name, this.Next1InBillID);
        }

        /// <summary>
        /// Same path as double-clicking the second follow-up number.
        /// </summary>
        private void tsmItem_Open2_Click(object sender, EventArgs e)
        {
            OpenUnionBill(this.Function2Name, this.Next2InBillID);

        }

        /// <summary>
        /// Copies the number shown in the first follow-up label, which is Next1BillID as Init set
        /// it.
        /// </summary>
        private void tsmItem_Copy1_Click(object sender, EventArgs e)
        {
            // An empty label means there is no follow-up bill, so nothing is copied and no message
            // is shown.
            if (string.IsNullOrEmpty(this.xfLblNext1BillID.Text))
                return;
            // Replaces the clipboard contents with the bill number, then shows the user a
            // confirmation that names it.
            Clipboard.SetText(this.xfLblNext1BillID.Text);
            SolveZa.MsgBox.ShowMsgOK(this.xfLblNext1BillID.Text + "已复制到粘贴板！");
        }

        /// <summary>
        /// Same as the first Copy item, but for the second follow-up label.
        /// </summary>
        private void tsmItem_Copy2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.xfLblNext2BillID.Text))
                return;
            Clipboard.SetText(this.xfLblNext2BillID.Text);
            SolveZa.MsgBox.ShowMsgOK(this.xfLblNext2BillID.Text + "已复制到粘贴板！");
        }
    }
}
