/*
 * Connects a purchase-order edit view to a CG_PurchaseOrderManager. The view passes toolbar
 * command names to ExecuteToolStripCommand, which sends NEW, COPY, DELETE and SAVE to the manager
 * and reports each boolean result back through the view's ExecuteToolStripCommandComplete. OPEN
 * loads one order into the view's ObjectDataSet, and DELETEROW goes straight to the view. The
 * static LoadData and DeleteBill work on lists without any view; the copy dialog fills its order
 * list this way. An instance made with the parameterless constructor needs View assigned before
 * any command runs.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.CG.Logic;
using System.Data;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CG.View.Control
{
    public class CG_PurchaseOrderControl:IViewControl
    {
        #region 变量声明...
        /// <summary>
        /// 主对象管理器
        /// </summary>
        private CG_PurchaseOrderManager _CG_PurchaseOrderManager;
        /// <summary>
        /// 主对象视图
        /// </summary>
        private IViewEdit _View;

        /// <summary>
        /// 受管理对象管理类
        /// </summary>
        public CG_PurchaseOrderManager CG_PurchaseOrderManager
        {
            get { return _CG_PurchaseOrderManager; }
        }
        /// <summary>
        /// 编辑界面
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        #endregion

        #region 构造函数...

        /// <summary>
        /// 构造函数
        /// </summary>
        public CG_PurchaseOrderControl()
        {
            _CG_PurchaseOrderManager = new CG_PurchaseOrderManager();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CG_PurchaseOrderControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;
            _CG_PurchaseOrderManager = new CG_PurchaseOrderManager();
        }
        #endregion

        #region Load...
        /// <summary>
        /// 加载数据(单个对象，如主从表方式的)
        /// </summary>
        public void LoadData()
        {
            // The data set is checked first, so a missing data set fails here with this message
            // instead of somewhere inside the manager.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The view supplies both the key of the order to load and the data set to fill, so it
            // must already hold a current order ID.
            _CG_PurchaseOrderManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 加载数据(单个对象，如主从表方式的)
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            CG_PurchaseOrderManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        /// <summary>
        /// 删除指定主键数组的单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            CG_PurchaseOrderManager.DeleteBill(deleteBills);
        }
        #endregion


        #region 执行Command命令
        /// <summary>
        /// 执行Command命令
        /// </summary>
        /// <param name="commandName">命令名</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly, including case. An unknown name falls to default and does
            // nothing, and no completion notice is sent for it.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // Unlike NEW, COPY, DELETE and SAVE, OPEN sends no completion notice to the
                    // view, and any exception from LoadData goes back to the caller.
                    this.LoadData();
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
                default:
                    break;
            }
        }
        /// <summary>
        /// 新建
        /// </summary>
        private void New()
        {            
            bool result = _CG_PurchaseOrderManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // Deletes the bill the manager currently holds; no ID is taken from the view.
            bool result = _CG_PurchaseOrderManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            bool result = _CG_PurchaseOrderManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);
        }
        /// <summary>
        /// 复制
        /// </summary>
        private void Copy()
        {
            bool result = _CG_PurchaseOrderManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", result);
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
        /// 刷新单据
        /// </summary>
        private void Refresh()
        {
        }
        #endregion

        #region 执行特定命令

        /// <summary>
        /// 执行特定命令
        /// </summary>
        /// <param name="sender">发送者,与返回值类型有关</param>
        public bool ExecuteCommand(object sender, params object[] prm)
        {

            // sender is compared with the enum member's name as a string, so callers must pass
            // that string rather than the enum value, and sender must not be null. Any other
            // sender returns true without asking the manager.
            if (sender.Equals(MELVIMEX.SolveZa.EnumIViewControlExecuteCommand.IsMulitUserUpdated.ToString()))
            {
                return _CG_PurchaseOrderManager.IsMulitUserUpdated();
            }
            else
                return true;
        }

        #endregion

    }
}
