/*
 * Builds a product with a one-material BOM and checks two screens that expand it. One is a
 * processing bill made from a plan. The other is a take-materials bill analysed from the processed
 * goods. Setup that may raise message boxes runs inside WithMessageBoxes, which closes them and
 * returns their texts. Each test uses its own goods id, 9601 or 9602, and rejects the view's
 * unsaved changes in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.PMS
{
    /// <summary>
    /// The production screens (029) that build their lines from a goods' BOM, on the db/028_PMS.sql schema.
    /// </summary>
    [Collection("SysParameter")]
    public class SC_ProcessingBomTests : IClassFixture<PMSAccount>
    {
        readonly PMSAccount db;

        public SC_ProcessingBomTests(PMSAccount db)
        {
            this.db = db;
        }

        /// <summary>Runs action with a timer that closes each message box it shows; gives the boxes' texts.</summary>
        static List<string> WithMessageBoxes(Action action)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Every 100 ms, any open form with a private msgbox_text field is treated as a
                // box: its text is recorded and the form closed. Other forms are skipped.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null) continue;
                    messages.Add((string)text.GetValue(open));
                    open.Close();
                }
            };
            // The timer starts before action, so it can service boxes that action shows modally on
            // the UI thread.
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>A product (goods id) with route 96 and BOM version V(goods) of one material 钢板 (9001) ×2.</summary>
        int ProductWithBom(int goods)
        {
            db.Exec(string.Format("insert into Base_Goods (InGoodsID, GoodsID, GoodsName, InUnitID, InGoodsTypeID, InProcessLineID, Dr) values ({0}, 'G{0}', '机柜{0}', 1, 1, 96, 0)", goods));
            // Material 9001 is given the same goods type, 1, as the product.
            db.Exec("update Base_Goods set InGoodsTypeID = 1 where InGoodsID = 9001");
            db.Exec(string.Format("insert into Base_BOM (InBOMID, BOMID, InGoodsID, Versions, Dr) values ({0}, 'BOM{0}', {0}, 'V{0}', 0)", goods));
            // Quantity and ToRootQty are 2 at no loss, meaning two of 9001 per product. For
            // example, 5 products need 10.
            db.Exec(string.Format("insert into Base_BOMDtl (InBOMID, InGoodsID, Quantity, LossRatio, ParentSysNo, ToRootQty, Dr) values ({0}, 9001, 2, 0, '0', 2, 0)", goods));
            return goods;
        }

        [Fact]
        public void ProcessingBillMadeFromAPlanGetsTheLinesOfThePlannedGoodsBom()
        {
            int goods = ProductWithBom(9601);
            // Plan 96 is for 4 of the product on BOM version V9601, with nothing released yet.
            db.Exec(string.Format("insert into SC_MPS (InMPSID, MPSID, InGoodsID, Quantity, ReleasedQuantity, BOMVersions, RatifyState, Dr) values (96, 'MPS96', {0}, 4, 0, 'V{0}', 3, 0)", goods));
            // 生产计划单 > 单据处理 > 生成生产加工单 (SC_MPSView.Create_SC_Procssing)
            var view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.View.SC_ProcessingView");
            // BRO_SC_Processing is set by reflection before Init, which gives the plan as the
            // bill's source.
            view.GetType().GetProperty("BRO_SC_Processing").SetValue(view, new BillRelObject { InObjectIDValue = 96, ObjectIDValue = "MPS96", ObjectTableName = "SC_MPS" });
            view.FunctionID = "SC_ProcessingView";
            try
            {
                // Init, NewOpenBill and EndEdit run under the timer, so any box they show is
                // recorded and closed.
                List<string> boxes = WithMessageBoxes(delegate { view.Init(); view.NewOpenBill(); view.EndEdit(); });

                Assert.Empty(boxes);
                // Single expects exactly one line for the product, carrying the plan's 4.
                DataRow line = view.ObjectDataSet.Tables["SC_ProcessingDtl"].Select("InGoodsID = " + goods).Single();
                Assert.Equal(4m, Convert.ToDecimal(line["Quantity"]));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void TakeMaterialsBomAnalysisListsTheMaterialsOfTheProcessedGoods()
        {
            int goods = ProductWithBom(9602);
            db.Exec(string.Format("insert into SC_Processing (InProcessingID, ProcessingID, InGoodsID, BOMVersions, RatifyState, Dr) values (9602, 'JG9602', {0}, 'V{0}', 3, 0)", goods));
            db.Exec(string.Format("insert into SC_ProcessingDtl (SysNo, InProcessingID, InGoodsID, Quantity, BOMDtlSysNo, Dr) values (9602, 9602, {0}, 5, 0, 0)", goods));
            db.Exec(string.Format("insert into SC_ManArrange (InManArrangerID, ManArrangerID, SysNo_ProcessingDtl, InGoodsID, RatifyState, InComID, Dr) values (9602, 'PG9602', 9602, {0}, 3, 1, 0)", goods));
            var view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.View.SC_TakeMaterialsView");
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                view.Init();
                view.NewOpenBill();
                // 派工单 picked in the 派工单 dialog (SC_ManArrangeCopyDialog2), then 根据货品BOM结构分析
                var dialog = (CopyMulitMainORSubDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ManArrangeCopyDialog2");
                using (dialog)
                {
                    dialog.Init();
                    // The assignment row is taken from the dialog's list and handed to the view's
                    // private handler with no detail rows.
                    DataRow arrange = dialog.ListDataSource.Select("InManArrangerID = 9602")[0];
                    view.GetType().GetMethod("_SC_ManArrangeCopyDialog2_SelectedDataComplete2", flags).Invoke(view, new object[] { arrange, new DataRow[0] });
                }
                var analyse = (ComboBox)view.GetType().GetField("xfComBoxGoodsAnalyse", flags).GetValue(view);
                // Choosing this analysis expands the goods' BOM into material lines: 5 products ×
                // 2 gives 10 of 9001.
                analyse.SelectedItem = "根据货品BOM结构分析";

                DataRow line = view.ObjectDataSet.Tables["SC_TakeMaterialsDtl"].Select("InGoodsID = 9001").Single();
                Assert.Equal(10m, Convert.ToDecimal(line["Quantity"]));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
