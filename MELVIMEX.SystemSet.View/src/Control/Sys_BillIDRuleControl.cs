/*
 * Connects an edit view with a Sys_BillIDRuleManager, turning toolbar command names into manager
 * calls on the view's data set. The view must be set before any instance command runs. For NEW,
 * DELETE and SAVE, the manager's boolean result goes back to the view through
 * ExecuteToolStripCommandComplete. The static helpers pass straight through to manager statics and
 * need no view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.SystemSet.View.Control
{
    public class Sys_BillIDRuleControl:IViewControl
    {
        /// <summary>
        /// Created in both constructors, so it is never null. One manager per control keeps the
        /// currently loaded bill between commands.
        /// </summary>
        private Sys_BillIDRuleManager _Sys_BillIDRuleManager;
        private IViewEdit _View;

        public Sys_BillIDRuleManager Sys_BillIDRuleManager
        {
            get { return _Sys_BillIDRuleManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// Leaves _View null, so the View property must be assigned before LoadData or any toolbar
        /// command, or the first _View access throws NullReferenceException.
        /// </summary>
        public Sys_BillIDRuleControl()
        {
            this._Sys_BillIDRuleManager = new Sys_BillIDRuleManager();
        }
        public Sys_BillIDRuleControl(IViewEdit view)
        {
            this._View = view;
            this._Sys_BillIDRuleManager = new Sys_BillIDRuleManager();
        }


        #region IViewControl 成员
        public void LoadData()
        {
            // Checks for a null data source before the manager is called, so no partial load
            // happens.
            if (_View.ObjectDataSet == null) throw new Exception("当前表单的数据源来null值，请设置!");
            _Sys_BillIDRuleManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
        }
        #endregion

        #region
        /// <summary>
        /// 公共的静态方法
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            Sys_BillIDRuleManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除表格
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.DeleteBill(deleteBills);
        }

        #endregion

        #region 工具条命令
        /// <summary>
        /// Names are matched exactly and are case-sensitive; an unknown name falls through with no
        /// action and no completion callback.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // OPEN reloads the current object but, unlike NEW, DELETE and SAVE, does not
                    // call ExecuteToolStripCommandComplete.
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
                    // Row removal is handled entirely by the view, without the manager.
                    _View.Remove();
                    break;
            }
        }

        private void New()
        {
            bool result = _Sys_BillIDRuleManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }

        private void Delete()
        {
            bool result = _Sys_BillIDRuleManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        private void Save()
        {
            bool result = _Sys_BillIDRuleManager.SaveBill();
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

        /// <summary>
        /// Ignores sender and prm and always reports success.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        
    }
}
