/*
 * Connects an edit form, reached through IViewEdit, to an SC_QCManager that holds the bill logic.
 * Each instance makes its own manager in its constructor, while the static LoadData and DeleteBill
 * overloads call the manager type directly and need no instance or view. Toolbar command names
 * arrive in ExecuteToolStripCommand, which forwards them to the manager or to the view. For NEW,
 * DELETE, SAVE and COPY it reports the manager's true or false result back to the view under the
 * same command name. View must be set before any instance command runs.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Common;
using System.Collections;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.PMS.View.Control
{
    public class SC_QCControl : IViewControl
    {
        #region 属性

        /// <summary>
        /// 业务逻辑
        /// </summary>
        private SC_QCManager _SC_QCManager;
        public SC_QCManager SC_QCManager
        {
            get
            {
                return _SC_QCManager;
            }
        }
        /// <summary>
        /// 表示视图的接口
        /// </summary>
        private IViewEdit _View;
        public IViewEdit View
        {
            get
            {
                return _View;
            }
            set
            {
                _View = value;
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public SC_QCControl()
        {
            // This constructor leaves _View null, so View has to be assigned before LoadData or
            // ExecuteToolStripCommand is used, or the first access to _View throws a
            // NullReferenceException.
            _SC_QCManager = new SC_QCManager();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">表示视图的接口</param>
        public SC_QCControl(IViewEdit view)
        {
            this._View = view;
            _SC_QCManager = new SC_QCManager();
        }

        #endregion

        #region Load方法
        /// <summary>
        /// 加载单据
        /// </summary>
        public void LoadData()
        {
            // Stops with a plain Exception when the form has no data set, before the manager is
            // asked to load anything into it.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The bill to load is chosen by the view's current internal object ID, and the view's
            // own data set is handed to the manager as the target.
            _SC_QCManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }
        /// <summary>
        /// 加载单据列表
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <param name="dsList">初始的dataset</param>
        /// <param name="inCrossCompanyID">Base_Company取出的globalInCompanyID</param>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // The list load is static: addedCon is passed through as an extra condition, dsList is
            // the set to fill, and the company ID comes from the caller, so no form or manager
            // instance is involved.
            SC_QCManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        #endregion


        #region 删除方法
        /// <summary>
        /// 根据传入的单据列表删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Deletes the whole batch of bills given in the list without an open form.
            SC_QCManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 执行菜单命令函数
        /// <summary>
        /// 指定菜单命令作为参数，触发执行相应的命令函数
        /// </summary>
        /// <param name="commandName">命令名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            //判断菜单命令名称，触发执行相应的命令函数
            switch (commandName)
            {
                // The switch on a string is case-sensitive, so only these exact names do anything,
                // and any other name, such as "new", falls through silently.
                case "NEW":
                    //新建
                    this.New();
                    break;
                // OPEN reloads the current bill but, unlike NEW, DELETE, SAVE and COPY, sends no
                // completion notice to the view, and it throws if the view has no data set.
                case "OPEN":
                    //打开
                    this.LoadData();
                    break;
                // DELETE and SAVE act on whatever bill the manager already holds and take nothing
                // from the view, while NEW and COPY pass the view's data set to the manager.
                case "DELETE":
                    //删除
                    this.Delete();
                    break;
                case "SAVE":
                    //保存
                    this.Save();
                    break;
                case "COPY":
                    //复制
                    this.Copy();
                    break;
                case "EXIT":
                    //退出
                    this.Exit();
                    break;
                case "PRINTVIEW":
                    //打印预览
                    this.PrintView();
                    break;
                case "PRINT":
                    //打印
                    this.Print();
                    break;
                case "REFRESH":
                    //刷新
                    this.Refresh();
                    break;
                // Row removal is handled wholly by the view, without the manager and without a
                // completion notice.
                case "DELETEROW":
                    //删除行记录
                    this._View.Remove();
                    break;
            }

        }
        /// <summary>
        /// 新建单据业务
        /// </summary>
        private void New()
        {
            //是否完成新建单据业务
            bool executeFlag = _SC_QCManager.NewBill(_View.ObjectDataSet);
            //结束菜单命令的执行，传入是否完成新建单据业务
            _View.ExecuteToolStripCommandComplete("NEW", executeFlag);
        }

        /// <summary>
        /// 删除单据业务
        /// </summary>
        private void Delete()
        {
            //是否完成删除单据业务
            bool executeFlag = _SC_QCManager.DeleteCurrentBill();
            //结束菜单命令的执行，传入是否完成删除单据业务
            _View.ExecuteToolStripCommandComplete("DELETE", executeFlag);
        }

        /// <summary>
        /// 保存单据业务
        /// </summary>
        private void Save()
        {
            //是否完成保存单据业务
            bool executeFlag = _SC_QCManager.SaveBill();
            //结束菜单命令的执行，传入是否完成保存单据业务
            _View.ExecuteToolStripCommandComplete("SAVE", executeFlag);
        }

        /// <summary>
        /// 复制单据业务
        /// </summary>
        private void Copy()
        {
            //是否完成复制单据业务
            bool executeFlag = _SC_QCManager.CopyBill(_View.ObjectDataSet);
            //结束菜单命令的执行，传入是否完成复制单据业务
            _View.ExecuteToolStripCommandComplete("COPY", executeFlag);
        }

        /// <summary>
        /// 退出单据
        /// </summary>
        private void Exit()
        {

        }

        /// <summary>
        /// 打印预览单据
        /// </summary>
        private void PrintView()
        {

        }

        /// <summary>
        /// 打印单据
        /// </summary>
        private void Print()
        {

        }

        /// <summary>
        /// 更新单据
        /// </summary>
        private void Refresh()
        {

        }

        #endregion

        #region  自定义命令
        /// <summary>
        /// 自定义命令的方法，其它用olbar中的taglist自定义
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Reports success to the caller whatever the sender or parameters are.
            return true;
        }
        #endregion
    }
}
