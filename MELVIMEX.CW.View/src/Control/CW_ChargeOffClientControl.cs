/*
 * Controller that links an edit form to its own CW_ChargeOffClientManager. Toolbar command names
 * reach ExecuteToolStripCommand, which turns them into manager calls; for new, delete and save,
 * the true or false result goes back to the form through ExecuteToolStripCommandComplete. Both
 * constructors create the manager, but only the second one sets the form, so View must be assigned
 * before LoadData or any command is run. The static LoadData and DeleteBill need no instance and
 * pass their arguments straight to static methods of the manager type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.CW.Logic;

namespace MELVIMEX.CW.View.Control
{
	/// <summary>
	/// （字段注释）的controler
	/// </summary>
	public class CW_ChargeOffClientControl : MELVIMEX.UI.Win.Common.IViewControl
	{
        #region   类变量

        /// <summary>
        /// 变量管理器
        /// </summary>
        private CW_ChargeOffClientManager _CW_ChargeOffClientManager = null;

        /// <summary>
        /// 实际表单
        /// </summary>
        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        #endregion


        #region  属性

        /// <summary>
        /// 变量管理器
        /// </summary>
        public CW_ChargeOffClientManager CW_ChargeOffClientManager
        {
            // Read-only, because each constructor creates exactly one manager for this controller
            // to keep.
            get { return _CW_ChargeOffClientManager; }
        }

        /// <summary>
        /// 需要处理的表单对象
        /// </summary>
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        #endregion


        #region  构造函数
		
		/// <summary>
		/// Leaves _View null; the View property must be set before LoadData or
		/// ExecuteToolStripCommand is used.
		/// </summary>
		public CW_ChargeOffClientControl()
		{
            _CW_ChargeOffClientManager = new CW_ChargeOffClientManager();
		}
		
        /// <summary>
        /// 
        /// </summary>
        /// <param name="view">需要处理的表单</param>
        public CW_ChargeOffClientControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;
            _CW_ChargeOffClientManager = new CW_ChargeOffClientManager();
		}
        #endregion


        #region  私有方法

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Fails early with a clear message rather than handing a null dataset to the manager.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // The form supplies both the current object ID and the dataset, which the manager is
            // given to load that bill into.
            _CW_ChargeOffClientManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <param name="dsList">接受的数据</param>
        /// <param name="InCossCompanyID">配货机构</param>
        public static void LoadData(string addedCon, DataSet dsList, int InCossCompanyID)
        {
            // Works without a form: the caller's extra condition and company ID go straight to the
            // manager, and the dataset it passes in receives the rows.
            CW_ChargeOffClientManager.LoadData(addedCon, dsList, InCossCompanyID);
        }
        #endregion
		
		
		#region  静态方法

        /// <summary>
        /// 删除一个或多个单据
        /// </summary>
        /// <param name="deleteBills">需要删除的单据</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_ChargeOffClientManager.DeleteBill(deleteBills);
        }
        #endregion
	
		
        #region   public方法

        /// <summary>
        /// 对功能菜单的调用
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive, so an unknown name does nothing and the form
            // gets no completion call.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                // Unlike NEW, DELETE and SAVE, OPEN reports nothing back to the form; any
                // exception from LoadData reaches the caller.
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
                // Handled by the form itself, with no manager call and no completion notice.
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }


        /// <summary>
        /// 点击新建
        /// </summary>
        private void New()
        {
            // Only NEW passes the form's dataset; DeleteCurrentBill and SaveBill take no arguments
            // and act on what the manager already holds.
            bool success = _CW_ChargeOffClientManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", success);
        }


        /// <summary>
        /// 删除 
        /// </summary>
        private void Delete()
        {
            bool success = _CW_ChargeOffClientManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        /// <summary>
        /// 保存 
        /// </summary>
        private void Save()
        {
            bool success = _CW_ChargeOffClientManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// 点击退出
        /// </summary>
        private void Exit()
        {
            
        }

        /// <summary>
        /// 点击列印预览
        /// </summary>
        private void PrintView()
        {

        }

        /// <summary>
        /// 点击列印
        /// </summary>
        private void Print()
        {

        }


        /// <summary>
        /// 点击刷新
        /// </summary>
        private void Refresh()
        {

        }
        #endregion

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="prm"></param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Returns true for any sender and parameters without using them.
            return true;
        }





    }
}
