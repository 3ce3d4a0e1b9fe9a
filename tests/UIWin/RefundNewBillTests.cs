/*
 * Drives the sales refund bill screen the way a user would. It opens the screen's list through the
 * menu lookup, starts a new bill for a freshly inserted client, and types two amounts into the
 * account column of the line grid. It then saves, starts another new bill, and checks that the
 * screen is left usable. A WinForms timer clicks OK on every message box the save raises so the
 * modal boxes cannot stall the run. The finally block disposes the timer, the edit screen and the
 * list even when an assertion fails.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>账务 > 销售退款单 (024 CW_GatheringBackView): 新建 after 保存 of lines typed with no account picked.</summary>
    [Collection("SysParameter")]
    public class RefundNewBillTests : IClassFixture<ScreenAccount>
    {
        /// <summary>
        /// Shared with every test in the class; its Run executes SQL against the scratch account
        /// that its constructor drops and re-attaches.
        /// </summary>
        readonly ScreenAccount db;
        public RefundNewBillTests(ScreenAccount db) { this.db = db; }

        /// <summary>
        /// Reads a private instance field of the form by name; a misspelt name makes GetField
        /// return null, and the call then fails with a NullReferenceException rather than a clear
        /// message.
        /// </summary>
        static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void NewAfterSavingLinesWithoutAccountMakesACleanBill()
        {
            // Client 941 is the key put into the company picker below, so the new bill has a valid
            // client and only the lines lack an account.
            db.Run(ScreenAccount.Name, "insert into Base_Client (InClientID, ClientID, ClientName, Dr) values (941, 'C941', N'客户乙', 0)");
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_GatheringBackList");
            EditBaseForm edit = null;
            // The timer is created here but started only just before Save, so the setup steps run
            // without anything answering boxes behind them.
            var timer = new Timer { Interval = 100 }; // answers each message box with OK
            timer.Tick += delegate
            {
                // A form counts as a message box only when it has a private msgbox_text field;
                // ToList takes a snapshot because clicking OK closes the box and changes OpenForms
                // during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) != null).ToList())
                    box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
            };
            try
            {
                list.Show();
                // New(0) makes the list open its edit screen for a new bill; MainEdit is only read
                // after this call.
                list.New(0);
                edit = (EditBaseForm)list.MainEdit;
                // Lets the freshly shown edit screen finish loading before its controls are set.
                Application.DoEvents();
                Field<XFTextButton>(edit, "xfTxtBtnInCompanyID").Key = 941;
                var lines = Field<XFDataGridView>(edit, "xfdgCW_GatheringDtl");
                // Makes the grid the active control so the cell edits below go through it as typed
                // input would.
                edit.ActiveControl = lines;
                foreach (string amount in new[] { "100", "50" }) // typed in 账户编号
                {
                    // Each pass targets the grid's new row, so "100" and then "50" each commit a
                    // line of their own, giving two lines plus the new row, none with an account
                    // picked.
                    lines.CurrentCell = lines.Rows[lines.NewRowIndex].Cells["SubjectID"];
                    lines.BeginEdit(true);
                    lines.EditingControl.Text = amount;
                    lines.EndEdit();
                }
                // Started only now so that the boxes raised by Save are answered with OK.
                timer.Start();
                edit.Save(); // drops the lines with no account
                // A second new bill straight after the save that dropped the lines is the case
                // under test.
                edit.NewOpenBill();
                Application.DoEvents();

                // The fresh bill must be saveable, hold only the grid's new row, and accept a
                // current cell that still belongs to this same grid.
                Assert.True(edit.tsBtn_Save.Enabled);
                Assert.Equal(1, lines.Rows.Count); // the new row only
                lines.CurrentCell = lines.Rows[0].Cells["SubjectID"]; // a click in the grid
                Assert.Same(lines, lines.CurrentCell.DataGridView);
            }
            finally
            {
                timer.Dispose();
                if (edit != null) edit.Dispose();
                list.Dispose();
            }
        }
    }
}
