/*
 * Seeds a plan of 5 with nothing released and a processing bill of 5 tied to it. It approves and
 * then un-approves the bill through the screen, expecting ReleasedQuantity to go 0, then 5, then
 * 0. The un-approve asks for confirmation in a modal box, which a timer answers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.PMS
{
    /// <summary>生产加工单 (029 SC_ProcessingView) approved and taken back: its plan's 已下达数量, on the db/028_PMS.sql schema.</summary>
    [Collection("SysParameter")]
    public class MPSReleasedQuantityTests : IClassFixture<PMSAccount>
    {
        readonly PMSAccount db;

        public MPSReleasedQuantityTests(PMSAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void ApprovedProcessingBillReleasesItsQuantityOnThePlanAndTakingItBackReturnsIt()
        {
            db.Exec("insert into SC_MPS (InMPSID, MPSID, InGoodsID, Quantity, ReleasedQuantity, RatifyState, Dr) values (9701, 'MPS9701', 9001, 5, 0, 3, 0)");
            db.Exec("insert into SC_Processing (InProcessingID, ProcessingID, InMPSID, InGoodsID, ProcessQuantity, RatifyState, InComID, Dr) values (9701, 'JG9701', 9701, 9001, 5, 1, 1, 0)");
            var view = (EditStardardForm)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.View.SC_ProcessingView");
            view.FunctionID = "SC_ProcessingView";
            // The timer ticks on the UI thread while the modal box waits. Every 200 ms it sets
            // DialogResult Yes on any open form whose type name contains MessageBox, and setting
            // DialogResult closes a modal form.
            var yes = new Timer { Interval = 200 }; // 确定要撤销审核吗? answered Yes
            yes.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.Yes;
            };
            try
            {
                view.Init();
                view.OpenCurrentBill(9701);

                // Approval is expected to add the bill's 5 to the plan.
                view.RatifyBill();
                Assert.Equal(5m, Convert.ToDecimal(db.Scalar("select ReleasedQuantity from SC_MPS where InMPSID=9701")));

                // The timer starts just before the call and stops just after it, so it answers
                // only the boxes this call raises.
                yes.Start();
                view.RatifyCancelBill();
                yes.Stop();
                Assert.Equal(0m, Convert.ToDecimal(db.Scalar("select ReleasedQuantity from SC_MPS where InMPSID=9701")));
            }
            finally
            {
                yes.Dispose();
                view.Dispose();
            }
        }
    }
}
