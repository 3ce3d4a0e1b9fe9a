/*
 * Routes toolbar commands from an edit view to a CK_PlanInManager and reports the outcome of new,
 * delete, save and copy back to the view. Every instance command path reads _View, so the view
 * must be supplied through the constructor or the View property first. LoadData needs the view's
 * ObjectDataSet and loads the bill identified by CurrentInObjectID into it. The static LoadData
 * and DeleteBill forward to CK_PlanInManager without using any view.
 */
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using System.Data;
using MELVIMEX.SolveZa;
using System.Collections.Generic;
using System;

namespace MELVIMEX.CK.View.Control
{
    /// <summary>
    /// 计划入库界面功能控制器
    /// </summary>
    public class CK_PlanInControl : IViewControl
    {
        /// <summary>
        /// 计划入库控制器
        /// </summary>
        private CK_PlanInManager _CK_PlanInManager;
        /// <summary>
        /// Both constructors create the manager, so this is set for every instance.
        /// </summary>
        public CK_PlanInManager CK_PlanInManager { get { return _CK_PlanInManager; } }

        /// <summary>
        /// Stays null after the parameterless constructor until assigned.
        /// </summary>
        private IViewEdit _View;
        public IViewEdit View { get { return _View; } set { _View = value; } }

        /// <summary>
        /// 初始化CK_PlanInControl实例
        /// </summary>
        public CK_PlanInControl()
        {
            _CK_PlanInManager = new CK_PlanInManager();
        }

        /// <summary>
        /// 初始化CK_PlanInControl实例
        /// </summary>
        /// <param name="view">相关视图界面</param>
        public CK_PlanInControl(IViewEdit view)
        {
            _View = view;
            _CK_PlanInManager = new CK_PlanInManager();
        }

        #region 加载单据
        /// <summary>
        /// 加载单据
        /// </summary>
        public void LoadData()
        {
            // A missing data set is reported as an exception rather than letting the manager fail
            // later.
            if (_View.ObjectDataSet == null)
            {
                throw new System.Exception("当前表单的数据源来null值，请设置!");
            }
            // Loads the bill whose internal ID the view reports as current into the view's data
            // set.
            _CK_PlanInManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 加载单据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // addedCon, dsList and inCrossCompanyID pass unchanged to the manager.
            CK_PlanInManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        #endregion

        #region 删除单据
        /// <summary>
        /// 删除单据
        /// </summary>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            CK_PlanInManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 按钮功能
        /// <summary>
        /// 命令执行
        /// </summary>
        /// <param name="commandName">命令名</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly, and unrecognised ones are ignored. OPEN and DELETEROW do
            // not call ExecuteToolStripCommandComplete, and DELETEROW is handled by the view
            // alone.
            switch (commandName)
            {
                case "NEW":             //新增
                    New();
                    break;
                case "OPEN":            //打开
                    LoadData();
                    break;
                case "DELETE":          //删除
                    Delete();
                    break;
                case "SAVE":            //保存
                    Save();
                    break;
                case "COPY":            //复制
                    Copy();
                    break;
                case "EXIT":            //退出
                    Exit();
                    break;
                case "PRINTVIEW":       //打印预览
                    PrintView();
                    break;
                case "PRINT":           //打印
                    Print();
                    break;
                case "REFRESH":         //刷新
                    Refresh();
                    break;
                case "DELETEROW":       //删除行
                    _View.Remove();
                    break;
            }
        }
        #region 按钮功能实现
        /// <summary>
        /// 新增
        /// </summary>
        private void New()
        {
            // The manager's boolean result is handed to the view so it can react to success or
            // failure.
            bool result = _CK_PlanInManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }

        /// <summary>
        /// Delete
        /// </summary>
        private void Delete()
        {
            // Acts on the manager's current bill, so a bill must have been loaded or created
            // first.
            bool result = _CK_PlanInManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // Saves whatever bill the manager currently holds.
            bool result = _CK_PlanInManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void Copy()
        {
            // Copies into the view's data set, like New.
            bool result = _CK_PlanInManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", result);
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
        #endregion

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="sender">命令触发者，通常是this</param>
        /// <param name="prm">其它参数：0.命令名称，1以后根据命令而定</param>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
