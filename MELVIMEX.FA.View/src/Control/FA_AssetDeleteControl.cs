/*
 * Routes toolbar and menu commands from an edit view to an FA_AssetDeleteManager, which does the
 * actual loading, creating, deleting and saving of bills. Each constructor creates its own
 * manager, and the IViewEdit must be supplied, through the constructor or the View property,
 * before any instance command runs. NEW, DELETE and SAVE report their success back to the view
 * through ExecuteToolStripCommandComplete. The static LoadData and DeleteBill forward straight to
 * the manager's static methods, so they need no instance or view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Collections;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.Control
{
    public class FA_AssetDeleteControl : IViewControl
    {
        MELVIMEX.FA.Logic.FA_AssetDeleteManager _FA_AssetDeleteManager;

        MELVIMEX.UI.Win.Common.IViewEdit _View;

        public MELVIMEX.FA.Logic.FA_AssetDeleteManager FA_AssetDeleteManager
        {
            get { return _FA_AssetDeleteManager; }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        public FA_AssetDeleteControl()
        {
            _FA_AssetDeleteManager = new MELVIMEX.FA.Logic.FA_AssetDeleteManager();
        }

        public FA_AssetDeleteControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;
            _FA_AssetDeleteManager = new MELVIMEX.FA.Logic.FA_AssetDeleteManager();
        }

        public void LoadData()
        {
            // LoadBill fills the view's DataSet, so a view without one is rejected here, before
            // the manager is called.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_AssetDeleteManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// Needs no view: fills dsList with the list rows matching addedCon for the given company
        /// ID.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            MELVIMEX.FA.Logic.FA_AssetDeleteManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        public static void DeleteBill(ArrayList deleteBills)
        {
            MELVIMEX.FA.Logic.FA_AssetDeleteManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行在工具栏和菜单条上的命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly, case included; a name that matches no case does nothing.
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
                // DELETEROW is handled by the view alone and, unlike NEW, DELETE and SAVE, sends
                // no completion callback.
                case "DELETEROW":
                    _View.Remove();
                    break;
            }

        }

        private void New()
        {
            // The manager's result goes back to the view, which can then react to success or
            // failure of the command.
            bool result = _FA_AssetDeleteManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }

        private void Delete()
        {
            bool result = _FA_AssetDeleteManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        private void Save()
        {
            bool result = _FA_AssetDeleteManager.SaveBill();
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

        public bool ExecuteCommand(object sender, params object[] prm)
        { return true; }
    }
}
