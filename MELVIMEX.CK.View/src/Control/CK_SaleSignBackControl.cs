/*
 * Connects an edit view to a sale sign-back bill manager, turning toolbar command names into
 * manager calls and passing each result back to the view. Each instance creates its own manager in
 * both constructors. The view can be given at construction or later through the View property, and
 * it must be set before any command that uses it runs. The static members forward list loading and
 * bulk deletion to the manager without needing an instance.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using System.Data;
using System.Collections;
using System.Windows.Forms;
namespace MELVIMEX.CK.View.Control
{
    /// <summary>
    /// 销售签收退货单编辑界面控件
    /// </summary>
    public class CK_SaleSignBackControl : IViewControl
    {
        private CK_SaleSignBackManager _CK_SaleSignBackManager;

        public CK_SaleSignBackManager CK_SaleSignBackManager
        {
            get { return _CK_SaleSignBackManager; }
        }
        private IViewEdit _View;

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        public CK_SaleSignBackControl()
        {
            _CK_SaleSignBackManager = new CK_SaleSignBackManager();
        }
        public CK_SaleSignBackControl(IViewEdit view)
        {
            _View = view;
            _CK_SaleSignBackManager = new CK_SaleSignBackManager();
        }
        #region IViewControl 成员
        public void LoadData()
        {
            // The dataset is checked first, so a missing data source raises a clear message here.
            // The bill is loaded by the view's current object ID into that dataset.
            if (this._View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _CK_SaleSignBackManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }
        #endregion
        #region IViewControl 静态成员
        /// <summary>
        /// Forwards the condition string, the list dataset and the cross-company ID unchanged to
        /// the manager's static list load.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            CK_SaleSignBackManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        public static void DeleteBill(ArrayList deleteBills)
        {
            CK_SaleSignBackManager.DeleteBill(deleteBills);
        }

        #endregion
        # region IViewControl 成员

        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive, so an unknown name such as "new" falls to
            // default and does nothing, with no completion callback. "OPEN" can throw through
            // LoadData. "DELETEROW" is handled by the view alone and sends no completion callback.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    Delete();
                    break;
                case "SAVE":
                    Save();
                    break;
                case "COPY":
                    Copy();
                    break;
                case "EXIT":
                    Exit();
                    break;
                case "PRINTVIEW":
                    PrintView();
                    break;
                case "PRINT":
                    Print();
                    break;
                case "REFRESH":
                    Refresh();
                    break;
                case "DELETEROW":
                    this._View.Remove();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 命令

        private void New()
        {
            // New and Copy hand the manager the view's dataset. Delete and Save below pass no
            // dataset and work only through this instance's manager.
            bool f = _CK_SaleSignBackManager.NewBill(this._View.ObjectDataSet);

            // The command name goes back with the manager's boolean result, so the view can tell
            // which command succeeded or failed.
            this._View.ExecuteToolStripCommandComplete("NEW", f);

        }

        private void Delete()
        {
            bool f = _CK_SaleSignBackManager.DeleteCurrentBill();
            this._View.ExecuteToolStripCommandComplete("DELETE", f);
        }

        private void Save()
        {
            bool f = _CK_SaleSignBackManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", f);
        }

        private void Copy()
        {
            bool f = _CK_SaleSignBackManager.CopyBill(this._View.ObjectDataSet);
            this._View.ExecuteToolStripCommandComplete("COPY", f);
        }

        private void Exit()
        {

        }

        private void PrintView()
        {

        }

        private void Print()
        {

        }

        private void Refresh()
        {

        }
        #endregion
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
