/*
 * Checks that the goods cell of a line grid opens exactly one goods list, both when a key is typed
 * into it and when its button is clicked on a new in/out bill. Picking runs the action while a
 * timer answers every visible modal form. A goods list gets goods 701 selected and confirmed, and
 * any other form is closed. Each form is recorded, so the tests can require that a single goods
 * list appeared and nothing else.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// The goods cell of a bill's line grid: a key typed into it opens the goods list once, and on the in/out bills its ...
    /// button picks goods on a line that has none (the scratch account's goods 701 螺丝).
    /// </summary>
    [Collection("SysParameter")]
    public class GoodsCellTests : IClassFixture<ScreenAccount>
    {
        /// <summary>
        /// Takes the fixture only so the account exists for these tests; it keeps nothing.
        /// </summary>
        public GoodsCellTests(ScreenAccount db)
        {
        }

        /// <summary>Runs action, then lets the grid's queued work run; each goods list shown takes goods 701, each message box is closed.</summary>
        static List<string> Picking(Action action)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only modal, visible forms are answered, so the test's own form and the list
                // screen are left alone.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    CopyMulitDataBase list = open as CopyMulitDataBase;
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Records a goods list as such, a message box by its text and any other form
                    // by its title.
                    shown.Add(list != null ? "goods list" : text != null ? (string)text.GetValue(open) : open.Text);
                    if (list == null) { open.Close(); continue; }
                    foreach (DataGridViewRow row in list.xfDataGridView.Rows)
                        row.Selected = Convert.ToInt32(((DataRowView)row.DataBoundItem)["InGoodsID"]) == 701;
                    list.xfBtnOK.PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
                // Pumps messages for about a second (40 × 25 ms), so work the grid queued after
                // the action, such as a second list, still runs before the result is read.
                for (int i = 0; i < 40; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
            }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        [Fact]
        public void AKeyTypedInTheGoodsCellOpensOneGoodsList()
        {
            var bill = new DataSet();
            DataTable lines = bill.Tables.Add("CK_StorageOutBillDtl");
            lines.Columns.Add("SysNo", typeof(int));
            lines.Columns.Add("InGoodsID", typeof(int));
            lines.Columns.Add("GoodsName", typeof(string));
            // One line with no goods yet; its SysNo 5 fills the column named by SubInIDName.
            lines.Rows.Add(5, DBNull.Value, DBNull.Value);
            var grid = new XFDataGridView
            {
                Dock = DockStyle.Fill, ObjectDataSet = bill, SubObjectName = "CK_StorageOutBillDtl", SubInIDName = "SysNo",
                EditShowDropDownGoodsForm = true, AllowUserToAddRows = false, DataSource = lines
            };
            var form = new Form();
            form.Controls.Add(grid);
            try
            {
                // Showing the form creates the grid's handle, which the key messages are addressed
                // to.
                form.Show();
                Application.DoEvents();
                grid.CurrentCell = grid.Rows[0].Cells["GoodsName"];
                grid.Focus();
                // the key as the grid's window gets it: its key-down and its character
                MethodInfo process = typeof(DataGridView).GetMethod("ProcessKeyEventArgs", BindingFlags.Instance | BindingFlags.NonPublic);
                List<string> shown = Picking(delegate
                {
                    // Key-down first, then the character, in the order a window receives a typed
                    // key; both go through the grid's own key handling.
                    foreach (Message m in new[] { Message.Create(grid.Handle, 0x100, (IntPtr)Keys.A, IntPtr.Zero), Message.Create(grid.Handle, 0x102, (IntPtr)'a', IntPtr.Zero) })
                        process.Invoke(grid, new object[] { m });
                });

                Assert.Equal(new[] { "goods list" }, shown);
                // The only line now holds goods 701.
                Assert.Equal(new object[] { 701 }, lines.Rows.Cast<DataRow>().Select(r => r["InGoodsID"]));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Theory]
        [InlineData("MELVIMEX.CK.View.View.CK_PurchaseReturnOutBillList", "xfdgCK_StorageOutBillDtl")]
        [InlineData("MELVIMEX.CK.View.View.CK_SalesReturnInBillList", "xfdgCK_StorageInBillDtl")]
        public void GoodsCellButtonOfTheInOutBillsPicksGoodsOnAnEmptyLine(string listClass, string gridField)
        {
            // 采购退货出库 / 销售退货入库单 opened by their menu rows, 新建, a click into the empty line's 货品名称 and its ...
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", listClass);
            EditBaseForm edit = null;
            try
            {
                list.Show();
                Application.DoEvents();
                // New(0) opens the edit screen for a new bill, which MainEdit then returns.
                list.New(0);
                edit = (EditBaseForm)list.MainEdit;
                Application.DoEvents();
                var grid = (XFDataGridView)edit.GetType().GetField(gridField).GetValue(edit);
                // The current cell becomes the goods name cell of the last row, the line with no
                // goods.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["GoodsName"];
                Application.DoEvents();
                // btnSelect is the grid's private cell button, read by reflection so it can be
                // clicked.
                Button button = (Button)typeof(XFDataGridView).GetField("btnSelect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
                List<string> shown = Picking(delegate { button.PerformClick(); });

                Assert.Equal(new[] { "goods list" }, shown);
                DataTable lines = grid.ObjectDataSet.Tables[grid.SubObjectName];
                // Some live line must now hold goods 701 with its name 螺丝.
                Assert.Contains(lines.Rows.Cast<DataRow>(), r => r.RowState != DataRowState.Deleted && "701".Equals(Convert.ToString(r["InGoodsID"])) && "螺丝".Equals(r["GoodsName"]));
            }
            finally
            {
                // edit stays null if opening failed, so only an edit screen that was created is
                // reset and disposed.
                if (edit != null) { edit.ObjectDataSet.RejectChanges(); edit.Dispose(); }
                list.Dispose();
            }
        }
    }
}
