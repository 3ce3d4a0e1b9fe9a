/*
 * Drives the purchase refund list and its edit form in-process: it opens the list, starts a new
 * bill, adds a detail line, types an amount into the grid as a user would, and checks that the
 * total reached both the shown box and the saved row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.CW
{
    /// <summary>The refund screens (024) on the account of CW_FinanceJobsTests.</summary>
    [Collection("SysParameter")]
    public class CW_RefundTests : IClassFixture<FinanceAccount>
    {
        public CW_RefundTests(FinanceAccount db)
        {
        }

        /// <summary>
        /// Reads a private instance field by reflection so the test can reach the form's grid,
        /// table and text box; a wrong name makes GetField return null and the call then throws.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void PurchaseRefundTotalIsTheRowThatIsSaved()
        {
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_PaymentBackList");
            list.Show();
            // Pumps pending window messages so the shown list has handled them before New runs.
            Application.DoEvents();
            list.New(0);
            var edit = (EditBaseForm)list.MainEdit;
            try
            {
                var lines = Field<MELVIMEX.UI.Win.Common.XFDataGridView>(edit, "xfdgCW_PaymentDtl");
                DataTable dtl = Field<DataTable>(edit, "dtCW_PaymentDtl");
                // The line goes into the grid's data table directly, and DoEvents lets the grid
                // show it before its cells are edited.
                DataRow line = dtl.NewRow();
                line["InSubjectID"] = 901;
                dtl.Rows.Add(line);
                Application.DoEvents();
                edit.ActiveControl = lines;
                lines.CurrentCell = lines.Rows[0].Cells["Money"];
                lines.BeginEdit(true);
                // Typing through the grid's editing control, not into the table, makes the amount
                // take the same path a keyed entry does.
                lines.EditingControl.Text = "10";
                lines.CurrentCell = lines.Rows[0].Cells["Remark"]; // leaving the cell commits it, as a click or Tab does

                Assert.Equal(10m, QConvert.ToDecimal(Field<Control>(edit, "xfTxtBoxRealPay").Text));
                Assert.Equal(10m, QConvert.ToDecimal(edit.MainRow["RealPay"])); // the row that is saved, not only the box
            }
            finally
            {
                // Disposing in finally closes both forms even when an assertion fails, so no
                // window is left open for the next test.
                edit.Dispose();
                list.Dispose();
            }
        }
    }
}
