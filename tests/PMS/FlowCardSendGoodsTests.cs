/*
 * Runs the send-goods dialog the way the flow card screen opens it. The test loads the dialog by
 * name, sets the card's ids, calls Init, and picks the first collect type. It then passes two bar
 * codes through DoBillBarCode and clicks save. Afterwards it expects three results: the dialog
 * disposed, the card's TotalFinishQuantity at 2, and one send row with Quantity_Y 2 holding both
 * codes.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.PMS
{
    /// <summary>
    /// 生产流转卡 > 单据处理 > 报送本工序半成品: 029 SC_SendGoodsCopyDialog, given the card as SC_FlowCardView's tsmItemSendGoods_Click gives it.
    /// </summary>
    [Collection("SysParameter")]
    public class FlowCardSendGoodsTests : IClassFixture<PMSAccount>
    {
        readonly PMSAccount db;

        public FlowCardSendGoodsTests(PMSAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void SendWithTwoCodesIsSavedAndCountedOnTheCard()
        {
            // Operation 9861 is the card's current step, and 9862 is the next step the goods are
            // sent to.
            db.Exec("insert into SC_WorkOperation (InWorkOperationID, WorkOperationID, WorkOperationName, Dr) values (9861, 'GX9861', '下料', 0)");
            db.Exec("insert into SC_WorkOperation (InWorkOperationID, WorkOperationID, WorkOperationName, Dr) values (9862, 'GX9862', '焊接', 0)");
            db.Exec("insert into SC_FlowCard (InFlowCardID, FlowCardID, FlowCardNo, InWorkOperationID, InGoodsID, Dr) values (9861, 'LZK9861', 'LZK9861', 9861, 9001, 0)");
            // Both codes are for goods 9001, the card's goods.
            db.Exec("insert into Code_OperationInStorage (BarCodeValue, InGoodsID) values ('BS98611', 9001)");
            db.Exec("insert into Code_OperationInStorage (BarCodeValue, InGoodsID) values ('BS98612', 9001)");
            // dynamic lets the test set the dialog's own properties without a compile-time type.
            // The same object is then used as a Form.
            dynamic dialog = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_SendGoodsCopyDialog");
            Form form = dialog;
            try
            {
                dialog.InFlowCardID = 9861;
                dialog.FlowCardID = "LZK9861";
                dialog.FlowCardNo = "LZK9861";
                dialog.InWorkOperationID = 9861;
                dialog.InGoodsID = 9001;
                dialog.Next_InWorkOperationID = 9862;
                // Init runs after the ids are set, so it sees them.
                dialog.Init();
                form.Show();
                ((ComboBox)form.Controls.Find("xfComBoxType", true)[0]).SelectedIndex = 0; // 采集类型 +
                dialog.DoBillBarCode("BS98611");
                dialog.DoBillBarCode("BS98612");
                ((Button)form.Controls.Find("xfBtnSave", true)[0]).PerformClick(); // 确定

                // A successful save is expected to close and dispose the dialog.
                Assert.True(form.IsDisposed, "报送 dialog stays open");
                Assert.Equal(2m, Convert.ToDecimal(db.Scalar("select TotalFinishQuantity from SC_FlowCard where InFlowCardID = 9861")));
                Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from SC_FlowCardSendBarCode b join SC_FlowCardSend s on s.SysNo = b.ParentSysNo where s.InFlowCardID = 9861 and s.Quantity_Y = 2")));
            }
            finally
            {
                // Disposing a form that save has already disposed has no further effect.
                form.Dispose();
            }
        }
    }
}
