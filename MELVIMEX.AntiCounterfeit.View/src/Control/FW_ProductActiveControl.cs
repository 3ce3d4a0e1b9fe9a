/*
 * Connects a product-activation editing form to its business manager. The form's toolbar sends a
 * command name to ExecuteToolStripCommand, which routes it to the manager using the form's dataset
 * and current object ID, then reports success back to the form through
 * ExecuteToolStripCommandComplete. Each controller creates one manager in its constructor and uses
 * that instance for every later call. The static LoadData and DeleteBill work without a form, and
 * the selection dialog uses LoadData to fill its list. A view must be assigned before any command
 * runs.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.AntiCounterfeit.Logic;
using System.Data;

namespace MELVIMEX.AntiCounterfeit.View.Control
{
    /// <summary>
    /// 产品激活管理控制器
    /// </summary>
    public class FW_ProductActiveControl:IViewControl
    {
        /// <summary>
        /// 逻辑层
        /// </summary>
        private FW_ProductActiveManager _FW_ProductActiveManager;
        /// <summary>
        /// Read-only, so the manager set at construction stays the one every command uses for the
        /// controller's lifetime.
        /// </summary>
        public FW_ProductActiveManager FW_ProductActiveManager
        {
            get { return _FW_ProductActiveManager; }
        }

        /// <summary>
        /// 界面
        /// </summary>
        private IViewEdit _View = null;
        /// <summary>
        /// Settable because the parameterless constructor leaves it null. Assign it before LoadData
        /// or any toolbar command, or the first _View access throws NullReferenceException.
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FW_ProductActiveControl()
        {
            _FW_ProductActiveManager = new FW_ProductActiveManager();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">产品激活管理界面</param>
        public FW_ProductActiveControl(IViewEdit view)
        {
            _View = view;
            _FW_ProductActiveManager = new FW_ProductActiveManager();
        }

        #endregion
        #region 数据维护方法

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // This gives a clear error instead of passing a null dataset on. LoadBill fills that
            // dataset with the record whose ID the form reports as current.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FW_ProductActiveManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Static, so callers without a controller instance can fill a list. addedCon is handed
            // through unchanged as the extra condition, and dsList receives the rows.
            FW_ProductActiveManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Passes the list of bills to delete straight to the manager. Unlike the instance
            // Delete, no view is notified here.
            FW_ProductActiveManager.DeleteBill(deleteBills);
        }

        #endregion

        #region 表单操作方法
        /// <summary>
        /// 执行工具栏功能
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive, so "new" or an unknown name falls to default
            // and does nothing. Only NEW, DELETE and SAVE report back through
            // ExecuteToolStripCommandComplete. OPEN reloads via LoadData, which throws when the
            // form's dataset is null.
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
                    // Row removal is left to the view itself and involves neither the manager nor
                    // a completion callback.
                    _View.Remove();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 添加新记录
        /// </summary>
        private void New()
        {
            // NewBill works on the form's dataset. The result goes back to the view under the same
            // command name, so the view receives success or failure for NEW.
            bool IsSucceed = _FW_ProductActiveManager.NewBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", IsSucceed);
        }

        /// <summary>
        /// 删除 
        /// </summary>
        private void Delete()
        {
            // DeleteCurrentBill takes no arguments, so it acts only on state held by this manager
            // instance and reads nothing from the view.
            bool IsSucceed = _FW_ProductActiveManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", IsSucceed);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // Like Delete, saving passes nothing from the view. The outcome is reported to the
            // view as SAVE.
            bool IsSucceed = _FW_ProductActiveManager.SaveBill();

            _View.ExecuteToolStripCommandComplete("SAVE", IsSucceed);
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
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="sender">触发者</param>
        /// <param name="prm">参数</param>
        /// <returns>处理是否成功</returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
