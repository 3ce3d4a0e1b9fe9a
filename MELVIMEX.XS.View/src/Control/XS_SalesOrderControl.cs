/*
 * Connects a sales order edit view to an XS_SalesOrderManager. The view sends toolbar command
 * names to ExecuteToolStripCommand, and the control runs the matching manager call. For new,
 * delete, save and copy, it passes the manager's boolean result back through
 * ExecuteToolStripCommandComplete. Both constructors create the manager, which is kept for the
 * control's lifetime; the view can be supplied later through View. Static LoadData and DeleteBill
 * call static members of the manager class and need no view.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.XS.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.View.Control
{
    public class XS_SalesOrderControl : IViewControl
    {
        //具体业务逻辑管理类
        private XS_SalesOrderManager _XS_SalesOrderManager;
        //：对用编辑录入界面
        private IViewEdit _View;

        /// <summary>
        /// 获取单据逻辑管理
        /// </summary>
        public XS_SalesOrderManager XS_SalesOrderManager
        {
            get { return _XS_SalesOrderManager; }
        }
        /// <summary>
        /// Leaves _View null, so View must be assigned before LoadData or the toolbar commands run,
        /// because they dereference _View.
        /// </summary>
        public XS_SalesOrderControl()
        {
            _XS_SalesOrderManager = new XS_SalesOrderManager();
        }
        public XS_SalesOrderControl(IViewEdit view)
        {
            _View = view;
            _XS_SalesOrderManager = new XS_SalesOrderManager();
        }
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// 显示当前要编辑表单数据
        /// </summary>
        public void LoadData()
        {
            //取数据集
            if (_View.ObjectDataSet == null)
            {
                // Checked before the manager is called, so a view without a data set fails with
                // this message and not somewhere inside LoadBill.
                throw (new Exception("当前表单的数据源来null值，请设置!"));
            }
            _XS_SalesOrderManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList,int inCrossCompanyID)
        {
            // Because this method is static, the name resolves to the manager class, not to the
            // instance property of the same name. The condition string, data set and company ID
            // are passed through unchanged.
            XS_SalesOrderManager.LoadData(addedCon,dsList,inCrossCompanyID);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            XS_SalesOrderManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行工具条命令
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively, and an unknown name falls to default
            // and does nothing. OPEN reloads through LoadData without a completion callback, and
            // DELETEROW goes straight to the view's Remove without touching the manager.
            switch (commandName)
            {
                case "NEW":
                    New(); break;                
                case "OPEN":
                    LoadData(); break;
                case "DELETE":
                    Delete(); break;
                case "SAVE":
                    Save(); break;
                case "COPY":
                    Copy(); break;
                case "EXIT":
                    Exit(); break;
                case "PRINTVIEW":
                    PrintView(); break;
                case "PRINT":
                    Print(); break;
                case "REFRESH":
                    Refresh(); break;
                case "DELETEROW":
                    _View.Remove(); break;
                default:
                    break;
            }
        }
        #region --工具条之间命令--
        /// <summary>
        /// 新增单据
        /// </summary>
        private void New()
        {
            // New, Delete, Save and Copy all follow this pattern: the manager returns success or
            // failure, and the view receives the same command name with that flag, so the view
            // decides how to react.
            bool bret = _XS_SalesOrderManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", bret);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        private void Delete()
        {
            bool bret = _XS_SalesOrderManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", bret);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        private void Save()
        {
            bool bret = _XS_SalesOrderManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", bret);

        }

        /// <summary>
        /// 复制单据
        /// </summary>
        private void Copy()
        {
            bool bret = _XS_SalesOrderManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", bret);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void Exit()
        {               
        }
        
        /// <summary>
        /// 打印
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

        
        /// <summary>
        /// 是否多人操作
        /// </summary>
        /// <returns></returns>
        /// bool----true 继续操作，false 不能继续操作
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            //是否多人操作
            if (sender.Equals(EnumIViewControlExecuteCommand.IsMulitUserUpdated.ToString()))
            {
                //保存前检查单据是否发生变化，发生变化给于提示
                return _XS_SalesOrderManager.IsMulitUserUpdated();
            }
            // Any sender other than the string form of IsMulitUserUpdated returns true. Since the
            // comparison is against a string, passing the enum value itself does not match. prm is
            // never read.
            return true;
        }     

       
    }
}
