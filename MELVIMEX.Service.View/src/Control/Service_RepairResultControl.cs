/*
 * Connects an edit view to a repair-result manager. Toolbar commands arrive as text names and are
 * routed to handlers. The New, Delete and Save handlers call the manager and then report the
 * command name and its success flag back to the view through ExecuteToolStripCommandComplete. The
 * static LoadData and DeleteBill overloads need no instance and only forward to the manager for
 * list loading and batch deletion. Commands that reach the manager need a manager, which both
 * constructors create, and commands that reach the view need View to be set first.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Service.Logic;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.Service.View;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.Service.View.Control
{
    public class Service_RepairResultControl : IViewControl
    {
        /// <summary>
        /// Both constructors create this, so it is set after construction. The handlers and the
        /// Service_RepairResultManager property share this one instance.
        /// </summary>
        private Service_RepairResultManager _Service_RepairResultManager;
        /// <summary>
        /// Only the second constructor or the View setter assigns this. After the parameterless
        /// constructor it stays null until View is set.
        /// </summary>
        private IViewEdit _View;

        public Service_RepairResultManager Service_RepairResultManager
        {
            get { return _Service_RepairResultManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        public Service_RepairResultControl()
		{
            this._Service_RepairResultManager = new Service_RepairResultManager();
		}
		
		public Service_RepairResultControl(IViewEdit view)
		{
            this._View = view;
            this._Service_RepairResultManager = new Service_RepairResultManager();
		}

        /// <summary>
        /// 加载单据
        /// </summary>
        public void LoadData()
        {
            // The manager loads the bill into this DataSet, using the ID that the view reports, so
            // a null set is rejected before any load is attempted.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            this._Service_RepairResultManager.LoadBill(this._View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 静态加载数据
        /// </summary>
        /// <param name="addedCon">加入的附加条件</param>
        /// <param name="dsList">数据列表</param>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // This is a static call with no view or instance state; the caller supplies the filter
            // text, the target DataSet and the company ID.
            Service_RepairResultManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 批量删除单据
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // This is a static call that passes the whole list to the manager in one call.
            Service_RepairResultManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行ToolStrip中的命令并做相应的后续操作（如界面变化）
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive. A name that is not listed, such as "Save",
            // does nothing and gets no completion callback.
            switch (commandName)
            {//非基类中定义的扩充按钮文本名称和通用按钮文本名称必须要大写方式
                case "NEW": this.New(); break;
                case "OPEN": this.LoadData(); break;
                case "DELETE": this.Delete(); break;
                case "SAVE": this.Save(); break;
                case "EXIT": this.Exit(); break;
                case "PRINTVIEW": this.PrintView(); break;
                case "PRINT": this.Print(); break;
                case "REFRESH": this.Refresh(); break;
                // This case goes straight to the view, without the manager and without calling
                // ExecuteToolStripCommandComplete.
                case "DELETEROW": this._View.Remove(); break;
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void New()
        {
            // The flag returned by the manager is what the view receives as the outcome of "NEW".
            bool isOk = this._Service_RepairResultManager.NewBill(_View.ObjectDataSet);

            //执行后续操作
            this._View.ExecuteToolStripCommandComplete("NEW", isOk);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // This deletes the bill the manager currently holds, not one chosen from the view.
            bool isOk = this._Service_RepairResultManager.DeleteCurrentBill();

            //执行后续操作
            this._View.ExecuteToolStripCommandComplete("DELETE", isOk);

        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            bool isOk = this._Service_RepairResultManager.SaveBill();

            //执行后续操作
            this._View.ExecuteToolStripCommandComplete("SAVE", isOk);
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

        /// <summary>
        /// This ignores sender and prm and returns true on every call.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
