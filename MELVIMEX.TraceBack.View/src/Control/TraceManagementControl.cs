/*
 * Connects an edit view to a TraceManagementManager. Toolbar command names are dispatched to
 * manager calls, and each save, new or delete reports its success flag back to the view through
 * ExecuteToolStripCommandComplete. The static LoadData and DeleteBill pass list-screen requests
 * straight to the manager type without needing an instance. The view must be assigned, either
 * through the constructor or the View property, before LoadData or any toolbar command runs,
 * because those members dereference it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.TraceBack.Logic;

namespace MELVIMEX.TraceBack.View.Control
{
    /// <summary>
    /// 追溯对象为从后向前追溯控制器
    /// </summary>
    public class TraceManagementControl : IViewControl
    {
        /// <summary>
        /// Both constructors create a fresh manager, so each controller owns the one that holds its
        /// current bill state.
        /// </summary>
        TraceManagementManager _TraceManagementManager;
        public TraceManagementManager TraceManagementManager
        {
            get { return _TraceManagementManager; }
        }
        IViewEdit _View;
        /// <summary>
        /// The parameterless constructor leaves this null, so a caller using it must set View
        /// before loading data or executing commands.
        /// </summary>
        public IViewEdit View
        {
            set { _View = value; }
            get { return _View; }
        }
        public TraceManagementControl()
        {
            _TraceManagementManager = new TraceManagementManager();
        }
        /// <summary>
        /// 视图窗体构造函数
        /// </summary>
        /// <param name="view"></param>
        public TraceManagementControl(IViewEdit view)
        {
            //视图窗体对象
            _View = view;

            //追溯管理流程控制器
            _TraceManagementManager = new TraceManagementManager();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // The load fails with an exception when the view has no dataset. Otherwise the manager
            // fills the view's own dataset with the bill whose inner ID the view reports as
            // current.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");

            }
            //加载数据到数据集
            _TraceManagementManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 模糊查询数据,加载显示数据集
        /// </summary>
        /// <param name="addedCon">查询条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // The filter text, dataset and company ID are forwarded unchanged, and the manager
            // fills the caller's dataset in place.
            TraceManagementManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        /// <summary>
        /// 删除指定单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            TraceManagementManager.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 执行工具栏命令
        /// </summary>
        /// <param name="commandName">命令</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Unrecognised names fall through and do nothing, with no completion call. OPEN and
            // DELETEROW also skip the completion call: OPEN only loads the bill, and DELETEROW is
            // handled by the view itself.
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
        /// 重置
        /// </summary>
        private void New()
        {
            // NEW, DELETE and SAVE each pass the manager's success flag back under the same
            // command name, so the view can tell which operation finished.
            bool IsSuccess = _TraceManagementManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", IsSuccess);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            bool IsSuccess = _TraceManagementManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", IsSuccess);
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            bool isSuccess = _TraceManagementManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", isSuccess);
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void Exit()
        {
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        private void PrintView()
        {

        }
        /// <summary>
        /// 打印
        /// </summary>
        private void Print()
        {

        }
        /// <summary>
        /// 刷新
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
