/*
 * Connects a bill-type edit view to a Base_BillTypeManager. The view passes toolbar command names
 * to ExecuteToolStripCommand, which sends them to private handlers. Those handlers call the
 * manager and return its boolean result to the view through ExecuteToolStripCommandComplete. Each
 * instance creates its own manager in its constructor, and the View property can replace the view
 * at any time. The static LoadData and DeleteBill work on the manager type itself and need neither
 * an instance nor a view.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;


namespace MELVIMEX.BaseInfo.View.Control
{
    /// <summary>
    /// MELVIMEX.BaseInfo.View.Control.Base_BillTypeControl
    /// </summary>
    public class Base_BillTypeControl : IViewControl
    {
        /// <summary>
        /// 当前的Manager类
        /// </summary>
        private Base_BillTypeManager _Base_BillTypeManager;

        /// <summary>
        /// Manager类
        /// </summary>
        public Base_BillTypeManager Base_BillTypeManager
        {
            get
            {
               // Read-only, so callers get the same manager object that the toolbar handlers use.
               return  _Base_BillTypeManager;
            }
        }

        /// <summary>
        /// 当前页面
        /// </summary>
        private IViewEdit _View;

        /// <summary>
        /// 当前页面
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            // After the parameterless constructor, a view must be assigned here. Every command
            // handler dereferences _View.
            set { _View = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_BillTypeControl()
        {
            // Leaves _View null, so View has to be set before LoadData or ExecuteToolStripCommand
            // runs.
            _Base_BillTypeManager = new Base_BillTypeManager();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">当前视图</param>
        public Base_BillTypeControl(IViewEdit view)
        {
            _View = view;
            _Base_BillTypeManager = new Base_BillTypeManager();
        }

        /// <summary>
        /// 装载指定对象
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // Loads the record whose internal key the view reports as current into the view's own
            // dataset. Unlike NEW, DELETE and SAVE, no completion callback is sent.
            _Base_BillTypeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 装载指定对象
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // In a static method this name binds to the manager type, not the instance property of
            // the same name. The call is therefore the manager's static LoadData, and addedCon and
            // dsList are passed on unchanged.
            Base_BillTypeManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills">已选择的单据</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Hands the selected bills straight to the manager type's static delete. No view is
            // told of the outcome.
            Base_BillTypeManager.DeleteBill(deleteBills);
        }

        #region IViewControl
        /// <summary>
        /// 执行指令集
        /// </summary>
        /// <param name="commandName">指令名称</param>
        /// <returns>无</returns>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive. A name that is not listed, such as "new" or
            // "COPY", does nothing and sends no completion callback.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // OPEN throws if the view has no dataset yet.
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
                    // DELETEROW is handled entirely by the view and never reaches the manager.
                    _View.Remove();
                    break;
            }

        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <returns>无</returns>
        private void New()
        {
            // NEW gives the manager the view's dataset. DELETE and SAVE pass no data, so they act
            // on whatever bill this control's manager currently holds.
            bool isSuccess = _Base_BillTypeManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isSuccess);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns>无</returns>
        private void Delete()
        {
            bool isSuccess = _Base_BillTypeManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSuccess);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>无</returns>
        private void Save()
        {
            bool isSuccess = _Base_BillTypeManager.SaveBill();
            // The name passed back matches the command received, which pairs each completion with
            // its request; the manager's result is forwarded unchanged.
            _View.ExecuteToolStripCommandComplete("SAVE", isSuccess);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <returns>无</returns>
        private void Exit()
        {
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <returns>无</returns>
        private void PrintView()
        {
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <returns>无</returns>
        private void Print()
        {
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {

        }

        /// <summary>
        /// 自定义指令集
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="prm">传入参数</param>
        /// <returns>执行是否成功</returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
