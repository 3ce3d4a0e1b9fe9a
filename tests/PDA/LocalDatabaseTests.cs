/*
 * Builds the handheld's local database in a fresh temporary folder and checks its data classes.
 * The tests write, read and delete a quit slip with its line, refuse a second use slip with the
 * same internal id, and keep a scanned code only once. LocalDatabase points the static
 * SysParameter.AppPath at the folder before making DB, then runs the schema script's statements
 * one by one. The fixture is made once per class, so all three tests share one file.
 */
using System;
using System.Data;
using System.IO;
using PDA;
using Xunit;

namespace Tests.PDA
{
    /// <summary>
    /// A fresh local database DB.sdf in a scratch application folder, its tables made from PDA/DB.sql
    /// through DB itself.
    /// </summary>
    public class LocalDatabase
    {
        public LocalDatabase()
        {
            // The Guid in N format keeps each run's folder apart from the others.
            string folder = Path.Combine(Path.GetTempPath(), "pda006-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // An empty DB.sdf is written before DB is constructed, and the script then creates the
            // tables in it.
            File.WriteAllBytes(Path.Combine(folder, "DB.sdf"), new byte[0]);
            SysParameter.AppPath = folder;
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "PDA", "DB.sql"));
            // Only whole lines starting with -- are dropped; the script is then split at each
            // semicolon, and blank pieces are skipped.
            string script = string.Join("\n", Array.FindAll(lines, l => !l.TrimStart().StartsWith("--")));
            DB db = new DB();
            foreach (string statement in script.Split(';'))
            {
                if (statement.Trim().Length > 0) db.ExecuteNonQuery(statement);
            }
        }
    }

    /// <summary>
    /// The handheld's own slips written and read back through its data classes, as its screens do.
    /// </summary>
    public class LocalDatabaseTests : IClassFixture<LocalDatabase>
    {
        [Fact]
        public void QuitSlipIsWrittenReadAndDeletedWithItsLines()
        {
            string pkid = Guid.NewGuid().ToString();
            // Writes the head, then one line tied to it by 501 and the same pkid.
            Assert.Equal(1, FA_AssetQuit.AddNewFA_AssetQuit(501, "TC501", "2024-05-06 07:08:09", 3, pkid, 1));
            Assert.Equal(1, FA_AssetQuit.AddNewFA_AssetQuitDtl(1, 501, "AB-0001", pkid));

            DataRow row = FA_AssetQuit.GetFA_AssetQuit(" where AssetQuitID='TC501' ").Rows[0];
            Assert.Equal("TC501", row["AssetQuitID"].ToString());
            // RatifyState is read back as text.
            Assert.Equal("未申请审核", row["RatifyState"].ToString());
            Assert.True(FA_AssetQuit.ExistsAssetQuitAssetBarCode(501, "AB-0001"));
            Assert.Equal(1, FA_AssetQuit.GetFA_AssetQuitDtl(501).Rows.Count);

            // Trace: the head and its one line make 2 deleted rows, after which the bill number is
            // gone.
            Assert.Equal(2, FA_AssetQuit.DeleteFA_AssetQuit(pkid));
            Assert.False(FA_AssetQuit.JudgeBillExists("TC501"));
        }

        [Fact]
        public void SlipWithAKnownInternalIdIsNotWrittenTwice()
        {
            Assert.Equal(1, FA_AssetUse.AddNewFA_AssetUse(601, "LY601", "2024-05-06 07:08:09", "pk-601", 2));
            // With the same internal id 601 nothing is written and 0 is returned, so LY601-B never
            // appears.
            Assert.Equal(0, FA_AssetUse.AddNewFA_AssetUse(601, "LY601-B", "2024-05-07 07:08:09", "pk-601b", 1));
            Assert.True(FA_AssetUse.ExistsAssetUseBill("LY601"));
            Assert.False(FA_AssetUse.ExistsAssetUseBill("LY601-B"));
        }

        [Fact]
        public void ScannedCodeIsKeptOnceUntilRemoved()
        {
            Assert.Equal(1, ScanCode.AddCode("6901234567892"));
            // A second add of a code already kept returns 0, and a second delete finds nothing and
            // also returns 0.
            Assert.Equal(0, ScanCode.AddCode("6901234567892"));
            Assert.Single(ScanCode.GetScanCode().Select("Code='6901234567892'"));
            Assert.Equal(1, ScanCode.DeleteCode("6901234567892"));
            Assert.Equal(0, ScanCode.DeleteCode("6901234567892"));
        }
    }
}
