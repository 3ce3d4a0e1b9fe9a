/*
 * Tests the copy dialogs that list an approved asset quit, delete or dispose bill's lines, and the
 * dispose cancel list's barcode scan. Each pick test saves a bill for a fresh asset, ratifies it
 * to state 3, opens the matching dialog filtered to that state and checks the single line it hands
 * on. The scan test marks two assets disposed, feeds both barcodes to the list's private Enter
 * handler by reflection and reads its private detail table.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.FA.Logic;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.FA
{
    /// <summary>
    /// 取消资产退出 / 删除 / 处置 > the bill's pick (027 FA_Asset*CopyDialog, opened as FA_Asset*CancelList opens it): an approved
    /// bill's lines with their asset cards (v_FA_Asset*Dtl, db/026_FA.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class FA_CancelPicksTests : IClassFixture<FAAccount>
    {
        /// <summary>
        /// Fixture that xUnit builds once for the class and passes to the constructor; every test
        /// here uses it.
        /// </summary>
        readonly FAAccount db;

        public FA_CancelPicksTests(FAAccount db)
        {
            this.db = db;
        }

        /// <summary>Shows the pick, checks the lines' captions, takes 确定; gives the one line it hands on.</summary>
        static DataRow Pick(CopyMulitMainORSubDataBase dialog)
        {
            // Stays null unless SelectedDataComplete2 fires, in which case the final Assert.Single
            // fails.
            DataRow[] lines = null;
            using (dialog)
            {
                dialog.SelectMulitSub = true;
                dialog.Init();
                // Attached before the OK click below, which the test expects to raise the event
                // with the picked rows.
                dialog.SelectedDataComplete2 += (main, rows) => lines = rows;
                dialog.Show();
                // Lets the shown form handle its pending messages before its grid columns are
                // checked.
                Application.DoEvents();
                Assert.Equal("资产名称", dialog.xfDataGridViewDtl.Columns["AssetInfoName"].HeaderText);
                // The internal ID column named by InObjectIDName must stay hidden.
                Assert.False(dialog.xfDataGridViewDtl.Columns[dialog.InObjectIDName].Visible);
                dialog.xfBtnOK.PerformClick();
            }
            return Assert.Single(lines);
        }

        [Fact]
        public void CancelPicksHandOnTheApprovedBillsLinesWithTheirAssets()
        {
            string quit = db.NewAsset(), delete = db.NewAsset(), dispose = db.NewAsset();
            // The quit and dispose bills set a way ID of 1 on their main row, and delete passes
            // null. Each saved ID is then ratified to state 3, the state the dialog filters below
            // ask for.
            db.Ratify("FA_AssetQuit", "InAssetQuitID", db.SaveBill(new FA_AssetQuitManager(), "FA_AssetQuit", "InAssetQuitID", r => r["InAssetExitID"] = 1, quit), 3);
            db.Ratify("FA_AssetDelete", "InAssetDeleteID", db.SaveBill(new FA_AssetDeleteManager(), "FA_AssetDelete", "InAssetDeleteID", null, delete), 3);
            db.Ratify("FA_AssetDispose", "InAssetDisposeID", db.SaveBill(new FA_AssetDisposeManager(), "FA_AssetDispose", "InAssetDisposeID", r => r["InDisposalWayID"] = 1, dispose), 3);

            DataRow line = Pick(new FA_AssetQuitCopyDialog { AddFilter = " FA_AssetQuit.RatifyState=3 " });
            Assert.Equal(quit, line["AssetBarCode"]);
            // The test expects the asset card's name 测试资产 to come through with the line.
            Assert.Equal("测试资产", line["AssetInfoName"]);
            Assert.Equal(delete, Pick(new FA_AssetDeleteCopyDialog { AddFilter = " FA_AssetDelete.RatifyState=3 " })["AssetBarCode"]);
            Assert.Equal(dispose, Pick(new FA_AssetDisposeCopyDialog { AddFilter = " FA_AssetDispose.RatifyState=3 " })["AssetBarCode"]);
        }

        [Fact]
        public void CancellingDisposalsListsEveryScannedAsset()
        {
            string first = db.NewAsset(), second = db.NewAsset();
            // Both assets are marked disposed directly in the database before the cancel list is
            // opened.
            db.Exec("update FA_AssetInfo set DisposeState=1 where AssetBarCode in ('" + first + "', '" + second + "')");
            var view = (BaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetDisposeCancelList");
            try
            {
                view.Show();
                Application.DoEvents();
                // The barcode box and its KeyDown handler are private, so they are reached by
                // reflection.
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                var box = (TextBox)view.GetType().GetField("xfTxtBoxAssetBarCode", flags).GetValue(view);
                foreach (string code in new[] { first, second })
                {
                    box.Text = code;
                    view.GetType().GetMethod("xfTxtBoxAssetBarCode_KeyDown", flags).Invoke(view, new object[] { box, new KeyEventArgs(Keys.Enter) });
                }

                var lines = (DataTable)view.GetType().GetField("dtFA_AssetDisposeDtl", flags).GetValue(view);
                // One row per scanned barcode, in scan order.
                Assert.Equal(new[] { first, second }, lines.Rows.Cast<DataRow>().Select(r => (string)r["AssetBarCode"]));
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
