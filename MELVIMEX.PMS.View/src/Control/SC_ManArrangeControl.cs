/*
 * Connects a bill-editing form, reached through IViewEdit, to the production dispatch logic in
 * SC_ManArrangeManager. Toolbar command strings come in through ExecuteToolStripCommand and are
 * sent to private handlers. Most handlers call the manager with the view's DataSet and then pass
 * the boolean result back to the view under the same command name. The static LoadData and
 * DeleteBill go straight to static manager members and need no view or instance. Every instance
 * command dereferences View, so the view must be set, by constructor or property, before any
 * command runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;

namespace MELVIMEX.PMS.View.Control
{
    /// <summary>
    /// 生产派工单的控制器
    /// 通过传递控制实现视图与逻辑的解耦
    /// </summary>
    public class SC_ManArrangeControl : IViewControl
    {

        /// <summary>
        /// Each constructor creates one manager per controller. Save and Delete pass no bill or
        /// DataSet, so they rely on this same instance rather than on the view's data.
        /// </summary>
        private SC_ManArrangeManager _SC_ManArrangeManager;
        /// <summary>
        /// SC_ManArrangeManager
        /// </summary>
        public SC_ManArrangeManager SC_ManArrangeManager
        {
            get { return this._SC_ManArrangeManager; }
        }

        /// <summary>
        /// Stays null after the parameterless constructor until the View setter is used.
        /// </summary>
        private IViewEdit _View;
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造

        public SC_ManArrangeControl()
        {
            _SC_ManArrangeManager = new SC_ManArrangeManager();
        }

        public SC_ManArrangeControl(IViewEdit view)
        {
            _View = view;
            _SC_ManArrangeManager = new SC_ManArrangeManager();
        }
        #endregion

        #region --LoadData --根据单号加载


        public void LoadData()
        {
            // Checks before the manager is reached, so a missing DataSet fails here with a message
            // instead of inside the logic layer.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The view supplies both the bill key and the DataSet to fill, so OPEN shows whatever
            // the manager loads into the view's own tables.
            _SC_ManArrangeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);

        }

        /// <summary>
        /// 根据条件加载列表
        /// </summary>
        /// <param name="addedCon">过滤条件，不允许使用RatifyState过滤，RatifyState=3过滤由视图完成</param>
        /// <param name="dsList">数据表示空的数据集，逻辑层加载后返回</param>
        /// <param name="inCrossCompanyID">InCrossCompanyID</param>
        public static void LoadData(string addedCon, System.Data.DataSet dsList, int inCrossCompanyID)
        {
            SC_ManArrangeManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        #endregion

        #region --DeleteBill-- 删除当前单据
        /// <summary>
        /// 删除当前单据，用批量处理提高效率
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            SC_ManArrangeManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 用来执行单据标准的工具栏命令
        /// <summary>
        /// 用来执行单据标准的工具栏命令
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive. An unknown name does nothing and calls no
            // completion callback. OPEN and DELETEROW also report no completion; the NEW, DELETE,
            // SAVE and COPY handlers do.
            switch (commandName)
            {
                case "NEW":  //新增
                    New();
                    break;
                case "OPEN":  //打开
                    this.LoadData();
                    break;
                case "DELETE":  //删除
                    Delete();
                    break;
                case "SAVE":  //保存
                    Save();
                    break;
                case "COPY":  //复制
                    Copy();
                    break;
                case "EXIT":  //退出
                    Exit();
                    break;
                case "PRINTVIEW":
                    PrintView();
                    break;
                case "PRINT":  //打印
                    Print();
                    break;
                case "REFRESH":  //刷新
                    Refresh();
                    break;
                case "DELETEROW":
                    // Row removal is left wholly to the view, and the manager is not involved.
                    _View.Remove();
                    break;

            }
        }

        private void New()
        {
            // The new bill is built into the view's DataSet, and the result is reported as "NEW"
            // so the view can react to success or failure.
            bool result = _SC_ManArrangeManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }

        private void Delete()
        {
            // Takes no argument, so the bill removed is whichever one this controller's manager
            // currently holds.
            bool result = _SC_ManArrangeManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        private void Save()
        {
            bool result = _SC_ManArrangeManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);

        }

        private void Copy()
        {
            // As with NEW, the copy goes into the view's DataSet, and the outcome is reported
            // under "COPY".
            bool result = _SC_ManArrangeManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", result);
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

        #endregion

        #region Execute
        /// <summary>
        /// 执行控件的业务逻辑，并返回执行结果
        /// 为第三方窗口、树型菜单、列表提供执行方法支持
        /// </summary>
        /// <param name="sender">调用窗口，通过该参数取得调用窗口的数据集和当前ID值</param>
        /// <param name="prm">第N个属性根据命令中定义的Excute参数顺序提取</param>
        /// <returns>命令执行是否成功</returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
