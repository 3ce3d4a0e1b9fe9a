/*
 * Connects an edit form to Base_POClearManager. The form passes toolbar command names to
 * ExecuteToolStripCommand, which routes them to the manager. For NEW, DELETE and SAVE it passes
 * the manager's boolean result back through ExecuteToolStripCommandComplete. OPEN loads the record
 * with the form's current ID into the form's DataSet. The static LoadData and DeleteBill go to the
 * manager type itself, so list screens can call them without an instance or a form.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_POClearControl : IViewControl
    {

        /// <summary>
        /// Created in both constructors, so it is set once an instance exists; the view may still
        /// be null.
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_POClearManager _Base_POClearManager;

        public MELVIMEX.BaseInfo.Logic.Base_POClearManager Base_POClearManager
        {
            get { return _Base_POClearManager; }
        }
        /// <summary>
        /// Set by the one-argument constructor or by the View property. LoadData and the NEW,
        /// DELETE, SAVE and DELETEROW paths dereference it, so it must be assigned before they run.
        /// </summary>
        private IViewEdit _View;

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }



        #region "初始化"

        /// <summary>
        /// 初始化各列表函数
        /// </summary>
        public Base_POClearControl()
        {
            //初始化管理类
            _Base_POClearManager = new Base_POClearManager();
            
        }
        /// <summary>
        /// 初始化各列表函数
        /// </summary>
        public Base_POClearControl(IViewEdit view)
        {
            //初始化视图对象
            _View = view;
            //初始化管理类
            _Base_POClearManager = new Base_POClearManager();
        }

        #endregion
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Stops with a message when the form has no DataSet, before the manager is asked to
            // fill it.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // Loads the bill whose internal ID the form reports through CurrentInObjectID, and
            // puts its rows into the form's own DataSet.
            _Base_POClearManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }
        /// <summary>
        /// 父类系统需要调用
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // In this static method the name resolves to the manager type, not the instance
            // property. So this calls a static fill of dsList, narrowed by the extra condition
            // addedCon.
            Base_POClearManager.LoadData(addedCon, dsList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill( ArrayList deleteBills)
        {
            // Also goes to the manager type's static DeleteBill, passing the whole list of
            // selected bills.
            Base_POClearManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched case-sensitively; an unknown name falls to default and does
            // nothing.
            switch (commandName)
            {
                case "NEW":
                    //新增
                    New();
                    break;
                // OPEN reloads through LoadData and, unlike NEW, DELETE and SAVE, sends no
                // completion notice to the view.
                case "OPEN":
                    //打开
                    this.LoadData();
                    break;
                case "DELETE":
                    //删除
                    Delete();
                    break;
                case "SAVE":
                    //保存
                    Save();
                    break;
                case "EXIT":
                    //退出
                    Exit();
                    break;
                case "PRINTVIEW":
                    //打印预览
                    PrintView();
                    break;
                case "PRINT":
                    //打印
                    Print();
                    break;
                case "REFRESH":
                    //刷新
                    Refresh();
                    break;
                // Row removal is left to the view; the manager takes no part in it.
                case "DELETEROW":
                    this._View.Remove();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void New()
        {
            // The new bill is created in the form's DataSet, and the success flag goes back to the
            // form under the NEW name.
            bool isSucess = _Base_POClearManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isSucess);
            
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // Works on the bill the manager currently holds; no ID is passed from here.
            bool isSucess = _Base_POClearManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSucess);
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // Saves the manager's current bill without arguments, then reports the flag under the
            // SAVE name.
            bool isSucess = _Base_POClearManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", isSucess);
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void Exit()
        {
            ;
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


        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
