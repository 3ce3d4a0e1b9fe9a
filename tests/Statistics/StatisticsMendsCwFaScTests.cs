/*
 * Opens report screens by creating the view type from its assembly-qualified name, showing it and
 * letting pending window messages run. It then sets private filter controls by reflection and
 * calls FilterData and UpdateSearchFormVarle. Each test seeds its own approved bills in the shared
 * statistics database. It then checks which rows the search lists, or which filters a picked grid
 * row leaves set.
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
        /// Looks up public and non-public instance fields alike and casts to the expected control
        /// type.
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
            // Both tables are emptied first so only the two plans made here can appear.
            db.Execute("delete from SC_Processing");
            db.Execute("delete from SC_MPS");
            db.Execute("insert into Base_Goods (GoodsID, GoodsName, Dr) values ('G36B', '托盘', 0)");
            int other = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            // JH36A is for db.Goods with quantity 10 and JH36B for the new goods with 20, both
            // approved.
            db.Execute(string.Format("insert into SC_MPS (MPSID, InGoodsID, Quantity, MPSDate, RatifyState, InComID, Dr) values " +
                "('JH36A', {0}, 10, getdate(), 3, {2}, 0), ('JH36B', {1}, 20, getdate(), 3, {2}, 0)", db.Goods, other, UserInfo.InCompanyID));
            int otherPlan = Convert.ToInt32(db.Scalar("select InMPSID from SC_MPS where MPSID = 'JH36B'"));
            // Type.GetType with true throws if the screen type cannot be found. Show and DoEvents
            // let the form's load handling run before the filters are set.
            using (var view = (SearchListStandard)Activator.CreateInstance(Type.GetType("MELVIMEX.Statistics.View.SC_ProcessingAllDtlStatisticsView, MELVIMEX.Statistics.View", true)))
            {
                view.Show();
                Application.DoEvents();
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(view, "xfTxtBtnInGoodsID").Key = db.Goods;
                // Goods filter db.Goods together with the plan of the other goods: JH36B must not
                // be listed.
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(view, "xfTxtBtnInMPSID").Key = otherPlan;
                view.FilterData("");
                Assert.DoesNotContain(view.ListDataSource.Rows.Cast<DataRow>(), r => "JH36B".Equals(r["生产计划单号"]));

                // Key 0 clears the plan filter, after which the plan of the picked goods must be
                // listed.
                Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(view, "xfTxtBtnInMPSID").Key = 0;
                view.FilterData("");
                Assert.Contains(view.ListDataSource.Rows.Cast<DataRow>(), r => "JH36A".Equals(r["生产计划单号"]));
            }
        }

        /// <summary>一般费用单统计 and 其它收入单统计 by partner: a supplier's row picked (双击) while 客户 is the chosen partner type keeps that
        /// supplier as the partner filter, with 供应商 as the type.</summary>
        [Theory]
        [InlineData("CW_GeneralChargeStatisticsView", "CW_GeneralCharge", "GChargeID")]
        [InlineData("CW_OtherChargeStatisticsView", "CW_OtherCharge", "CashID")]
        public void PartnerRowPickedUnderAnotherPartnerTypeKeepsThePartner(string screen, string bill, string id)
        {
            // One approved bill with partner db.Supplier of type 供应商 and one line of 50. The line
            // table is the bill table plus Dtl, keyed by In plus the id column, e.g.
            // CW_GeneralChargeDtl.InGChargeID.
            db.Execute(string.Format("insert into {0} ({1}, BillTime, InCompanyID, CompanyTypeID, RatifyState, InComID, Dr) values ('DW36', getdate(), {2}, '供应商', 3, {3}, 0)",
                bill, id, db.Supplier, UserInfo.InCompanyID));
            db.Execute(string.Format("insert into {0}Dtl (In{1}, Money, Dr) select max(In{1}), 50, 0 from {0}", bill, id));
            using (var view = (SearchListStandard)Activator.CreateInstance(Type.GetType("MELVIMEX.Statistics.View." + screen + ", MELVIMEX.Statistics.View", true)))
            {
                view.Show();
                Application.DoEvents();
                ComboBox type = Field<ComboBox>(view, "xfComBoxCompType");
                // Searches as 供应商 so the supplier's row is in the grid, then switches the type to
                // 客户 without searching again.
                type.Text = "供应商";
                view.FilterData("");
                type.Text = "客户";
                // DataGridView only accepts a visible cell as CurrentCell, hence the first visible
                // one of the supplier's row.
                DataGridViewRow row = view.xfDataGridView.Rows.Cast<DataGridViewRow>().First(r => db.Supplier.ToString() == Convert.ToString(r.Cells["单位INID"].Value));
                view.xfDataGridView.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // After UpdateSearchFormVarle the type must read 供应商 again and the partner key
                // must hold the supplier.
                view.UpdateSearchFormVarle();
                Assert.Equal("供应商", type.Text);
                Assert.Equal(db.Supplier, Field<MELVIMEX.UI.Win.Common.DataControls.XFTextButton>(view, "xfTxtBtnInCompanyID").Key);
            }
        }
    }
}
