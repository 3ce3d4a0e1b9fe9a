/*
 * Opens the transfer bill list screen, starts a new bill and clicks the goods-name cell's select
 * button on the grid's last row, expecting exactly one modal dialog: the goods list. A 100 ms UI
 * timer records every visible modal form and closes it so the click can return. It names the form
 * "goods list" when it is a CopyMulitDataBase, and uses its title otherwise.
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
    /// <summary>调拨订单 (CK_TransferView): the 货品名称 cell's ... on an empty line opens the goods list, as on the other in/out bills.</summary>
    [Collection("SysParameter")]
    public class TransferGoodsCellTests : IClassFixture<ScreenAccount>
    {
        /// <summary>
        /// Taking the fixture makes xUnit build one ScreenAccount for the class before the test
        /// runs.
        /// </summary>
        public TransferGoodsCellTests(ScreenAccount db)
        {
        }

        [Fact]
        public void GoodsCellButtonOnAnEmptyLineOpensTheGoodsList()
        {
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_TransferList");
            EditBaseForm edit = null;
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    shown.Add(open is CopyMulitDataBase ? "goods list" : open.Text);
                    open.Close();
                }
            };
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                edit = (EditBaseForm)list.MainEdit;
                Application.DoEvents();
                var grid = (XFDataGridView)edit.GetType().GetField("xfdgCK_TransferDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["GoodsName"];
                Application.DoEvents();
                // Started just before the click because the dialog runs its own message loop, and
                // that loop still dispatches this timer's ticks.
                timer.Start();
                ((Button)typeof(XFDataGridView).GetField("btnSelect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid)).PerformClick();
                // About one second of message pumping (40 × 25 ms), so a dialog that opens late is
                // still seen and closed.
                for (int i = 0; i < 40; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }

                Assert.Equal(new[] { "goods list" }, shown);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                if (edit != null) { edit.ObjectDataSet.RejectChanges(); edit.Dispose(); }
                list.Dispose();
            }
        }
    }
}
