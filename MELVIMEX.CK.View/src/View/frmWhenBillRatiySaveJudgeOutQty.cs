/*
 * A modal prompt that shows a table supplied by the caller in a read-only grid. The user picks
 * continue or cancel, and each button sets DialogResult for the caller to read. DtOutQty must be
 * set before Init, which binds it to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 审核出库单时库存不足的提示: lists the lines whose out quantity the stock cannot meet
    /// (CK_StorageOutBillManager.WhenBillRatiySaveJudgeOutQty). “继续审核” answers OK, “取消”
    /// answers Cancel, which stops the approval.
    /// </summary>
    public class frmWhenBillRatiySaveJudgeOutQty : BaseForm
    {
        private readonly Label xfLblTip = new Label();
        private readonly DataGridView xfdgOutQty = new DataGridView();
        private readonly Button xfBtnOK = new Button();
        private readonly Button xfBtnCancel = new Button();

        public frmWhenBillRatiySaveJudgeOutQty()
        {
            Text = "库存不足";
            Size = new System.Drawing.Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            xfLblTip.Text = "以下货品的出库数量大于库存数量，是否继续审核？";
            xfLblTip.Dock = DockStyle.Top;
            xfLblTip.Height = 24;
            xfdgOutQty.Dock = DockStyle.Fill;
            xfdgOutQty.ReadOnly = true;
            xfdgOutQty.AllowUserToAddRows = false;
            xfdgOutQty.AllowUserToDeleteRows = false;
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 34;
            xfBtnOK.Text = "继续审核";
            xfBtnOK.Width = 90;
            xfBtnOK.DialogResult = DialogResult.OK;
            xfBtnCancel.Text = "取消";
            xfBtnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.Add(xfBtnOK);
            bottom.Controls.Add(xfBtnCancel);
            // The buttons are placed on every resize of the bottom panel, right-aligned with
            // 8-pixel gaps and Cancel at the far right.
            bottom.Resize += delegate
            {
                xfBtnCancel.Location = new System.Drawing.Point(bottom.Width - xfBtnCancel.Width - 8, 5);
                xfBtnOK.Location = new System.Drawing.Point(xfBtnCancel.Left - xfBtnOK.Width - 8, 5);
            };
            // Docked controls are laid out starting from the last one added, so the bottom panel
            // and the label take their edges first and the grid fills the rest.
            Controls.Add(xfdgOutQty);
            Controls.Add(xfLblTip);
            Controls.Add(bottom);
            // Enter answers continue and Esc answers cancel.
            AcceptButton = xfBtnOK;
            CancelButton = xfBtnCancel;
        }

        /// <summary>库存不足的出库明细</summary>
        public DataTable DtOutQty { get; set; }

        public override void Init()
        {
            base.Init();
            // A null DtOutQty leaves the grid empty.
            xfdgOutQty.DataSource = DtOutQty;
        }
    }
}
