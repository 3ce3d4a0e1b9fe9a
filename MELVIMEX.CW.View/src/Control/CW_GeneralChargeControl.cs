/*
 * Turns toolbar command names from an edit view into calls on a charge-management logic object and
 * reports each outcome back to the view. Both constructors create the one manager instance the
 * controller owns. The view comes from the constructor or the View property, and it must be set
 * before OPEN, NEW, DELETE, SAVE or DELETEROW runs. NEW, DELETE and SAVE each call the manager and
 * then hand the boolean result to ExecuteToolStripCommandComplete. The static helpers pass list
 * loading and bulk deletion straight to static manager methods, with no view involved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.Logic;
using System.Windows.Forms;
using System.Data;

namespace MELVIMEX.CW.View.Control
{
    /// <summary>
    /// 总部收费管理控制器
    /// </summary>
    public class CW_GeneralChargeControl:IViewControl
    {
        /// <summary>
        /// 总部收费管理业务逻辑对象
        /// </summary>
        private CW_GeneralChargeManager _CW_GeneralChargeManager;
        /// <summary>
        /// Returns the same manager instance the toolbar commands act on, so outside callers share
        /// its state rather than getting a new one.
        /// </summary>
        public CW_GeneralChargeManager CW_GeneralChargeManager
        {
            get
            {
                return _CW_GeneralChargeManager;
            }
        }

        /// <summary>
        /// Stays null when the parameterless constructor is used, until the View property is set.
        /// </summary>
        private IViewEdit _View;

        /// <summary>
        /// 视图
        /// </summary>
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

        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_GeneralChargeControl()
        {
            _CW_GeneralChargeManager = new CW_GeneralChargeManager();
        }

        /// <summary>
        /// 参数重载构造函数
        /// </summary>
        /// <param name="view"></param>
        public CW_GeneralChargeControl(IViewEdit view)
        {
            _View = view;
            _CW_GeneralChargeManager = new CW_GeneralChargeManager();
        }

        public void LoadData()
        {
            // Checked before the manager is called, so a missing data set fails here with a plain
            // Exception and never reaches LoadBill.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // Passes the view's current object ID together with the view's own data set, so the
            // manager loads that bill into it.
            _CW_GeneralChargeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet); 
        }


        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // The filter text, target data set and company ID go straight to the manager's static
            // loader; no controller instance or view is needed.
            CW_GeneralChargeManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_GeneralChargeManager.DeleteBill(deleteBills);
        }

        #region 执行工具条命令函数
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively; any other string, including null,
            // falls to default and does nothing.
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
                case "DELETEROW":    //编辑表单内的空行
                    // Row removal is left entirely to the view, with no manager call and no
                    // completion callback.
                    this._View.Remove();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void New()
        {
            bool result = _CW_GeneralChargeManager.NewBill(_View.ObjectDataSet);
            // Echoes the command name with the manager's result, so the view can tell which action
            // finished and whether it succeeded.
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            bool result = _CW_GeneralChargeManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        private void Save()
        {
            bool result = _CW_GeneralChargeManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void Exit()
        {
        }

        /// <summary>
        /// 预览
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
        /// 刷新单据
        /// </summary>
        private void Refresh()
        {

        }

        #endregion

        /// <summary>
        /// Ignores its arguments and reports success every time.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }

}
