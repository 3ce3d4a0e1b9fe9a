/*
 * Connects an edit view to its SC_ProcessingManager. Toolbar command names from the view are sent
 * to private handlers, and NEW, DELETE, SAVE and COPY each call the manager and then report their
 * bool result back through the view's ExecuteToolStripCommandComplete. The view's ObjectDataSet is
 * the data handed over when a bill is opened, created or copied, and the current object ID picks
 * the bill to open. Static LoadData and DeleteBill work on the manager type without an instance,
 * and the list load also carries a cross-company ID. The view must be assigned before any instance
 * command runs.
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
    /// SC_Processing 的控制器.
    /// </summary>
    public class SC_ProcessingControl : IViewControl
    {

        #region 字段

        /// <summary>
        /// SC_ProcessingManager
        /// </summary>
        SC_ProcessingManager _SC_ProcessingManager;

        /// <summary>
        /// 视图
        /// </summary>
        private IViewEdit _View;

        #endregion

        #region 属性

        /// <summary>
        /// SC_Processing
        /// </summary>
        public SC_ProcessingManager SC_ProcessingManager
        {
            // Read-only: the manager is created once per controller in the constructors and never
            // replaced, so callers see the same instance the commands use.
            get { return _SC_ProcessingManager; }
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
        public SC_ProcessingControl()
        {
            // _View stays null with this constructor; the View property must be set before any
            // instance command, or the first access to _View throws NullReferenceException.
            _SC_ProcessingManager = new SC_ProcessingManager();
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="view">view</param>
        public SC_ProcessingControl(IViewEdit view)
        {
            _View = view;
            _SC_ProcessingManager = new SC_ProcessingManager();
        }

        #endregion

        #region 外部方法
        #region ILogic接口
        /// <summary>
        /// 载入单据
        /// </summary>
        public void LoadData()
        {
            // Guarding here gives a readable message instead of a failure inside LoadBill; nothing
            // catches it, so for OPEN it propagates out of ExecuteToolStripCommand.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _SC_ProcessingManager.LoadBill(_View.CurrentInObjectID(),
                _View.ObjectDataSet);
        }

        /// <summary>
        /// 载入单据..
        /// </summary>
        /// <param name="addedCon">筛选条件</param>
        /// <param name="dsList">列表数据集</param>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Static call on the manager type; inCrossCompanyID is forwarded unchanged together
            // with the filter text and the target data set.
            SC_ProcessingManager.LoadData(addedCon, dsList,inCrossCompanyID);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">存储要删除单据的数组链表(存int)</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // The list is passed on untouched; its items are documented as int bill IDs.
            SC_ProcessingManager.DeleteBill(deleteBills);
        }

        #endregion

        #region Button事件

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Exact, case-sensitive matching: a null or unknown name matches no case, nothing
            // happens and no completion call reaches the view.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // OPEN is the one manager-backed command here that does not call
                    // ExecuteToolStripCommandComplete afterwards.
                    LoadData();
                    break;
                case "DELETE":
                    Delete();
                    break;
                case "SAVE":
                    Save();
                    break;
                case "COPY":
                    // COPY goes to Copy, which gives the view's data set to the manager's
                    // CopyBill.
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
                    // Handled entirely by the view's Remove; the manager is not called and no
                    // completion is reported.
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
            // No null check on the data set here, unlike LoadData, so a null value reaches NewBill
            // as is.
            success = _SC_ProcessingManager.NewBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", success);
        }

        /// <summary>
        /// 执行 删除
        /// </summary>
        private void Delete()
        {
            bool success = false;
            // No argument is given, so which bill is deleted is decided inside the manager
            // instance, not by anything read from the view here.
            success = _SC_ProcessingManager.DeleteCurrentBill();

            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        /// <summary>
        /// 执行 保存
        /// </summary>
        private void Save()
        {
            bool success = false;
            // Nothing from the view is passed; the bool result is reported under SAVE so the view
            // can react.
            success = _SC_ProcessingManager.SaveBill();

            _View.ExecuteToolStripCommandComplete("SAVE", success);
        }
        /// <summary>
        /// Follows the same pattern as New: the view's data set goes to CopyBill without a null
        /// check, and the result is reported to the view under the name COPY.
        /// </summary>
        private void Copy()
        {
            bool success = false;
            success = _SC_ProcessingManager.CopyBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("COPY", success);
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
