/*
 * Connects an edit view to its SC_ProductLineManager. Toolbar command names from the view are sent
 * to private handlers, and NEW, DELETE and SAVE each call the manager and then report their bool
 * outcome through the view's ExecuteToolStripCommandComplete. Opening and creating a bill pass the
 * view's ObjectDataSet, and opening also passes the view's current object ID, while save and
 * delete rely on the manager instance alone. Static LoadData and DeleteBill forward list work to
 * the manager type without any instance. A view has to be assigned, through a constructor or View,
 * before instance commands are used.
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
    /// SC_ProductLine 的控制器.
    /// </summary>
    public class SC_ProductLineControl : IViewControl
    {

        #region 字段

        /// <summary>
        /// SC_ProductLineManager
        /// </summary>
        SC_ProductLineManager _SC_ProductLineManager;

        /// <summary>
        /// 视图
        /// </summary>
        private IViewEdit _View;

        #endregion

        #region 属性

        /// <summary>
        /// SC_ProductLine
        /// </summary>
        public SC_ProductLineManager SC_ProductLineManager
        {
            // Read-only: the constructors create the manager once and nothing replaces it, so
            // callers share the instance the commands work through.
            get { return _SC_ProductLineManager; }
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
        public SC_ProductLineControl()
        {
            // Without a view argument _View is null until View is set; running a command first
            // throws NullReferenceException on _View.
            _SC_ProductLineManager = new SC_ProductLineManager();
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="view">view</param>
        public SC_ProductLineControl(IViewEdit view)
        {
            _View = view;
            _SC_ProductLineManager = new SC_ProductLineManager();
        }

        #endregion

        #region ILogic接口
        /// <summary>
        /// 载入单据
        /// </summary>
        public void LoadData()
        {
            // Fails early with a message when the view has no data set; the exception is not
            // caught and leaves ExecuteToolStripCommand for OPEN.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _SC_ProductLineManager.LoadBill(_View.CurrentInObjectID(),
                _View.ObjectDataSet);
        }

        /// <summary>
        /// 载入单据..
        /// </summary>
        /// <param name="addedCon">筛选条件</param>
        /// <param name="dsList">列表数据集</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Static: the filter text and dsList go to the manager type's static LoadData, no view
            // involved.
            SC_ProductLineManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">存储要删除单据的数组链表(存int)</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // The list of bill IDs, documented as ints, is forwarded without change.
            SC_ProductLineManager.DeleteBill(deleteBills);
        }

        #endregion

        #region ICommand 成员

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive; a null or unlisted name falls through every
            // case, so nothing runs and the view hears nothing back.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // OPEN loads through LoadData and, unlike NEW, DELETE and SAVE, sends no
                    // completion call to the view.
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
                    // The view removes the row itself; the manager is not called and no completion
                    // is reported.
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
            // The view's data set goes to NewBill with no null check, unlike LoadData.
            success = _SC_ProductLineManager.NewBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", success);
        }

        /// <summary>
        /// 执行 删除
        /// </summary>
        private void Delete()
        {
            bool success = false;
            // No argument is passed, so the bill to delete is chosen inside the manager instance,
            // not from the view here.
            success = _SC_ProductLineManager.DeleteCurrentBill();

            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        /// <summary>
        /// 执行 保存
        /// </summary>
        private void Save()
        {
            bool success = false;
            // Only the bool from SaveBill comes back to the view, under the SAVE name, for it to
            // act on.
            success = _SC_ProductLineManager.SaveBill();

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
