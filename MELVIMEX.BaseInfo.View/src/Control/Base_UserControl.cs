/*
 * Links a Base_User edit view with a Base_UserManager. ExecuteToolStripCommand turns toolbar names
 * into manager calls and hands each success flag back to the view through
 * ExecuteToolStripCommandComplete. One manager created at construction serves every instance
 * method, and the view must be set through the constructor or View before they run. The static
 * list LoadData differs from the sibling controls in taking a cross-company ID, which it forwards
 * to the manager with the filter and data set. The static DeleteBill forwards a batch delete in
 * the same way.
 */
using System;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using System.Collections;

namespace MELVIMEX.BaseInfo.View.Control
{
    /// <summary>
    /// <Table>Base_User</Table>
    /// </summary>
    public class Base_UserControl : MELVIMEX.UI.Win.Common.IViewControl
    {
        #region 声明变量
        /// <summary>
        /// Assigned in both constructors; LoadBill, NewBill, DeleteCurrentBill and SaveBill are all
        /// called on this one object.
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_UserManager _Base_UserManager;
        /// <summary>
        /// Null unless the view constructor or the View setter supplied it; every instance method
        /// reads it directly.
        /// </summary>
        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        #endregion
		        #region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public Base_UserControl()
		{
			this._Base_UserManager = new MELVIMEX.BaseInfo.Logic.Base_UserManager();
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="view">视图</param>
		public Base_UserControl(MELVIMEX.UI.Win.Common.IViewEdit view)
		{
			this._View = view;
			this._Base_UserManager = new MELVIMEX.BaseInfo.Logic.Base_UserManager();
		}
        #endregion

        #region 属性

        /// <summary>
        /// 对象操作类
        /// </summary>
        public MELVIMEX.BaseInfo.Logic.Base_UserManager Base_UserManager
        {
            get { return _Base_UserManager; }
        }

        /// <summary>
        /// 视图
        /// </summary>
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            // Permits attaching the view after using the parameterless constructor; the manager is
            // not recreated.
            set { _View = value; }
        }
        #endregion

        #region 加载系统 获取数据
        /// <summary>
        /// 加载数据
        /// </summary>
		public void LoadData()
		{
			//检查表单是否设置数据源
			if( this._View.ObjectDataSet == null)
			{
				// Stops before LoadBill when the view has no data set, with this message as the
				// exception text.
				throw new System.Exception("当前表单的数据源来null值，请设置!");
			}
			//根据表单主键ID从数据库中获取对象DataSet值
			_Base_UserManager.LoadBill( this._View.CurrentInObjectID(), _View.ObjectDataSet);
		}

		/// <summary>
		/// 从数据库中获取列表数据对象
		/// </summary>
        /// <param name="addedCon">过滤条件</param>
        /// <param name="dsList">数据集对象</param>
        public static void LoadData(string addedCon, DataSet dsList,int inCrossCompanyID)
		{
            // inCrossCompanyID is passed on unchanged together with the filter and data set; this
            // method adds no logic of its own.
            MELVIMEX.BaseInfo.Logic.Base_UserManager.LoadData(addedCon, dsList, inCrossCompanyID);
		}
        #endregion

        #region 保存相关操作

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="deleteBills">删除单据列表</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Static batch delete of the listed bills, not tied to any view or manager instance.
            MELVIMEX.BaseInfo.Logic.Base_UserManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 工具栏
        /// <summary>
        /// 执行工具条命令
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Only exact upper-case names trigger an action; anything else is ignored silently.
            switch (commandName)
            {
                case "NEW":
                    this.New();
                    break;
                case "OPEN":
                    // OPEN loads the bill for the view's current object ID and throws if the data
                    // set is missing.
                    this.LoadData();
                    break;
                case "DELETE":
                    this.Delete();
                    break;
                case "SAVE":
                    this.Save();
                    break;
                case "EXIT":
                    this.Exit();
                    break;
                case "PRINTVIEW":
                    this.PrintView();
                    break;
                case "PRINT":
                    this.Print();
                    break;
                case "REFRESH":
                    this.Refresh();
                    break;
                case "DELETEROW":
                    // DELETEROW is left entirely to the view, with no manager call and no
                    // completion report.
                    this._View.Remove();
                    break;
            }
        }

        #region 命令和执行
        /// <summary>
        /// 执行新建
        /// </summary>
        private void New()
        {
            // NewBill fills the view's data set, and the view gets the result under "NEW".
            bool flag = _Base_UserManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", flag);
        }
        /// <summary>
        /// 执行删除
        /// </summary>
        private void Delete()
        {
            // DeleteCurrentBill and SaveBill take no arguments from the view and work on the same
            // manager instance used by the load and new operations.
            bool flag = _Base_UserManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", flag);
        }
        /// <summary>
        /// 执行保存
        /// </summary>
        private void Save()
        {
            bool flag = _Base_UserManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", flag);
        }

        /// <summary>
        /// 执行退出
        /// </summary>
        private void Exit()
        {

        }
        /// <summary>
        /// 执行打印预览
        /// </summary>
        private void PrintView()
        {

        }
        /// <summary>
        /// 执行打印
        /// </summary>
        private void Print()
        {

        }
        /// <summary>
        /// 执行刷新
        /// </summary>
        private void Refresh()
        {

        }
        #endregion
        #endregion

        #region 快键命令
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="prm">参数</param>
        /// <param name="sender">事件发生器</param>
        /// <returns>命令是否被正常执行</returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Returns true for any input without doing anything else.
            return true;
        }
        #endregion
    }
}
