/*
 * Checks the main window's reminder pop-up by filling a DataTable with the columns 编号, 项目 and 条数
 * and giving it to the shared FrmMessageBuild form through DtTipSource. Each test then enables
 * timerClosed, calls Init, calls Show("") and runs Application.DoEvents so the form and its grid
 * are built before any assertion. The private grid xfdgvTip is read by reflection. Each test
 * disposes the form in finally, even when an assertion fails.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using TraceBackRecall;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The main window's reminder pop-up (frmMessage, which MainForm.Alarm fills and shows through user32's ShowWindow)
    /// shows the reminders it is given.
    /// </summary>
    public class ReminderPopUpTests
    {
        [Fact]
        public void PopUpShowsTheRowsOfItsReminders()
        {
            DataTable tips = new DataTable();
            tips.Columns.Add("编号", typeof(string));
            tips.Columns.Add("项目", typeof(string));
            tips.Columns.Add("条数", typeof(int));
            tips.Rows.Add("IsTipClientOwen", "所欠款低于信用额度的客户", 1);
            frmMessage popUp = frmMessage.FrmMessageBuild;
            try
            {
                popUp.DtTipSource = tips;
                popUp.timerClosed.Enabled = true;
                popUp.Init();
                popUp.Show("");
                Application.DoEvents();

                Assert.True(popUp.Visible);
                // GetField returns null when no private field has this name, so renaming xfdgvTip
                // makes this line throw rather than fail an assertion.
                var grid = (XFDataGridView)typeof(frmMessage).GetField("xfdgvTip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(popUp);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("所欠款低于信用额度的客户", grid.Rows[0].Cells["项目"].Value);
                // 编号 holds the tip key (IsTipClientOwen here), and the pop-up hides that column.
                Assert.False(grid.Columns["编号"].Visible);
            }
            finally
            {
                popUp.Dispose();
            }
        }

        [Fact]
        public void SecondRoundShowsTheRowsAgain()
        {
            frmMessage popUp = ShowCreditTips();
            try
            {
                // A second round of the helper, while the form is still open, must return the same
                // instance.
                Assert.Same(popUp, ShowCreditTips()); // MainForm.Alarm at the next timerAlarm tick gets the open pop-up
                // Each round adds two rows, yet the grid has 2 rather than 4, so the second
                // round's table replaces the first one; row 1 is the client tip.
                Assert.Equal(2, Grid(popUp).Rows.Count);
                Assert.Equal("所欠款低于信用额度的客户", Grid(popUp).Rows[1].Cells["项目"].Value);
            }
            finally
            {
                popUp.Dispose();
            }
        }

        [Fact]
        public void EachItemReadsInFull()
        {
            frmMessage popUp = ShowCreditTips();
            try
            {
                XFDataGridView grid = Grid(popUp);
                // The column must be at least as wide as the cell's preferred width, so the text
                // is not cut off; the message reports the actual width.
                Assert.True(grid.Columns["项目"].Width >= grid.Rows[0].Cells["项目"].PreferredSize.Width, "项目 " + grid.Columns["项目"].Width);
            }
            finally
            {
                popUp.Dispose();
            }
        }

        /// <summary>As MainForm.Alarm does with the two 欠款 tips on</summary>
        private static frmMessage ShowCreditTips()
        {
            DataTable tips = new DataTable();
            tips.Columns.Add("编号", typeof(string));
            tips.Columns.Add("项目", typeof(string));
            tips.Columns.Add("条数", typeof(int));
            tips.Rows.Add("IsTipSupplierOwen", "所欠款低于信用额度的供应商", 1);
            tips.Rows.Add("IsTipClientOwen", "所欠款低于信用额度的客户", 1);
            frmMessage popUp = frmMessage.FrmMessageBuild;
            popUp.DtTipSource = tips;
            popUp.timerClosed.Enabled = true;
            popUp.Init();
            popUp.Show("");
            Application.DoEvents();
            return popUp;
        }

        private static XFDataGridView Grid(frmMessage popUp)
        {
            return (XFDataGridView)typeof(frmMessage).GetField("xfdgvTip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(popUp);
        }
    }
}
