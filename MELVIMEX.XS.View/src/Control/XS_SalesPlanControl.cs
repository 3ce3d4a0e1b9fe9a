/*
 * Connects a sales-plan editing view to an XS_SalesPlanManager, turning toolbar command names into
 * manager calls and passing each call's success flag back to the view through
 * ExecuteToolStripCommandComplete. The view's ObjectDataSet goes to the manager on open, new and
 * copy, while save and delete pass no data and act through the same manager instance. The static
 * LoadData and DeleteBill forward straight to static manager methods and need neither an instance
 * nor a view. Instance commands require the view to be assigned first, either through the
 * constructor or the View property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.XS.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.View.Control
{
    public class XS_SalesPlanControl : IViewControl
    {
        #region 属性
        /// <summary>
        /// Each constructor creates one manager, and every instance command goes through it, so
        /// SaveBill and DeleteCurrentBill act on what this instance was handed earlier.
        /// </summary>
        private  XS_SalesPlanManager _XS_SalesPlanManager;
        /// <summary>
        /// 当前业务管理类
        /// </summary>
        public XS_SalesPlanManager XS_SalesPlanManager { get { return _XS_SalesPlanManager; } }

        /// <summary>
        /// The parameterless constructor leaves this unset, so View must be assigned before any
        /// instance command runs.
        /// </summary>
        private IViewEdit _View;
        public IViewEdit View { set { _View = value; } get { return _View; } }
        #endregion



        #region 构造函数
        public XS_SalesPlanControl()
        {
            _XS_SalesPlanManager = new XS_SalesPlanManager();
        }
        public XS_SalesPlanControl(IViewEdit view)
        {
            _View = view;
            _XS_SalesPlanManager = new XS_SalesPlanManager();
        }
        #endregion


        /// <summary>
        /// 装载数据
        /// </summary>
        public void LoadData()
        {
            // Stops before the manager gets a null dataset; the view's current object ID picks the
            // bill to load into that dataset.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _XS_SalesPlanManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 装载数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Works on list data: the extra condition, the target dataset and the cross-company ID
            // are forwarded as given.
            XS_SalesPlanManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            XS_SalesPlanManager.DeleteBill(deleteBills);
        }

        #region 下拉工具条菜单执行
        /// <summary>
        /// 统一处理系统下拉菜单事件
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly, including case; an unknown name does nothing and sends no
            // completion call, and DELETEROW goes to the view alone, without the manager.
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
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void New()
        {
            // Sends the same command name back with the manager's result, so the view learns the
            // outcome of this step.
            Boolean flag = _XS_SalesPlanManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", flag);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            Boolean flag = _XS_SalesPlanManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", flag);
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            Boolean flag = _XS_SalesPlanManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", flag);
        }
        /// <summary>
        /// 复制
        /// </summary>
        private void Copy()
        {
            Boolean flag = _XS_SalesPlanManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", flag);
        }
        /// <summary>
        /// 退出
        /// </summary>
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

        #region 控制面板事件处理
        /// <summary>
        /// 统一处理控制面板事件
        /// </summary>
        public Boolean ExecuteCommand(object sender, params object[] prm)
        {
            // Equals compares sender with the enum member's name as a string, so only that exact
            // string triggers the multi-user check; any other sender gets true.
            if (sender.Equals(EnumIViewControlExecuteCommand.IsMulitUserUpdated.ToString()))
            {
                return _XS_SalesPlanManager.IsMulitUserUpdated();
            }
            return true;
        }

        #endregion

    }
}
