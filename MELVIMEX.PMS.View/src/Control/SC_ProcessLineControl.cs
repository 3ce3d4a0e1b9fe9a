/*
 * Connects an editing view to a process-line manager. The view supplies the data set and its
 * current internal ID. The manager creates, loads, copies, saves or deletes the bill, and the view
 * is told each outcome through ExecuteToolStripCommandComplete. Both constructors create their own
 * manager, but the parameterless one leaves the view null, so View must be set before LoadData or
 * any command runs. The static LoadData and DeleteBill pass list-page work straight to the
 * manager's static methods and need no instance or view.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.PMS.View.Control
{
    /// <summary>
    /// 单据页面事件业务处理类（编辑表单使用）。
    /// </summary>
    public class SC_ProcessLineControl : IViewControl
    {
        /// <summary>
        /// Each control owns one manager. Only New, Copy and LoadData hand it the view's data set;
        /// Save and Delete pass it no data or ID.
        /// </summary>
        private MELVIMEX.PMS.Logic.SC_ProcessLineManager _SC_ProcessLineManager;
        private MELVIMEX.UI.Win.Common.IViewEdit _View;

        /// <summary>
        /// 取得本表上的业务处理对象。
        /// </summary>
        public MELVIMEX.PMS.Logic.SC_ProcessLineManager SC_ProcessLineManager
        {
            get { return _SC_ProcessLineManager; }
        }


        /// <summary>
        /// 对应的可编辑的窗口
        /// </summary>
        public IViewEdit View
        {
            get
            {
                return _View;
            }
            set
            {
                _View = value;
            }
        }

        /// <summary>
        /// 单据页面事件业务处理类（编辑表单使用）构造函数
        /// </summary>
        public SC_ProcessLineControl()
        {

            _SC_ProcessLineManager = new MELVIMEX.PMS.Logic.SC_ProcessLineManager();
        }

        /// <summary>
        /// 单据页面事件业务处理类（范围参照使用）构造函数
        /// </summary>
        /// <param name="view">操作的界面</param>
        public SC_ProcessLineControl(IViewEdit view)
        {
            // The view is stored before the manager is created, but nothing here touches the view,
            // so the order has no effect.
            _View = view;

            _SC_ProcessLineManager = new MELVIMEX.PMS.Logic.SC_ProcessLineManager();
        }

        /// <summary>
        /// 加载当前单据。
        /// </summary>
        public void LoadData()
        {
            // A null data set is rejected with a plain Exception before LoadBill runs; if the view
            // itself is null, this line throws a NullReferenceException instead.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // The manager receives the view's current internal ID together with the data set it is
            // to fill.
            _SC_ProcessLineManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 单据，加载单据列表。
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, System.Data.DataSet dsList)
        {
            // addedCon is passed on unchanged as the extra condition, for example a filter string
            // built by a list page.
            MELVIMEX.PMS.Logic.SC_ProcessLineManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除单据。
        /// </summary>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // deleteBills is forwarded as is; no view is involved and no completion callback is
            // made.
            MELVIMEX.PMS.Logic.SC_ProcessLineManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 命令处理。
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly and are case-sensitive. An unknown name such as "save" does
            // nothing and sends no completion callback. EXIT, PRINTVIEW, PRINT and REFRESH reach
            // empty methods, so they send no callback either.
            switch (commandName)
            {
                case "NEW":
                    this.New();
                    break;
                case "OPEN":
                    this.LoadData();
                    break;
                case "DELETE":
                    this.Delete();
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
                    // DELETEROW is handled entirely by the view, without the manager and without a
                    // completion callback.
                    _View.Remove();
                    break;

            }
        }

        /// <summary>
        /// 新建。
        /// </summary>
        private void New()
        {
            bool success = _SC_ProcessLineManager.NewBill(_View.ObjectDataSet);

            // The view is notified even when success is false, and the command name matches the
            // case label so the view can tell which action finished.
            _View.ExecuteToolStripCommandComplete("NEW", success);
        }

        /// <summary>
        /// 删除。
        /// </summary>
        private void Delete()
        {
            bool success = _SC_ProcessLineManager.DeleteCurrentBill();

            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        /// <summary>
        /// 保存。
        /// </summary>
        private void Save()
        {
            bool success = _SC_ProcessLineManager.SaveBill();

            _View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// Copy。
        /// </summary>
        private void Copy()
        {
            bool success = _SC_ProcessLineManager.CopyBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("COPY", success);
        }

        /// <summary>
        /// 退出。
        /// </summary>
        private void Exit()
        {

        }

        /// <summary>
        /// 打印预览。
        /// </summary>
        private void PrintView()
        {

        }

        /// <summary>
        /// 打印。
        /// </summary>
        private void Print()
        {

        }

        /// <summary>
        /// 刷新。
        /// </summary>
        private void Refresh()
        {

        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="sender">发送命令的对象</param>
        /// <param name="prm">参数</param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Ignores sender and prm and returns true in every case.
            return true;
        }
    }
}
