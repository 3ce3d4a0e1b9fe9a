/*
 * Keeps the company's list of bill types that affect available stock in Sys_GoodsAvailableStock
 * and lets the user choose template file paths. Bill types picked in a copy dialog are inserted,
 * and the row selected in xfdgvOut is deleted after a confirm prompt. Both paths write SQL
 * directly through the data-access factory and then call InitGoodsAvailableStock to reload the
 * view.
 */
using System;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Windows.Forms;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_ParameterSetViewBack : MELVIMEX.UI.Win.Common.Edit
    {
        /// <summary>
        /// Inserts each picked bill type for the current company, with 1 as the third value, unless
        /// dsInOut.Tables[1] already has a row with that InBillTypeID. A null array does nothing.
        /// </summary>
        void _Base_BillTypeCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null)
            {
                return;
            }

            int inBillTypeID = 0;
            string strSql = "";
            IDataAccess IDA = DALFactory.GetDataAccess();

            foreach (DataRow therow in rowCopy)
            {
                inBillTypeID = QConvert.ToInt32(therow["InBillTypeID"]);
                // The check reads only the loaded table, and that table is not updated inside this
                // loop, so two picked rows with the same InBillTypeID both pass it.
                DataRow[] drs = dsInOut.Tables[1].Select(string.Format("InBillTypeID={0}", inBillTypeID));
                if (drs == null || drs.Length <= 0)
                {
                    strSql = string.Format("Insert Into Sys_GoodsAvailableStock Values({0},{1},{2})", UserInfo.InCompanyID, inBillTypeID, 1);
                    IDA.ExecuteSql(strSql);
                }
            }
            // Reloads once, after all inserts, so the grid and dsInOut show the new rows.
            InitGoodsAvailableStock();
        }

        /// <summary>
        /// Acts only on the first selected row. The company, bill type and flag read from its cells
        /// form the delete key.
        /// </summary>
        void DeleteOut()
        {
            if (xfdgvOut.SelectedRows.Count <= 0) return;
            string strBillTypeName = QConvert.ToString(xfdgvOut.SelectedRows[0].Cells["BillTypeName"].Value);
            int companyid = QConvert.ToInt32(xfdgvOut.SelectedRows[0].Cells["InCompanyID"].Value);
            int inbilltypeid = QConvert.ToInt32(xfdgvOut.SelectedRows[0].Cells["InBillTypeID"].Value);
            int flag = QConvert.ToInt32(xfdgvOut.SelectedRows[0].Cells["Flag"].Value);
            // Only Cancel stops the delete; any other dialog result goes ahead.
            if (MsgBox.ShowMsgOKCancel("确定要删除 [ " + strBillTypeName + " ] 影响可用量的参数吗？") == System.Windows.Forms.DialogResult.Cancel) return;
            string strSql = string.Format("Delete Sys_GoodsAvailableStock Where InCompanyID={0} and InBillTypeID={1} and Flag={2}", companyid, inbilltypeid, flag);
            IDataAccess IDA = DALFactory.GetDataAccess();
            IDA.ExecuteSql(strSql);
            // Reloads so the removed row leaves the grid.
            InitGoodsAvailableStock();
        }

        /// <summary>
        /// Lists .xb files first and all files second. The text box changes only on OK, so
        /// cancelling keeps the previous path.
        /// </summary>
        private void xfButtonAssetsCardModelPathSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog aOpenFileDialog = new OpenFileDialog();
            aOpenFileDialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (aOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                xfTextBoxAssetsCardModelPath.Text = aOpenFileDialog.FileName;
            }
        }

        private void xfButtonAssetsSmallLabelModelPathSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog aOpenFileDialog = new OpenFileDialog();
            aOpenFileDialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (aOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                xfTextBoxAssetsSmallLabelModelPath.Text = aOpenFileDialog.FileName;
            }
        }

        private void xfButtonAssets2DLabelModelPathSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog aOpenFileDialog = new OpenFileDialog();
            aOpenFileDialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (aOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                xfTextBoxAssets2DLabelModelPath.Text = aOpenFileDialog.FileName;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container, so it is checked before
            // disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
