/*
 * Connects an editing view to a goods-type manager: the view supplies the data set and the current
 * internal ID, and the manager loads, creates, deletes and saves the record. Toolbar command
 * strings arrive at ExecuteToolStripCommand, which routes each one to a private handler. The NEW,
 * DELETE and SAVE handlers pass the manager's boolean result back through
 * ExecuteToolStripCommandComplete. The view must be set before LoadData, NEW, DELETE, SAVE or
 * DELETEROW run. Static helpers pass list loads and batch deletes straight to the manager.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_GoodsTypeControl : MELVIMEX.UI.Win.Common.IViewControl
    {
        #region  参数定义
        private Base_GoodsTypeManager _Base_GoodsTypeManager;
        public Base_GoodsTypeManager Base_GoodsTypeManager
        {
            get { return _Base_GoodsTypeManager; }
        }

        private IViewEdit _View;
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #endregion

        #region  自定义的构造函数
        /// <summary>
        /// Leaves View null, so a caller must assign View before any command that touches the view.
        /// </summary>
        public Base_GoodsTypeControl()
        {
            this._Base_GoodsTypeManager = new Base_GoodsTypeManager();
        }
        public Base_GoodsTypeControl(IViewEdit view)
        {
            this._View = view;
            this._Base_GoodsTypeManager = new Base_GoodsTypeManager();
        }
        #endregion

        #region  自定义的事件处理

        public void LoadData()
        {
            // Throws a descriptive exception here rather than letting the manager receive a null
            // data set.
            if (this._View.ObjectDataSet == null)
            {
                throw (new Exception("当前表单的数据源来null值，请设置!"));
            }
            // The manager fills the view's own data set for the internal ID the view currently
            // reports.
            _Base_GoodsTypeManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }

        /// <summary>
        /// Needs no instance or view and hands addedCon and dsList straight to the manager's static
        /// loader.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            MELVIMEX.BaseInfo.Logic.Base_GoodsTypeManager.LoadData(addedCon, dsList);
        }

        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            MELVIMEX.BaseInfo.Logic.Base_GoodsTypeManager.DeleteBill(deleteBills);
        }

        #endregion

        #region   基类自动覆盖的方法

        /// <summary>
        /// Matching is case-sensitive. Unknown names hit default and are ignored without notifying
        /// the view, and OPEN and DELETEROW also never call ExecuteToolStripCommandComplete.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW":
                    this.New();
                    break;
                case "OPEN":
                    this.LoadData();
                    break;
                case "DELETE":
                    this.Delete();
                    break;
                case "SAVE":
                    this.Save();
                    break;
                case "EXIT":
                    this.Exit();
                    break;
                case "PRINTVIEW":
                    this.PrintView();
                    break;
                case "PRINT":
                    this.Print();
                    break;
                case "REFRESH":
                    this.Refresh();
                    break;
                case "DELETEROW":
                    this._View.Remove();
                    break;
                default:
                    break;
            }
        }

        private void New()
        {
            bool bResult = this._Base_GoodsTypeManager.NewBill(this._View.ObjectDataSet);
            this._View.ExecuteToolStripCommandComplete("NEW", bResult);

        }


        private void Delete()
        {
            bool bResult = this._Base_GoodsTypeManager.DeleteCurrentBill();
            this._View.ExecuteToolStripCommandComplete("DELETE", bResult);
        }

        private void Save()
        {
            bool bResult = this._Base_GoodsTypeManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", bResult);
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
        /// Ignores sender and prm and always reports success.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
