/*
 * Links an edit form to Base_UnitManager. Toolbar command names from the form are sent to the
 * matching manager call. For NEW, DELETE and SAVE the outcome is passed back through
 * ExecuteToolStripCommandComplete. Opening fills the form's DataSet with the record whose ID the
 * form reports. The static LoadData and DeleteBill call the manager type directly, so a list
 * screen can fill or delete without creating this class or a form.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_UnitControl : IViewControl
    {

        /// <summary>
        /// Assigned in both constructors, so it is non-null for any instance; only the view can be
        /// missing.
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_UnitManager _Base_UnitManager;

        public MELVIMEX.BaseInfo.Logic.Base_UnitManager Base_UnitManager
        {
            get { return _Base_UnitManager; }
        }
        /// <summary>
        /// Supplied by the one-argument constructor or the View setter. It must be set before
        /// LoadData, NEW, DELETE, SAVE or DELETEROW run, because those use it without a check.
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
        public Base_UnitControl()
        {
            //初始化管理类
            _Base_UnitManager = new Base_UnitManager();
            
        }
        /// <summary>
        /// 初始化各列表函数
        /// </summary>
        public Base_UnitControl(IViewEdit view)
        {
            //初始化视图对象
            _View = view;
            //初始化管理类
            _Base_UnitManager = new Base_UnitManager();
        }

        #endregion
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Throws with a message when the form's DataSet is null, rather than handing null to
            // the manager.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The current internal ID comes from the form, and the loaded rows land in the form's
            // DataSet.
            _Base_UnitManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }
        /// <summary>
        /// 父类系统需要调用
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Here, in a static context, the name means the Base_UnitManager type. The call fills
            // dsList statically, narrowed by addedCon.
            Base_UnitManager.LoadData(addedCon, dsList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill( ArrayList deleteBills)
        {
            // Passes the list of bills straight to the manager type's static DeleteBill.
            Base_UnitManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Case-sensitive match on the command name; any other name is ignored by default.
            switch (commandName)
            {
                case "NEW":
                    //新增
                    New();
                    break;
                // OPEN goes through LoadData and reports nothing back to the view, unlike NEW,
                // DELETE and SAVE.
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
                // Deleting a grid row is handled wholly by the view.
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
            // Adds a new bill into the form's DataSet and passes the success flag back with the
            // NEW name.
            bool isSucess = _Base_UnitManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isSucess);
            
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // The manager deletes the bill it currently holds; this class passes no ID.
            bool isSucess = _Base_UnitManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSucess);
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // Saves the manager's current bill and passes the flag back under the SAVE name.
            bool isSucess = _Base_UnitManager.SaveBill();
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
