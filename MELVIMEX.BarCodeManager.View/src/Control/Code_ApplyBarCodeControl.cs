/*
 * Connects one edit view to a Code_ApplyBarCodeManager. It loads the view's current bill into the
 * view's DataSet and maps toolbar command strings to manager calls. For New, Delete and Save it
 * passes the manager's boolean result back through ExecuteToolStripCommandComplete. The view is
 * the only shared state: the parameterless constructor leaves it null, so View must be assigned
 * before any instance command runs. The static LoadData and DeleteBill skip the view and forward
 * straight to the manager's static methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.UI.Win.Common;
namespace MELVIMEX.BarCodeManager.View.Control
{
    /// <summary>
    /// 生成表单窗口控制层
    /// </summary>
    ///<remarks>
    ///  功能描述：
    ///  1、只处理当前正在显示的单据
    ///  2、负责管理ToolStrip工具条命令            
    /// </remarks>
    public class Code_ApplyBarCodeControl :IViewControl
    {
        /// <summary>
        /// 控制层对应的逻辑层
        /// </summary>
        private Code_ApplyBarCodeManager _Code_ApplyBarCodeManager;
        /// <summary>
        /// Edit view that commands read from and report to; stays null until set by the
        /// one-argument constructor or the View setter.
        /// </summary>
        private IViewEdit _View;

        public Code_ApplyBarCodeManager Code_ApplyBarCodeManager
        {
            get { return _Code_ApplyBarCodeManager; }
        }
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
        /// 默认的构造函数
        /// </summary>
        public Code_ApplyBarCodeControl()
        {
            // Only the manager is created here; calling LoadData or a toolbar command before
            // setting View dereferences a null _View.
            _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
        }

        public Code_ApplyBarCodeControl(IViewEdit view)
        {
            _View = view;
            _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
        }

        #region "公用方法"
        /// <summary>
        /// 加载单据数据
        /// </summary>
        public void LoadData()
        {
            // The bill is loaded into the view's own DataSet, so a missing DataSet is rejected up
            // front with an exception rather than passed to the manager.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The view supplies the internal ID of the bill to open, and LoadBill fills the view's
            // DataSet for that ID.
            _Code_ApplyBarCodeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 加载单据数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList,int inCrossCompanyID)
        {
            // Static list load that needs no view: the filter text, target DataSet and
            // cross-company ID go unchanged to the manager.
            Code_ApplyBarCodeManager.LoadData(addedCon, dsList,inCrossCompanyID);
        }
        public static void DeleteBill(ArrayList deleteBills)
        {
            Code_ApplyBarCodeManager.DeleteBill(deleteBills);
        }

        #endregion

        #region "执行工具条命令"

        /// <summary>
        /// Command names are matched exactly and unknown names are ignored. OPEN reuses LoadData,
        /// which does not call ExecuteToolStripCommandComplete. DELETEROW is handled by the view
        /// alone.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW": New(); break;
                case "OPEN": LoadData(); break;
                case "DELETE": Delete(); break;
                case "SAVE": Save(); break;
                case "EXIT": Exit(); break;
                case "PRINTVIEW": PrintView(); break;
                case "PRINT": Print(); break;
                case "REFRESH": Refresh(); break;
                case "DELETEROW": _View.Remove(); break;
            }
        }
        private void New()
        {
            // A new bill is built in the view's DataSet, and the result is echoed back with the
            // same command name so the view can react to success or failure.
            bool result = _Code_ApplyBarCodeManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }
        private void Delete()
        {
            // Delete and Save pass no view data; they act on whatever bill the manager currently
            // holds.
            bool result = _Code_ApplyBarCodeManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        private void Save()
        {
            bool result = _Code_ApplyBarCodeManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);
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

        #region 单独执行命令
        /// <summary>
        /// 单独执行命令
        /// </summary>
        /// <param name="sender">发送源</param>
        /// <param name="prm">命令参数</param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
