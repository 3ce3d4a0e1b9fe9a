/*
 * Links an edit view to a manager object that does the check-accept bill work. The view comes from
 * the constructor or the View property. ExecuteToolStripCommand routes toolbar command strings to
 * private handlers. Those handlers call the manager and report NEW, DELETE and SAVE results back
 * through ExecuteToolStripCommandComplete. Static helpers pass list loading and bulk deletion
 * straight to static manager methods, with no instance or view needed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_CheckAcceptControl : IViewControl
    {
        /// <summary>
        /// Both constructors create this and no setter replaces it, so it is never null once an
        /// instance exists.
        /// </summary>
        private Base_CheckAcceptManager _Base_CheckAcceptManager = null;
        /// <summary>
        /// Stays null after the parameterless constructor and must be set through View before
        /// LoadData or any toolbar command, since both dereference it.
        /// </summary>
        private IViewEdit _View = null;

        #region IView 成员

        /// <summary>
        /// 业务处理类
        /// </summary>
        public Base_CheckAcceptManager Base_CheckAcceptManager
        {
            get { return _Base_CheckAcceptManager; }
        }

        /// <summary>
        /// 当前视图
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        public Base_CheckAcceptControl()
        {
            _Base_CheckAcceptManager = new Base_CheckAcceptManager();
        }

        public Base_CheckAcceptControl(IViewEdit view)
        {
            _View = view;
            _Base_CheckAcceptManager = new Base_CheckAcceptManager();
        }

        #endregion

        #region 数据操作方法

        /// <summary>
        /// 给当前视图加载数据
        /// </summary>
        public void LoadData()
        {
            // LoadBill fills the view's dataset, so a missing dataset stops here with an exception
            // before the manager is reached.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // Loads the bill whose id the view reports as current into the view's own dataset.
            _Base_CheckAcceptManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        public static void  LoadData(string addedCon, DataSet dsList)
        {
            Base_CheckAcceptManager.LoadData(addedCon, dsList);
        }

        public static void DeleteBill(ArrayList deleteBills)
        {
            Base_CheckAcceptManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 基础操作
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive, and an unknown name does nothing. OPEN and
            // DELETEROW send no completion notice, unlike NEW, DELETE and SAVE.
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
                case "DELETEROW":
                    _View.Remove();//删除选中行
                    break;
            }
        }

        private void New()
        {
            // New bill data goes into the view's dataset, and the success flag is handed back so
            // the view can react.
            bool successFlag = _Base_CheckAcceptManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", successFlag);
        }

        private void Delete()
        {
            // Acts on whichever bill the manager holds as current, not on anything passed in from
            // the view.
            bool successFlag = _Base_CheckAcceptManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", successFlag);
        }

        private void Save()
        {
            bool successFlag = _Base_CheckAcceptManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", successFlag);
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

        /// <summary>
        /// 关联命令的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="prm"></param>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
