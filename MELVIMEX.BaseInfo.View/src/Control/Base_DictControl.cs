/*
 * Connects an edit view to a dictionary-record manager. Toolbar command names from the view are
 * routed to manager calls, and the manager's boolean result goes back through
 * ExecuteToolStripCommandComplete under the same command name. The instance methods work on the
 * view's ObjectDataSet and current object ID, so View must be set, directly or through the second
 * constructor, before any command runs. The static members do not use the held manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_DictControl : MELVIMEX.UI.Win.Common.IViewControl
    {
        /// <summary>
        /// Created by both constructors, so every instance owns its own manager; only the instance
        /// methods use it.
        /// </summary>
        MELVIMEX.BaseInfo.Logic.Base_DictManager _Base_DictManager;
        public MELVIMEX.BaseInfo.Logic.Base_DictManager Base_DictManager
        {
            get { return _Base_DictManager; }
        }
        MELVIMEX.UI.Win.Common.IViewEdit _View;
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        public Base_DictControl()
        {
            _Base_DictManager = new Logic.Base_DictManager();
        }
        public Base_DictControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;
            _Base_DictManager = new Logic.Base_DictManager();
        }

        #region  使用默认Base_DictManager类完成交互逻辑
        /// <summary>
        /// Loads the record the view reports as current into the view's own DataSet. Unlike NEW,
        /// DELETE and SAVE, it sends no completion callback to the view.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Base_DictManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        #endregion
        #region  自定义逻辑关系
        /// <summary>
        /// 自定义数据交互方式
        /// 如果不适用_Base_DictManager默认模式和BLL逻辑交互情况，
        /// 调用这个重载方式LoadData
        ///  数据集可以继续用基类的，也可以自定义新的CustomDataSet
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Inside a static method this name resolves to the Logic manager type, so the caller's
            // condition and DataSet go to that type's static LoadData rather than to the instance
            // in _Base_DictManager.
            Base_DictManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 自定义删除方式
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            Base_DictManager.DeleteBill(deleteBills);
        }
        #endregion

        #region IViewControl 成员

        /// <summary>
        /// Matching is exact and case-sensitive; a name not listed here does nothing and raises no
        /// error.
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
                    // Row removal is left entirely to the view; the manager is not called and no
                    // completion callback follows.
                    this._View.Remove();
                    break;
            }
        }

        private void New()
        {
            bool canLoadData = _Base_DictManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", canLoadData);
        }

        private void Delete()
        {
            bool  refreshData = _Base_DictManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", refreshData);
        }

        private void Save()
        {
            bool  canLoadData = _Base_DictManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", canLoadData);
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
        #region 兼容独立模块调用IViewControl适配器(缺省方法)
        /// <summary>
        /// Returns true whatever the sender or arguments, without touching the view or the manager.
        /// </summary>
        public bool  ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
