/*
 * Seeds flow cards with a stock send, SendType 2, whose Next_InWorkOperationID holds warehouse id
 * 9851. It then checks three readers of that send. The first is the card's loaded send and accept
 * details. The second is the copy dialog that feeds a manufacture in-bill. The third is an in-bill
 * made straight from the send. Each test uses its own card id, so its rows don't match another
 * test's queries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.PMS
{
    /// <summary>
    /// A flow card's 报送入库 lines (SC_FlowCardSend, SendType 2, as 029 SC_SendStockGoodsCopyDialog writes them): the card's
    /// 报送明细 and 生产入库单 > 单据处理 > 引用加工流程卡 (029 SC_FlowCardCopyDialog, opened by name as 019 CK_ManufactureInBillView does).
    /// </summary>
    [Collection("SysParameter")]
    public class FlowCardSendStorageTests : IClassFixture<PMSAccount>
    {
        readonly PMSAccount db;

        public FlowCardSendStorageTests(PMSAccount db)
        {
            this.db = db;
            // xUnit builds the class once per test, so this runs every time; insert ignore skips
            // the warehouse row when it already exists.
            db.Exec("insert ignore into Base_WareHouse (InWareHouseID, WareHouseID, WareHouseName, InCompanyID, Dr) values (9851, 'W9851', '成品仓', 1, 0)");
        }

        /// <summary>
        /// Writes card id and a send with the same SysNo: `good` accepted, 1 rejected, SendType 2,
        /// and warehouse 9851 as the next step. For example, (9853, 8) gives card LZK9853 with a
        /// send of 8.
        /// </summary>
        void CardWithStockSend(int id, decimal good)
        {
            db.Exec(string.Format("insert into SC_FlowCard (InFlowCardID, FlowCardID, FlowCardNo, InGoodsID, DoBillUser, DoBillDate, Dr) values ({0}, 'LZK{0}', 'LZK{0}', 9001, 1, getdate(), 0)", id));
            db.Exec(string.Format("insert into SC_FlowCardSend (SysNo, SendID, InFlowCardID, Next_InWorkOperationID, Quantity_Y, Quantity_N, DealUser, DoDate, Remark, SendType) values ({0}, 'BS{0}', {0}, 9851, {1}, 1, 1, getdate(), '', 2)", id, good));
        }

        [Fact]
        public void SendDetailNamesTheWarehouseAsNextStep()
        {
            // Card 9852 gets a stock send of 3. Card 9854, at step 冲压 (9855), is the earlier card
            // whose send 9852 accepts.
            CardWithStockSend(9852, 3);
            db.Exec("insert into SC_WorkOperation (InWorkOperationID, WorkOperationID, WorkOperationName, Dr) values (9855, 'GX9855', '冲压', 0)");
            db.Exec("insert into SC_FlowCard (InFlowCardID, FlowCardID, InWorkOperationID, InGoodsID, Dr) values (9854, 'LZK9854', 9855, 9001, 0)");
            // 接收上工序半成品 as 029 SC_AcceptGoodsCopyDialog writes it: card 9854's send taken into card 9852
            db.Exec("insert into SC_FlowCardAccept(SysNo,AcceptID,InFlowCardID,Pre_InFlowCardID,Pre_InWorkOperationID,Pre_InGoodsID,Quantity_Y,Quantity_N,DealUser,DoDate,Remark,ParentSysNo) values(9852,'JS9852',9852,9854,9855,9001,2,0,1,getdate(),'',9854)");
            var ds = new DataSet();
            new SC_FlowCardManager().LoadBill(9852, ds);
            DataTable sends = ds.Tables["SC_FlowCardSend"];
            // For a stock send, WorkOperationName is expected to hold the warehouse name, with no
            // WorkOperationName1 column.
            Assert.False(sends.Columns.Contains("WorkOperationName1"));
            Assert.Equal("成品仓", sends.Rows[0]["WorkOperationName"]);
            DataRow accept = ds.Tables["SC_FlowCardAccept"].Rows[0]; // 接收明细: 上工序, 上工序处理单
            // The accept line is expected to give the earlier card's step and card number, with no
            // FlowCardID1 column.
            Assert.Equal(new object[] { "冲压", "LZK9854", false }, new object[] { accept["WorkOperationName"], accept["FlowCardID"], accept.Table.Columns.Contains("FlowCardID1") });
        }

        [Fact]
        public void ManufactureInBillTakesThePickedSendIntoItsWarehouseOnce()
        {
            CardWithStockSend(9853, 8);
            var view = new CK_ManufactureInBillView();
            view.FunctionID = "CK_StorageInBillView";
            var dialog = (CopyMulitMainORSubDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_FlowCardCopyDialog");
            try
            {
                view.Init();
                view.NewOpenBill();
                view.Show();
                dialog.Init();
                // The dialog's selection event is wired to the view's private handler, which
                // receives the picked rows.
                dialog.SelectedDataComplete += rows => typeof(CK_ManufactureInBillView).GetMethod("_SC_FlowCardCopyDialog_SelectedDataComplete",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { rows });
                dialog.Show();
                // Moving to card 9853 loads its details, and DoEvents lets the grids refresh
                // before their headers are read.
                dialog.BillList.Position = dialog.BillList.Find("InFlowCardID", 9853);
                Application.DoEvents();
                Assert.Equal("流程卡", dialog.xfDataGridView.Columns["FlowCardNo"].HeaderText);
                Assert.Equal("仓库", dialog.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText);
                dialog.xfBtnOK.PerformClick();

                // RelSysNo links the new line to send 9853. The goods, the warehouse and
                // virtualQuantity 8 are expected to come from the send.
                DataRow line = view.dtCK_StorageInBillDtl.Select("RelSysNo = 9853")[0];
                Assert.Equal(9001, Convert.ToInt32(line["InGoodsID"]));
                Assert.Equal(9851, Convert.ToInt32(line["InWareHouseID"]));
                Assert.Equal(8m, Convert.ToDecimal(line["virtualQuantity"]));
                // The typed quantity goes in through the grid cells, skipping the new-row
                // placeholder.
                foreach (DataGridViewRow r in view.xfdgCK_StorageInBillDtl.Rows)
                    if (!r.IsNewRow) r.Cells["Quantity"].Value = 8m; // 实际数量, as typed
                Assert.True(view.Save());
                // RatifyState 3 is written straight to the table. The stock query then expects the
                // 8 in warehouse 9851, with isnull giving 0 when no stock row exists.
                db.Exec("update CK_StorageInBill set RatifyState=3 where InStorageInBillID = (select InStorageInBillID from CK_StorageInBillDtl where RelSysNo = 9853)");

                Assert.Equal(8m, Convert.ToDecimal(db.Scalar("select isnull(sum(StockAmount), 0) from CK_GoodsStock where InGoodsID = 9001 and InWareHouseID = 9851")));
                // Init reloads the list, and Find returning -1 shows the taken send is no longer
                // offered.
                dialog.Init();
                Assert.Equal(-1, dialog.BillList.Find("InFlowCardID", 9853));
            }
            finally
            {
                dialog.Dispose();
                view.Dispose();
            }
        }

        [Fact]
        public void MadeFromTheSelectedSendTheManufactureInBillTakesItsGoodsWarehouseAndQuantity()
        {
            CardWithStockSend(9856, 5);
            // 生产流转卡 > 单据处理 > 生成生产入库单 on the send, as 029 SC_FlowCardView.tsmItemSCStockBill_Click opens the bill
            var view = new CK_ManufactureInBillView();
            try
            {
                view.FunctionID = "CK_ManufactureInBillView";
                // The view gets the send's SysNo and the card as its source, so NewOpenBill builds
                // the line from that send.
                view.Sc_SysNO = 9856;
                view.SC_FlowdCardBill = new BillRelObject { InObjectIDValue = 9856, ObjectIDValue = "LZK9856", ObjectTableName = "SC_FlowCard", InBillTypeIDValue = 23 };
                view.Init();
                view.NewOpenBill();
                // EndEdit commits pending edits to the table before the line is read.
                view.EndEdit();
                view.Show();

                DataRow line = view.dtCK_StorageInBillDtl.Select("RelSysNo = 9856")[0];
                // The expected values are goods 9001 钢板, warehouse 9851 成品仓, and the send's 5.
                Assert.Equal(new object[] { 9001, "钢板", 9851, "成品仓", 5m },
                    new object[] { Convert.ToInt32(line["InGoodsID"]), line["GoodsName"], Convert.ToInt32(line["InWareHouseID"]), line["WareHouseName"], Convert.ToDecimal(line["VirtualQuantity"]) });
                foreach (DataGridViewRow r in view.xfdgCK_StorageInBillDtl.Rows)
                    if (!r.IsNewRow) r.Cells["Quantity"].Value = 5m; // 实际数量, as typed
                Assert.True(view.Save());
                // After saving, isAlreadyStorageFlowdCardSysNo returns non-zero for the send,
                // which the comment notes a second 生成 reports.
                Assert.NotEqual(0, new SC_FlowCardManager().isAlreadyStorageFlowdCardSysNo(9856)); // 生成 again: 此报送单已经生成生产入库单
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
