/*
 * Controller that links an edit view to a parameter-setting manager. The view sends toolbar
 * command names in, and the controller turns them into manager calls and reports each outcome
 * back. One manager is created in either constructor and reused by every instance command. The
 * static LoadData and DeleteBill overloads call the manager type directly and need no view. The
 * view must be assigned, through the constructor or the View property, before any command other
 * than EXIT, PRINTVIEW, PRINT or REFRESH runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;

using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.SystemSet.View.Control
{
    /// <summary>
    /// 参数设置 控制器层
    /// </summary>
    public class Sys_ParameterSetControl : IViewControl
    {
        #region 属性

        /// <summary>
        /// Created in both constructors and never replaced, so the property always returns the same
        /// manager for the controller's whole life.
        /// </summary>
        private Sys_ParameterSetManager _Sys_ParameterSetManager;
        /// <summary>
        /// 获取 管理层._Sys_ParameterSetManager:Sys_ParameterSetManager
        /// </summary>
        public Sys_ParameterSetManager Sys_ParameterSetManager
        {
            get
            {
                return _Sys_ParameterSetManager;
            }
        }

        /// <summary>
        /// Target of every instance command. The parameterless constructor leaves it null until the
        /// setter is used.
        /// </summary>
        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        /// <summary>
        /// 视图接口属性
        /// </summary>
        public MELVIMEX.UI.Win.Common.IViewEdit View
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
        /// 参数设置默认构造函数
        /// </summary>
        public Sys_ParameterSetControl()
        {
            _Sys_ParameterSetManager = new Sys_ParameterSetManager();
        }


        /// <summary>
        /// 参数设置默认构造函数
        /// </summary>
        public Sys_ParameterSetControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;

            _Sys_ParameterSetManager = new Sys_ParameterSetManager();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 根据条件装载
        /// </summary>
        public void LoadData()
        {
            // The data set is the target handed to LoadBill, so a null one is stopped here with a
            // message asking the form to set its data source.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // Both arguments come from the view, so OPEN acts on whichever record the view reports
            // as current.
            _Sys_ParameterSetManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }


        /// <summary>
        /// 装载列表
        /// </summary>
        /// <param name="addedCon">如果没有查询条件请null或""</param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Inside a static method this name binds to the manager type rather than the
            // same-named instance property, so the call needs no controller object.
            Sys_ParameterSetManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除多行数据
        /// </summary>
        /// <param name="deleteBills">删除的key</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // The keys in deleteBills go straight to the manager type. No view is involved and no
            // completion is reported.
            Sys_ParameterSetManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行工具栏命令
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively. For example, "save" in lower case
            // falls to default and does nothing.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // OPEN reuses the instance LoadData, so it throws when the view's data set is
                    // null.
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
                    // DELETEROW is handled by the view alone. The manager is not called and
                    // ExecuteToolStripCommandComplete is not raised.
                    _View.Remove();
                    break;
                default:
                    /// 不需要的不写
                    break;
            }
        }


        /// <summary>
        /// 新建
        /// </summary>
        private void New()
        {
            // The view's data set is handed to NewBill, and its boolean result is passed back
            // unchanged.
            bool result = _Sys_ParameterSetManager.NewBill(_View.ObjectDataSet);
            // The view learns the outcome through this callback, keyed by the same command name
            // that started it.
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // Nothing from the view is passed, so which bill is deleted is decided inside the
            // manager.
            bool result = _Sys_ParameterSetManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // SaveBill likewise takes nothing from the view. Its result is reported under the name
            // SAVE.
            bool result = _Sys_ParameterSetManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);
        }


        /// <summary>
        /// 关闭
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
        /// 刷新列表
        /// </summary>
        private void Refresh()
        {

        }

        #endregion

        #region 其它方法

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="prm"></param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Returns true for any sender and any arguments without examining them.
            return true;
        }
        #endregion

    }
}
