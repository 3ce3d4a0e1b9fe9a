/*
 * Connects a right-group edit view to the right-group manager. Toolbar command names are
 * translated into manager calls, and each new, delete or save result is passed back to the view as
 * a success flag. The manager is created once per instance, and the view comes either from the
 * constructor or from the View setter. Every command path reads the view, so it has to be set
 * first. List loading by condition and batch deletion are static and go directly to static manager
 * methods.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.SystemSet.View.Control
{
    /// <summary>
    /// 权限组
    /// </summary>
    public class Sys_RightGroupControl : IViewControl
    {
        /// <summary>
        /// Built in both constructors, so every instance method can use it without a null check.
        /// New, Save and Delete all share this object.
        /// </summary>
        private Sys_RightGroupManager _Sys_RightGroupManager;
        /// <summary>
        /// Remains null after the parameterless constructor until the View setter is used.
        /// LoadData, New and DELETEROW dereference it directly.
        /// </summary>
        private IViewEdit _View;

        public Sys_RightGroupManager Sys_RightGroupManager
        {
            get { return _Sys_RightGroupManager; }
        }

        /// <summary>
        /// 设置宿主视图，一般窗体需要显示才有该操作
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// 本地类初始化
        /// </summary>
        public Sys_RightGroupControl()
        {
            _Sys_RightGroupManager = new Sys_RightGroupManager();
        }

        /// <summary>
        /// 本地类带参数初始化
        /// </summary>
        public Sys_RightGroupControl(IViewEdit view)
        {
            this._View = view;
            _Sys_RightGroupManager = new Sys_RightGroupManager();
        }

        /// <summary>
        /// 根据单据内码加载数据
        /// </summary>
        public void LoadData()
        {
            // Throws a readable message when the view has no data set, instead of handing null to
            // LoadBill. The record is identified by the view's CurrentInObjectID.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Sys_RightGroupManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 根据条件加载数据
        /// </summary>
        /// <param name="addedCon">查询条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Static, so this resolves to the manager type's static LoadData. The condition text
            // and target data set are forwarded unchanged, with no cross-company argument.
            Sys_RightGroupManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 批量删除单据
        /// </summary>
        /// <param name="deleteBills">单据内码ArrayList</param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            //批量删除单据
            Sys_RightGroupManager.DeleteBill(deleteBills);
        }

        #region IViewControl 成员

        /// <summary>
        /// 执行工具栏命令
        /// </summary>
        /// <param name="commandName">工具栏命令的Command名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Only the exact upper-case names listed here have an effect; any other string is
            // ignored. DELETEROW acts on the view alone and does not reach the manager.
            switch (commandName)
            {
                case "NEW":    //新增
                    New();
                    break;
                case "OPEN":    //打开单据
                    this.LoadData();
                    break;
                case "DELETE":    //删除
                    Delete();
                    break;
                case "SAVE":    //保存
                    Save();
                    break;
                case "EXIT":    //退出
                    Exit();
                    break;
                case "PRINTVIEW":    //打印预览
                    PrintView();
                    break;
                case "PRINT":    //打印
                    Print();
                    break;
                case "REFRESH":    //刷新
                    Refresh();
                    break;
                case "DELETEROW":    //删除行
                    _View.Remove();
                    break;
                default:
                    break;
            }
        }
        //新建一张单据
        private void New()
        {
            // The new record is created in the view's current data set. The outcome is always
            // reported back to the view, true or false.
            bool isSuccess =
                _Sys_RightGroupManager.NewBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", isSuccess);
        }
        //删除一张单据
        private void Delete()
        {
            // The delete and save results reach the view through ExecuteToolStripCommandComplete,
            // labelled with the command name, so the view decides what to do on failure.
            bool isSuccess =
                _Sys_RightGroupManager.DeleteCurrentBill();

            _View.ExecuteToolStripCommandComplete("DELETE", isSuccess);
        }
        //保存单据
        private void Save()
        {
            bool isSuccess =
                _Sys_RightGroupManager.SaveBill();

            _View.ExecuteToolStripCommandComplete("SAVE", isSuccess);
        }
        //退出
        private void Exit()
        {
        }
        //打印预览
        private void PrintView()
        {
        }
        //打印
        private void Print()
        {
        }
        //刷新
        private void Refresh()
        {
        }

        #endregion

        #region IViewControl 成员

        /// <summary>
        /// Does nothing with sender or prm and returns true every time.
        /// </summary>
        public bool ExecuteCommand(object sender, params Object[] prm)
        {
            return true;
        }

        #endregion
    }
}
