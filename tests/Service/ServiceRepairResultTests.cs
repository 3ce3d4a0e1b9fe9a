/*
 * Saves a repair application and a repair result linked to it through their managers. It then
 * opens that result in the result list form and approves it through the list's edit form, checking
 * that the application's IsFinish becomes 1. It cancels the approval while a timer answers the
 * confirmation box with Yes, then checks that IsFinish is back to 0. The database comes from the
 * ServiceDatabase fixture.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.Service.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.Service
{
    /// <summary>The repair result screen (035) approving its result, on the account of ServiceTests.</summary>
    [Collection("SysParameter")]
    public class ServiceRepairResultTests : IClassFixture<ServiceDatabase>
    {
        public ServiceRepairResultTests(ServiceDatabase db)
        {
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        /// <summary>
        /// isnull makes a null IsFinish read as 0, so "never finished" and "reopened" compare the
        /// same.
        /// </summary>
        static int IsFinish(int apply)
        {
            return Convert.ToInt32(DALFactory.GetDataAccess().GetObject("select isnull(IsFinish,0) from Service_RepairApply where InRepairApplyID=" + apply));
        }

        [Fact]
        public void ApprovedResultFinishesItsApplicationAndTakingItBackOpensIt()
        {
            var applies = new Service_RepairApplyManager();
            DataSet ads = new DataSet();
            applies.LoadBill(0, ads);
            Assert.True(applies.NewBill(ads));
            ads.Tables["Service_RepairApply"].Rows[0]["BarCodeValue"] = "RB-T034F";
            ads.Tables["Service_RepairApply"].Rows[0]["RatifyState"] = 3;
            Assert.True(applies.SaveBill());
            // The same row picked up its InRepairApplyID during SaveBill, and that key is reused
            // as the result's InRepairApplyID.
            int apply = Convert.ToInt32(ads.Tables["Service_RepairApply"].Rows[0]["InRepairApplyID"]);
            var results = new Service_RepairResultManager();
            DataSet ds = new DataSet();
            results.LoadBill(0, ds);
            Assert.True(results.NewBill(ds));
            ds.Tables["Service_RepairResult"].Rows[0]["InRepairApplyID"] = apply;
            ds.Tables["Service_RepairResult"].Rows[0]["BarCodeValue"] = "RB-T034F";
            Assert.True(results.SaveBill());
            int result = Convert.ToInt32(ds.Tables["Service_RepairResult"].Rows[0]["InRepairResultID"]);

            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.Service.View", "MELVIMEX.Service.View.View.Service_RepairResultList");
            // A Windows Forms timer ticks on the UI thread, so it still fires while the modal
            // confirmation runs its own message loop. Each tick sets DialogResult.Yes on every
            // open form whose type name contains "MessageBox", and setting it closes that modal
            // form.
            var yes = new Timer { Interval = 200 }; // 确定要撤销审核吗? answered Yes
            yes.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.Yes;
            };
            try
            {
                list.Show();
                Application.DoEvents();
                // Opens the saved result; MainEdit is the edit form that the approve and cancel
                // calls go through.
                list.Open(result);
                var edit = (EditStardardForm)list.MainEdit;

                edit.RatifyBill();
                Assert.Equal(1, IsFinish(apply));

                // The timer runs only around the cancel, so nothing auto-answers during the
                // approval step above.
                yes.Start();
                edit.RatifyCancelBill();
                yes.Stop();
                Assert.Equal(0, IsFinish(apply));
                edit.Close();
            }
            finally
            {
                // Both are disposed in finally, so a failed assertion never leaves the timer or
                // the form behind.
                yes.Dispose();
                list.Dispose();
            }
        }
    }
}
