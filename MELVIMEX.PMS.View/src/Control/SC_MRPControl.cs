/*
 * Connects an edit view to its SC_MRPManager. Toolbar command names from the view are sent to
 * private handlers, and NEW, DELETE and SAVE each call the manager and then report their bool
 * result back through the view's ExecuteToolStripCommandComplete. The view's ObjectDataSet and
 * current object ID are the data handed to the manager when a bill is opened or created, while
 * save and delete pass nothing from the view. Static LoadData and DeleteBill forward list-level
 * work to the manager type directly and need no controller instance. The view must be assigned, by
 * constructor or the View property, before any instance command runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;
using System.Data;

namespace MELVIMEX.PMS.View.Control
{
    /// <summary>
    /// SC_MRP 的控制器.
    /// </summary>
    public class SC_MRPControl : IViewControl
    {

        #region 字段

        /// <summary>
        /// SC_MRPManager
        /// </summary>
        SC_MRPManager _SC_MRPManager;

        /// <summary>
        /// 视图
        /// </summary>
        private IViewEdit _View;

        #endregion

        #region 属性

        /// <summary>
        /// SC_MRP
        /// </summary>
        public SC_MRPManager SC_MRPManager
        {
            // Read-only: the manager is created once per controller in the constructors and never
            // replaced, so callers get the same instance the commands use.
            get { return _SC_MRPManager; }
        }

        /// <summary>
        /// 视图
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造
        /// </summary>
        public SC_MRPControl()
        {
            // This form leaves _View null, so View has to be set before ExecuteToolStripCommand or
            // LoadData, or the first access to _View throws NullReferenceException.
            _SC_MRPManager = new SC_MRPManager();
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="view">view</param>
        public SC_MRPControl(IViewEdit view)
        {
            _View = view;
            _SC_MRPManager = new SC_MRPManager();
        }

        #endregion

        #region 外部方法
        #region ILogic接口
        /// <summary>
        /// 载入单据
        /// </summary>
        public void LoadData()
        {
            // Checked first so a missing data set fails with a readable message instead of
            // reaching LoadBill; the exception is not caught here and rises out of
            // ExecuteToolStripCommand when OPEN is the command.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _SC_MRPManager.LoadBill(_View.CurrentInObjectID(),
                _View.ObjectDataSet);
        }

        /// <summary>
        /// 载入单据..
        /// </summary>
        /// <param name="addedCon">筛选条件</param>
        /// <param name="dsList">列表数据集</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Static, so it calls the manager type's static LoadData and fills dsList by the
            // filter text without any view or controller instance.
            SC_MRPManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">存储要删除单据的数组链表(存int)</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // The list is passed through unchanged; its items are documented as int bill IDs.
            SC_MRPManager.DeleteBill(deleteBills);
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively; an unknown or null name matches no
            // case, so nothing runs and the view gets no completion call.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // OPEN reloads through LoadData and, unlike NEW, DELETE and SAVE, does not
                    // report completion to the view.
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
                    // DELETEROW goes straight to the view's Remove, never touches the manager and
                    // sends no completion call.
                    _View.Remove();
                    break;
            }
        }

        #region 主要工具栏按钮事件

        /// <summary>
        /// 新建
        /// </summary>
        private void New()
        {
            bool success = false;
            // The view's data set is handed to the manager for the new bill; unlike LoadData there
            // is no null check before this call.
            success = _SC_MRPManager.NewBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", success);
        }

        /// <summary>
        /// 执行 删除
        /// </summary>
        private void Delete()
        {
            bool success = false;
            // Takes no argument, so which bill is deleted is decided inside the manager instance
            // rather than by anything read from the view here.
            success = _SC_MRPManager.DeleteCurrentBill();

            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        /// <summary>
        /// 执行 保存
        /// </summary>
        private void Save()
        {
            bool success = false;
            // As with delete, nothing from the view is passed; only the bool result goes back,
            // tagged SAVE, so the view can react to success or failure.
            success = _SC_MRPManager.SaveBill();

            _View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// 执行 离开
        /// </summary>
        private void Exit()
        {
        }

        /// <summary>
        /// 执行 打印预览
        /// </summary>
        private void PrintView()
        {
        }

        /// <summary>
        /// 执行 打印
        /// </summary>
        private void Print()
        {
        }

        /// <summary>
        /// 执行 刷新
        /// </summary>
        private void Refresh()
        {
        }

        #endregion

        #endregion
        #endregion

        #region ICommand 成员
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="prm"></param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
