/*
 * Connects an asset card editing form to its business logic by turning toolbar command names into
 * calls on one FA_AssetInfoManager made in the constructor. ExecuteToolStripCommand sends NEW,
 * DELETE, SAVE and COPY to handlers that call the manager and return its boolean result to the
 * view through ExecuteToolStripCommandComplete, tagged with the same command name. OPEN loads the
 * current record into the view's ObjectDataSet, and DELETEROW is left to the view. The view in
 * _View must be assigned, with its dataset set, before any instance command runs. The static
 * LoadData and DeleteBill overloads forward directly to the manager's static methods and need no
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 固定资产卡片控制类
    /// </summary>
    public class FA_AssetInfoControl : IViewControl
    {
        #region 成员变量
        /// <summary>
        /// Both constructors create this manager and nothing replaces it, so the same instance
        /// serves every command on this controller; the property below exposes it read-only.
        /// </summary>
        private Logic.FA_AssetInfoManager _FA_AssetInfoManager;
        
        public Logic.FA_AssetInfoManager FA_AssetInfoManager
        {
            get { return _FA_AssetInfoManager; }
        }

        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        /// <summary>
        /// The second constructor or this setter assigns it. Every instance command dereferences
        /// it, so it must be set before ExecuteToolStripCommand or LoadData is called.
        /// </summary>
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public FA_AssetInfoControl()
        {
            _FA_AssetInfoManager = new FA_AssetInfoManager();
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="view">视图对象</param>
        public FA_AssetInfoControl(IViewEdit view)
        {
            _View = view;

            
            _FA_AssetInfoManager = new FA_AssetInfoManager();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // The check runs first so that a form without a data source stops with an exception
            // before LoadBill is called.
            if (this._View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The view's CurrentInObjectID() identifies the record, and LoadBill receives the same
            // dataset the form's controls are bound to.
            _FA_AssetInfoManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon">查询参数，当前初始化用来关闭数据集</param>
        /// <param name="dsList">数据DataSet</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // A static pass-through for list screens: addedCon and dsList go unchanged to the
            // manager's static LoadData, so no controller or view is needed.
            MELVIMEX.FA.Logic.FA_AssetInfoManager.LoadData(addedCon, dsList);
        }

        #region 静态删除方法
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="deleteBills">要删除的单据的ID列表</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // The whole ID list goes over in one call; what happens with an empty list is up to
            // the manager.
            MELVIMEX.FA.Logic.FA_AssetInfoManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 实例命令
        /// <summary>
        /// 执行工具栏按钮命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively. An unknown name matches no case and
            // does nothing, so the view gets no completion callback for it.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;

                case "OPEN":
                    // Unlike NEW, DELETE, SAVE and COPY, OPEN sends no completion callback; a
                    // missing dataset reaches the caller as the exception thrown in LoadData.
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
                    // Row removal is handled by the view alone; the manager is not called.
                    _View.Remove();
                    break;

            }
        }


        /// <summary>
        /// 新建
        /// </summary>
        private void New()
        {
            // NewBill receives the view's dataset, and its success flag goes back tagged "NEW" so
            // the completion handler can tell which command finished.
            bool status = _FA_AssetInfoManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", status);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // DeleteCurrentBill takes no argument, so the manager instance shared with the other
            // commands decides which bill is deleted.
            bool status = _FA_AssetInfoManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", status);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // SaveBill also takes no dataset; its result is reported under "SAVE".
            bool status = _FA_AssetInfoManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", status);
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void Copy()
        {
            // Uses the View property instead of the field; both refer to the same object.
            bool status = _FA_AssetInfoManager.CopyBill(this.View.ObjectDataSet);
            this.View.ExecuteToolStripCommandComplete("COPY", status);
        }

         

        /// <summary>
        /// 退出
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
        #endregion

        #region IViewControl 成员

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
