using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 企业单据窗体: a bill with approval (EditStardardForm) and a 单据处理 menu (tsBtn_Execute)
    /// whose items turn the current bill into another bill (BillDispose).
    /// </summary>
    public class EditEnterpriseForm : EditStardardForm
    {
        /// <summary>显示单据处理菜单</summary>
        public virtual void BillExecuteControlsVisible()
        {
            tsSepExecuteHeader.Visible = true;
            tsBtn_Execute.Visible = true;
        }

        /// <summary>单据处理菜单: shown when it has items; the screens enable it (资产盘点's 分析盘点资产 fills a new bill, 入库单 enables it by bill type on new bills too)</summary>
        public virtual void SetUpPDAVisible()
        {
            bool hasItems = tsBtn_Execute.DropDownItems.Count > 0;
            tsBtn_Execute.Visible = hasItems;
            tsSepExecuteHeader.Visible = hasItems;
        }

        /// <summary>
        /// 单据处理: makes a new bill of type inBillTypeID from the current one (screens implement).
        /// </summary>
        public virtual void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
        }

        /// <summary>价格/金额列按功能的显示设置 (as SetDataGridViewColumn.SetPriceMoneyDisply)</summary>
        public void SetPriceMoneyDisply(DataGridView dgv, string functionName)
        {
            SetDataGridViewColumn.SetPriceMoneyDisply(dgv, functionName, null);
        }
    }
}
