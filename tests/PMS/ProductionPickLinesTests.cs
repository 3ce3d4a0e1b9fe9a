using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.PMS
{
    /// <summary>
    /// The production picks (029) whose lines the framework reads from v_&lt;SubObjectName&gt; (db/028_PMS.sql, db/006_PDA.sql),
    /// opened as their screens open them: 生产流转卡 > 接收上工序半成品, 生产质检单's 报送单, the 派工单 of 生产领料单 / 退料单 / 报废.
    /// </summary>
    [Collection("SysParameter")]
    public class ProductionPickLinesTests : IClassFixture<PMSAccount>
    {
        readonly PMSAccount db;

        public ProductionPickLinesTests(PMSAccount db)
        {
            this.db = db;
        }

        /// <summary>Shows the pick (Init done), checks its lines grid, takes 确定; gives the lines it hands on.</summary>
        static DataRow[] Pick(string dialogClass, Action<dynamic> init, Action<DataGridView> check)
        {
            var dialog = (CopyMulitMainORSubDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog." + dialogClass);
            DataRow[] lines = null;
            using (dialog)
            {
                init(dialog);
                dialog.SelectedDataComplete2 += (main, rows) => lines = rows;
                dialog.Show();
                Application.DoEvents();
                check(dialog.xfDataGridViewDtl);
                dialog.xfBtnOK.PerformClick();
            }
            return lines;
        }

        [Fact]
        public void PicksShowTheBillsLinesCaptionedAndHandThemOn()
        {
            db.Exec("insert into SC_WorkOperation (InWorkOperationID, WorkOperationID, WorkOperationName, Dr) values (9871, 'GX9871', '下料', 0), (9872, 'GX9872', '焊接', 0)");
            db.Exec("insert into SC_FlowCard (InFlowCardID, FlowCardID, FlowCardNo, InWorkOperationID, InGoodsID, InComID, Dr) values (9871, 'GXD9871', 'LZK987', 9871, 9001, 1, 0)");
            db.Exec("insert into SC_FlowCardSend (SysNo, SendID, InFlowCardID, DealUser, Next_InWorkOperationID, Quantity_Y, Quantity_N, Remark, SendType, Dr) values (9871, 'BS9871', 9871, 1, 9872, 5, 1, '首批', '1', 0)");
            db.Exec("insert into SC_TeamsGroups (InTeamsGroupsID, TeamsGroupsID, TeamsGroupName, InComID, Dr) values (9873, 'BZ9873', '焊接组', 1, 0)");
            db.Exec("insert into SC_ManArrange (InManArrangerID, ManArrangerID, InWorkOperationID, InGoodsID, RatifyState, InComID, Dr) values (9873, 'PG9873', 9872, 9001, 3, 1, 0)");
            db.Exec("insert into SC_ManArrangeDtl (InManArrangerID, InTeamsGroupsID, WorkUser, Dr) values (9873, 9873, 1, 0)");

            // 生产流转卡 > 接收上工序半成品 on the 焊接 card of 流程卡 LZK987 (SC_FlowCardView)
            DataRow[] sends = Pick("SC_WorkAcceptGoodsCopyDialog", d => { d.InWorkOperationID = 9872; d.FlowCardNo = "LZK987"; d.Init(); }, lines =>
            {
                Assert.Equal("下工序", lines.Columns["WorkOperationName"].HeaderText);
                Assert.False(lines.Columns["InGoodsID"].Visible);
                // 加工工序 tree: its parent column is its tag column (each operation at the top)
                Assert.Contains("焊接", ((CopyMulitDataBase)lines.FindForm()).xfTreeView.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            });
            Assert.Equal(5m, Convert.ToDecimal(Assert.Single(sends)["Quantity_Y"]));
            // 生产质检单 > 报送单 (SC_QCView)
            sends = Pick("SC_WorkSendGoodsCopyDialog", d => d.Init(), lines => Assert.False(lines.Columns["DealUser"].Visible));
            Assert.Equal(9871, Convert.ToInt32(Assert.Single(sends)["SysNo"]));
            // 派工单 of 生产领料单, 生产退料单, 生产报废单
            DataRow[] workers = Pick("SC_ManArrangeCopyDialog2", d => d.Init(), lines => Assert.Equal("班组", lines.Columns["TeamsGroupName"].HeaderText));
            Assert.Equal(9873, Convert.ToInt32(Assert.Single(workers)["InTeamsGroupsID"]));
        }
    }
}
