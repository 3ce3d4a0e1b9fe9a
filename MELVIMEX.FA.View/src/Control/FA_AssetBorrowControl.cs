/*
 * Connects an edit view to an FA_AssetBorrowManager for the asset borrow bill. Toolbar command
 * names from the view are routed to the manager's new, load, delete and save calls, and each
 * result goes back to the view through ExecuteToolStripCommandComplete. Static helpers pass list
 * loading and bulk deletion straight to the manager type, with no instance needed. The view must
 * be supplied, by the second constructor or the View setter, before any instance command runs.
 */
#region

using System;
using System.Collections;
using System.Data;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

#endregion

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// FA_AssetBorrowView 的摘要说明。
    /// </summary>
    public class FA_AssetBorrowControl : IViewControl
    {
        #region 构造函数

        /// <summary>
        /// Leaves the view unset, so View must be assigned before LoadData or
        /// ExecuteToolStripCommand, since both dereference it.
        /// </summary>
        public FA_AssetBorrowControl()
        {
            _FA_AssetBorrowManager = new FA_AssetBorrowManager();
        }

        public FA_AssetBorrowControl(IViewEdit view)
        {
            _View = view;
            _FA_AssetBorrowManager = new FA_AssetBorrowManager();
        }

        #endregion

        #region 属性

        private FA_AssetBorrowManager _FA_AssetBorrowManager;

        public FA_AssetBorrowManager FA_AssetBorrowManager
        {
            get { return _FA_AssetBorrowManager; }
        }

        private IViewEdit _View;

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #endregion

        #region 创建表单和方法

        /// <summary>
        /// Loads the bill whose id the view reports as current into the view's own DataSet. The
        /// view must already hold a DataSet, or an exception is thrown before the manager is
        /// called.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_AssetBorrowManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// Fills dsList with the bills matching addedCon for the given cross-company id, through
        /// the manager type's static method.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            FA_AssetBorrowManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        public static void DeleteBill(ArrayList deleteBills)
        {
            FA_AssetBorrowManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Names are matched exactly and case-sensitively, and any other name, including lower-case
        /// forms, does nothing. DELETEROW goes to the view alone and never reaches the manager.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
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
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// Asks the manager to start a new bill in the view's DataSet and reports success or
        /// failure under the NEW command name.
        /// </summary>
        private void New()
        {
            bool result = _FA_AssetBorrowManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }

        private void Delete()
        {
            bool result = _FA_AssetBorrowManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        private void Save()
        {
            bool result = _FA_AssetBorrowManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);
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

        #region IViewControl 成员

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
