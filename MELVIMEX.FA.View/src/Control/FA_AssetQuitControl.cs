/*
 * Connects an edit view to an asset-quit manager. Toolbar command names from the view are
 * dispatched to manager operations on the view's data set, and the results of NEW, DELETE and SAVE
 * are reported back through the view's ExecuteToolStripCommandComplete. The view must be set,
 * through the constructor or the View property, before any instance command runs. The static
 * LoadData and DeleteBill forward straight to the manager's static methods and need no view.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// Control控制类
    /// </summary>
    public class FA_AssetQuitControl : IViewControl
    {
        #region 变量

        /// <summary>
        /// Created once in each constructor and reused for every command. DeleteCurrentBill and
        /// SaveBill take no bill argument, so they depend on this same instance having loaded or
        /// created the bill.
        /// </summary>
        private MELVIMEX.FA.Logic.FA_AssetQuitManager _FA_AssetQuitManager;
        /// <summary>
        /// Stays null after the parameterless constructor until View is assigned; every instance
        /// command dereferences it.
        /// </summary>
        private IViewEdit _View;

        #endregion

        #region 属性

        public MELVIMEX.FA.Logic.FA_AssetQuitManager FA_AssetQuitManager
        {
            get { return _FA_AssetQuitManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 默认的构造函数
        /// </summary>
        public FA_AssetQuitControl()
        {
            _FA_AssetQuitManager = new MELVIMEX.FA.Logic.FA_AssetQuitManager();
        }

        /// <summary>
        /// 可以装入指定容器对象的构造类
        /// </summary>
        /// <param name="view">容器对象</param>
        public FA_AssetQuitControl(IViewEdit view)
        {
            _View = view;
            _FA_AssetQuitManager = new MELVIMEX.FA.Logic.FA_AssetQuitManager();
        }

        #endregion

        #region 方法

        /// <summary>
        /// Fails fast on a missing data set, then has the manager fill the view's data set with the
        /// bill for the view's current object ID.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw (new Exception("当前表单的数据源来null值，请设置!"));
            }

            _FA_AssetQuitManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 类方法,不需要产生实例对象就可以进行调用
        /// </summary>
        /// <param name="addedCon">查询条件</param>
        /// <param name="dsList">处理的表集DataSet</param>
        /// <param name="inCrossCompanyID">获取单号前8为,该ID用base_company表的cid不是inCOmID</param>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            MELVIMEX.FA.Logic.FA_AssetQuitManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// Static pass-through, so no view or loaded bill is involved.
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            MELVIMEX.FA.Logic.FA_AssetQuitManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Names match case-sensitively, and an unknown name does nothing and sends no completion
        /// callback. "OPEN" goes through LoadData, so it throws when the view's data set is null.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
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
                // Removes the row in the view itself, bypassing the manager and sending no
                // completion callback.
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }

       

        /// <summary>
        /// The new bill is built into the view's existing data set, and its success flag is
        /// reported under "NEW".
        /// </summary>
        private void New()
        {
            bool rslt = _FA_AssetQuitManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", rslt);
        }

        private void Delete()
        {
            bool rslt = _FA_AssetQuitManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", rslt);
        }

        private void Save()
        {
            bool rslt = _FA_AssetQuitManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", rslt);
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

        public bool ExecuteCommand(object sender, params object[] prm)
        {

            return true;
        }

        #endregion
    }
}
