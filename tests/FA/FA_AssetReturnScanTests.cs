/*
 * Makes an approved use bill whose line must come back, then builds the matching return bill
 * through the return list's edit form. The asset's bar code is fed to the scan box as if it were
 * typed and confirmed with Enter. Approving the return closes the open use line, and setting the
 * return back to state 1 opens it again.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.FA
{
    /// <summary>Return bills (027) whose assets come in through the 资产条码 scan box, on the account of FA_AssetBillsTests.</summary>
    [Collection("SysParameter")]
    public class FA_AssetReturnScanTests : IClassFixture<FAAccount>
    {
        readonly FAAccount db;

        public FA_AssetReturnScanTests(FAAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void UseReturnMadeByScanClosesTheUseLine()
        {
            string code = db.NewAsset();
            int use = db.SaveBill(new FA_AssetUseManager(), "FA_AssetUse", "InAssetUseID", null, code);
            // Only lines marked NeedReturn=1 count as awaiting return, so the use line is flagged
            // before approval.
            db.Exec("update FA_AssetUseDtl set NeedReturn=1 where InAssetUseID=" + use);
            db.Ratify("FA_AssetUse", "InAssetUseID", use, 3);
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetUseReturnList");
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                var edit = (EditBaseForm)list.MainEdit;
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // The scan control is a private field of the edit form and its Enter handler is
                // private, so both are reached by reflection; renaming either breaks this test.
                var scan = (UCAssetBarCode)edit.GetType().GetField("ucAssetBarCode1", flags).GetValue(edit);
                scan.tsiBarCode.Text = code;
                typeof(UCAssetBarCode).GetMethod("tsiBarCode_KeyDown", flags).Invoke(scan, new object[] { scan.tsiBarCode, new KeyEventArgs(Keys.Enter) });
                Assert.True(edit.Save());
                int ret = edit.CurrInObjectIDValue;
                edit.Close();

                db.Ratify("FA_AssetUseReturn", "InAssetUseReturnID", ret, 3);
                // After approval (3) the use bill has no open lines; after the return bill goes
                // back to state 1, the line shows as open again.
                Assert.Equal(0, new FA_AssetUseManager().GetFA_AssetUseNoReturn(use).Rows.Count);
                db.Ratify("FA_AssetUseReturn", "InAssetUseReturnID", ret, 1);
                Assert.Equal(1, new FA_AssetUseManager().GetFA_AssetUseNoReturn(use).Rows.Count);
            }
            finally
            {
                // The list form is disposed even when an assertion above fails.
                list.Dispose();
            }
        }
    }
}
