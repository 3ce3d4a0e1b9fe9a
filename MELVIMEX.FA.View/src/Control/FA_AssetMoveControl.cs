using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// Routes toolbar command names to an FA_AssetMoveManager and reports the outcome of new,
    /// delete and save back to the bound view.
    /// </summary>
    public class FA_AssetMoveControl : IViewControl
    {
        /// <summary>
        /// Created in both constructors, so it is never null once an instance exists.
        /// </summary>
        FA_AssetMoveManager _FA_AssetMoveManager;
        /// <summary>
        /// The parameterless constructor leaves this null; it must be assigned through View before
        /// a command or the instance LoadData runs, or those calls throw a NullReferenceException.
        /// </summary>
        IViewEdit _View;

        public FA_AssetMoveManager FA_AssetMoveManager
        {
            get { return _FA_AssetMoveManager; }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造函数
        public FA_AssetMoveControl()
        {
            _FA_AssetMoveManager = new FA_AssetMoveManager();
        }

        public FA_AssetMoveControl(IViewEdit view)
        {
            this._View = view;
            _FA_AssetMoveManager = new FA_AssetMoveManager();
        }
        #endregion

        /// <summary>
        /// Loads the bill whose ID the view reports as current into the view's own data set; a null
        /// data set is rejected with an exception before the manager is reached.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_AssetMoveManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// Static pass-through for list loading that needs no view; the extra condition, target
        /// data set and cross-company ID go to the manager unchanged.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList,int inCrossCompanyID)
        {
            FA_AssetMoveManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            FA_AssetMoveManager.DeleteBill(deleteBills);
        }

        #region IViewControl 成员

        /// <summary>
        /// Names are matched case-sensitively, and an unrecognized name matches no case and does
        /// nothing. OPEN reports no completion to the view, unlike NEW, DELETE and SAVE.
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
                // Row removal is left entirely to the view and never reaches the manager.
                case "DELETEROW":
                    this._View.Remove();
                    break;
            }
        }
        #endregion

        #region private Method
        /// <summary>
        /// The manager's success flag goes back to the view with the command name, so the view can
        /// tell which command finished.
        /// </summary>
        private void New()
        {
            bool result = this._FA_AssetMoveManager.NewBill(_View.ObjectDataSet);

            this._View.ExecuteToolStripCommandComplete("NEW", result);
        }

        /// <summary>
        /// Works on the manager's current bill rather than on an ID taken from the view.
        /// </summary>
        private void Delete()
        {
            bool result = this._FA_AssetMoveManager.DeleteCurrentBill();

            this._View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        private void Save()
        {
            bool result = this._FA_AssetMoveManager.SaveBill();

            this._View.ExecuteToolStripCommandComplete("SAVE", result);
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
