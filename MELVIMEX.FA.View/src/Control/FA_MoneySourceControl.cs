/*
 * Links a money-source edit view to its data manager. The view sends a toolbar command name, and
 * the control turns it into a call on one manager instance, created in the constructor and kept
 * for the control's lifetime. The outcome is handed back through the view's completion callback.
 * The view can be given at construction or set later, but it must be present before any instance
 * command. The static LoadData and DeleteBill work at list level without a view and go straight to
 * the manager type.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using System.Data;
using MELVIMEX.FA.Logic;
using System.Windows.Forms;

namespace MELVIMEX.FA.View.Control
{
    public class FA_MoneySourceControl : IViewControl
    {
        /// <summary>
        /// 当前数据管理对象
        /// </summary>
        private FA_MoneySourceManager _FA_MoneySourceManager;
        /// <summary>
        /// 当前数据管理对象
        /// </summary>
        public FA_MoneySourceManager FA_MoneySourceManager
        {
            get { return _FA_MoneySourceManager; }
        }

        /// <summary>
        /// 当前资产录入界面对象
        /// </summary>
        private IViewEdit _View;

        /// <summary>
        /// 当前资产录入界面对象
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// This constructor gives no view, so View must be assigned before the instance commands
        /// are used.
        /// </summary>
        public FA_MoneySourceControl()
        {
            _FA_MoneySourceManager = new FA_MoneySourceManager();
        }

        public FA_MoneySourceControl(IViewEdit view)
        {
            _View = view;
            _FA_MoneySourceManager = new FA_MoneySourceManager();
        }

        public void LoadData()
        {
            // Checks the dataset before the manager sees it; the bill to load is named by the
            // view's current object ID.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_MoneySourceManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Resolves to the manager type's static LoadData; only a filter string and a dataset
            // are passed, with no company argument.
            FA_MoneySourceManager.LoadData(addedCon, dsList);
        }

        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            FA_MoneySourceManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行对应事件
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Unknown names are ignored silently, and the view then gets no completion call.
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
                    // Deleting a row is left to the view; the manager plays no part.
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// 工作区-新增
        /// </summary>
        private void New()
        {
            // NewBill fills the view's dataset, and its boolean result tells the view whether the
            // new bill was set up.
            bool b = this._FA_MoneySourceManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", b);
        }

        /// <summary>
        /// 工作区-删除
        /// </summary>
        private void Delete()
        {
            bool b = _FA_MoneySourceManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", b);
        }

        /// <summary>
        /// 工作区-保存
        /// </summary>
        private void Save()
        {
            // Save takes no dataset, so it depends on the state this manager instance built up in
            // earlier load or new calls.
            bool b = _FA_MoneySourceManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", b);
        }

        /// <summary>
        /// 工作区-退出
        /// </summary>
        private void Exit()
        {

        }

        /// <summary>
        /// 工作区-打印预览
        /// </summary>
        private void PrintView()
        {

        }

        /// <summary>
        /// 工作区-打印
        /// </summary>
        private void Print()
        {

        }

        /// <summary>
        /// 工作区-刷新
        /// </summary>
        private void Refresh()
        {

        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
