/*
 * Connects one bill-editing view to one SC_TeamsGroupsManager. The control holds a manager,
 * created in the constructor, and a reference to the view. ExecuteToolStripCommand maps toolbar
 * command names to private handlers. Each handler calls the manager and reports the boolean result
 * back to the view through ExecuteToolStripCommandComplete. The static LoadData and DeleteBill
 * forward straight to static manager methods and need neither an instance nor a view.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MELVIMEX.PMS.View.Control
{
    /// <summary>
    /// 班组资料控制类
    /// </summary>
    public class SC_TeamsGroupsControl : MELVIMEX.UI.Win.Common.IViewControl
    {
        /// <summary>
        /// Assigned once per constructor and never replaced. SaveBill and DeleteCurrentBill take no
        /// arguments, so they can only act on state held by this same manager instance from earlier
        /// calls.
        /// </summary>
        private MELVIMEX.PMS.Logic.SC_TeamsGroupsManager _SC_TeamsGroupsManager;
        /// <summary>
        /// Stays null after the parameterless constructor until the View setter runs. Every command
        /// handled below dereferences it.
        /// </summary>
        private MELVIMEX.UI.Win.Common.IViewEdit _View;

        /// <summary>
        /// Manager
        /// </summary>
        public MELVIMEX.PMS.Logic.SC_TeamsGroupsManager SC_TeamsGroupsManager
        {
            get
            {
                return _SC_TeamsGroupsManager;
            }
        }

        #region ViewControl接口成员
        /// <summary>
        /// 单据界面
        /// </summary>
        public MELVIMEX.UI.Win.Common.IViewEdit View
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
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public SC_TeamsGroupsControl()
        {
            _SC_TeamsGroupsManager = new MELVIMEX.PMS.Logic.SC_TeamsGroupsManager();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">单据界面对象</param>
        public SC_TeamsGroupsControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;
            _SC_TeamsGroupsManager = new MELVIMEX.PMS.Logic.SC_TeamsGroupsManager();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Only the data set is checked. If the view itself is null, this line throws a
            // NullReferenceException instead of the message below.
            if (_View.ObjectDataSet == null)
            {
                throw new System.Exception("当前表单的数据源来null值，请设置!");
            }
            // The manager fills the view's own data set in place, for the object id the view
            // currently reports.
            _SC_TeamsGroupsManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon, System.Data.DataSet dsList)
        {
            // Needs no view, so a list screen can load rows into any data set without creating a
            // control.
            MELVIMEX.PMS.Logic.SC_TeamsGroupsManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">要删除的单据编码集合</param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            MELVIMEX.PMS.Logic.SC_TeamsGroupsManager.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 统一处理命令
        /// </summary>
        /// <param name="commandName">命令名</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive. An unrecognised name does nothing and sends no
            // completion notice to the view.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // Unlike NEW, DELETE, SAVE and COPY, OPEN never calls
                    // ExecuteToolStripCommandComplete. It can also throw if the view has no data
                    // set.
                    LoadData();
                    break;
                case "DELETE":
                    Delete();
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
                    // Handled entirely by the view, without the manager and without a completion
                    // notice.
                    _View.Remove();
                    break;
            }
        }
        /// <summary>
        /// 用户界面执行按钮的新建动作
        /// </summary>
        private void New()
        {
            // The manager's result is passed through unchanged, so the view decides what false
            // means. Delete, Save and Copy follow the same call-then-notify order.
            bool ret = _SC_TeamsGroupsManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", ret);//通知界面控制
        }
        /// <summary>
        /// 用户界面执行工具按钮的删除动作
        /// </summary>
        private void Delete()
        {
            // No bill id is passed, so this deletes whatever bill the manager currently holds.
            bool ret = _SC_TeamsGroupsManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", ret);//通知界面控制
        }
        /// <summary>
        /// 用户界面执行工具按钮的保存动作
        /// </summary>
        private void Save()
        {
            bool ret = _SC_TeamsGroupsManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", ret);//通知界面控制
        }
        /// <summary>
        /// 用户执行复制新增动作
        /// </summary>
        private void Copy()
        {
            // Receives the view's data set like NewBill does, so the copy is built in the same
            // data set the view shows.
            bool ret = _SC_TeamsGroupsManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", ret);//通知界面控制
        }
        /// <summary>
        /// 退出单据浏览
        /// </summary>
        private void Exit()
        {

        }

        /// <summary>
        /// 打印预览单据
        /// </summary>
        private void PrintView() 
        { 
        
        }
        /// <summary>
        /// 打印单据
        /// </summary>
        private void Print() 
        { 
        
        }
        /// <summary>
        /// 刷新单据
        /// </summary>
        private void Refresh() 
        { 
        
        }

        /// <summary>
        /// 统一处理界面某个元素的命令
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="prm">相关参数</param>
        /// <returns>处理结果</returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }        
    }
}
