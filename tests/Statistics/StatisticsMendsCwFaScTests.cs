/*
 * Opens the production plan progress detail report as a live form, sets its goods and plan pickers
 * by reflection and searches twice, showing that the two filters combine. Two approved plans are
 * inserted: JH36A for the fixture's goods and JH36B for a newly added goods. With the fixture
 * goods and JH36B both picked, JH36B must not be listed. With the plan picker set back to 0, JH36A
 * must appear.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// Report screens of 036 shown and searched as a user does: what a search (查询, FilterData) lists.
    /// </summary>
    [Collection("SysParameter")]
    public class StatisticsMendsCwFaScTests : IClassFixture<StatisticsDatabase>
    {
        readonly StatisticsDatabase db;

        public StatisticsMendsCwFaScTests(StatisticsDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Reads an instance field of the form by name, public or not, so designer-made controls
        /// are found. If no field has that name, GetField returns null and GetValue throws
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>生产计划单进度明细统计 by goods: a goods and a production plan of another goods picked together list nothing;
        /// the plan of the picked goods is listed.</summary>
        [Fact]
        public void ProductionProgressCombinesGoodsAndPlanFilters()
        {
            // Both tables are emptied first so that plans left by other tests in the shared
            // fixture database cannot appear in the list.
            db.Execute("delete from SC_Processing");
            db.Execute("delete from SC_MPS");
            db.Execute("insert into Base_Goods (GoodsID, GoodsName, Dr) values ('G36B', '托盘', 0)");
            int other = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            db.Execute(string.Format("insert into SC_MPS (MPSID, InGoodsID, Quantity, MPSDate, RatifyState, InComID, Dr) values " +
                "('JH36A', {0}, 10, getdate(), 3, {2}, 0), ('JH36B', {1}, 20, getdate(), 3, {2}, 0)", db.Goods, other, UserInfo.InCompanyID));
            int otherPlan = Convert.ToInt32(db.Scalar("select InMPSID from SC_MPS where MPSID = 'JH36B'"));
            // With throwOnError set to true, Type.GetType fails at once if the assembly or type
            // cannot be loaded, rather than passing null to CreateInstance.
            using (var view = (SearchListStandard)Activator.CreateInstance(Type.GetType("MELVIMEX.Statistics.View.SC_ProcessingAllDtlStatisticsView, MELVIMEX.Statistics.View", true)))
            {
                // The form is shown and its message queue pumped before the pickers are set and
                // the search runs.
                view.Show();
                Application.DoEvents();
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(view, "xfTxtBtnInGoodsID").Key = db.Goods;
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(view, "xfTxtBtnInMPSID").Key = otherPlan;
                view.FilterData("");
                Assert.DoesNotContain(view.ListDataSource.Rows.Cast<DataRow>(), r => "JH36B".Equals(r["生产计划单号"]));

                // Key 0 empties the plan picker. With only the goods left as a filter, the search
                // must list JH36A, the plan of that goods.
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(view, "xfTxtBtnInMPSID").Key = 0;
                view.FilterData("");
                Assert.Contains(view.ListDataSource.Rows.Cast<DataRow>(), r => "JH36A".Equals(r["生产计划单号"]));
            }
        }
    }
}
