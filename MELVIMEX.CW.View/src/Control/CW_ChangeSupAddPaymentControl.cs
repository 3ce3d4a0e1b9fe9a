/*
 * Connects an edit view to a CW_ChangeSupAddPaymentManager: tool-strip command names are routed to
 * the manager's bill operations, and each result is passed back to the view together with its
 * command name. Each control instance owns its own manager. The static LoadData and DeleteBill go
 * to static manager methods and use neither a view nor an instance. The view must be assigned
 * before any instance command runs.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.Logic;
using System.Data;
using System.Collections;

namespace MELVIMEX.CW.View.Control
{
    public class CW_ChangeSupAddPaymentControl : IViewControl
    {
        #region 字段
        /// <summary>
        /// Created in both constructors, one per control, so New, Delete and Save on the same
        /// control all act on the same manager.
        /// </summary>
        private CW_ChangeSupAddPaymentManager _CW_ChangeSupAddPaymentManager;
        private IViewEdit _View;
        #endregion

        #region 属性
        public CW_ChangeSupAddPaymentManager CW_ChangeSupAddPaymentManager
        {
            get
            {
                return _CW_ChangeSupAddPaymentManager; 
            }
        }
        /// <summary>
        /// 指定当前的视图
        /// </summary>
        public IViewEdit View
        {
            set { _View = value; }
            get { return _View; }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// Leaves _View unset; View must be assigned before LoadData or ExecuteToolStripCommand,
        /// because both read _View.
        /// </summary>
        public CW_ChangeSupAddPaymentControl()
        {
            _CW_ChangeSupAddPaymentManager = new CW_ChangeSupAddPaymentManager();
            
        }
        /// <summary>
        /// 紧对编辑页面来使用
        /// </summary>
        /// <param name="view">当前的编辑页面</param>
        public CW_ChangeSupAddPaymentControl(IViewEdit view)
        {
            _View = view;
            _CW_ChangeSupAddPaymentManager = new CW_ChangeSupAddPaymentManager();
        }
        #endregion
        #region 方法实现

        /// <summary>
        /// 对于成对编辑页面的数据的下载操作
        /// </summary>
        public void LoadData()
        {
            // Stops before the manager is called, so a bill is never loaded without a dataset to
            // receive it.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The manager fills the view's own dataset with the bill whose id the view reports, so
            // controls bound to that dataset show it.
            _CW_ChangeSupAddPaymentManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 增加对显示列表的下载,在启动到时候下载所有的汇总到数据集里面，页面使用数据进行绑定
        /// </summary>
        /// <param name="addedCon">增加的查询条件</param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList,int inCrossCompanyID)
        {
            // Static pass-through: addedCon is an extra query condition, and dsList receives the
            // summary rows for the given company id.
            CW_ChangeSupAddPaymentManager.LoadData(addedCon,dsList,inCrossCompanyID);
        }

        /// <summary>
        /// 删除传递进来的行对象，同步执行删除动作
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Forwards the whole list to the static manager method without checking it.
            CW_ChangeSupAddPaymentManager.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 执行对应的命令。在这里并不关心对应的命令是什么
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive; an unlisted name such as "open" falls through
            // and does nothing.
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
                    // Row removal is left entirely to the view, and no completion callback is
                    // sent.
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// 对应的执行命令方法
        /// </summary>

        private void New()
        {
            // The new bill is created in the view's dataset, and the boolean result tells the view
            // whether it succeeded.
            bool flag = _CW_ChangeSupAddPaymentManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", flag);            
        }

        private void Delete()
        {
            // No bill id is passed, so the manager deletes whichever bill it currently holds from
            // an earlier load or new.
            bool flag = _CW_ChangeSupAddPaymentManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", flag);
        }
        private void Save()
        {
            bool flag = _CW_ChangeSupAddPaymentManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", flag);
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
        /// <summary>
        /// 执行对应的命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="prm"></param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Returns true for any sender and parameters.
            return true;
        }
        #endregion
    }
}
