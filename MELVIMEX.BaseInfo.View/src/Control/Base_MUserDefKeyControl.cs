/*
 * Connects a bill-editing view to a Base_MUserDefKeyManager. The view sends toolbar command names
 * to ExecuteToolStripCommand, which calls the manager and reports each result back through the
 * view's ExecuteToolStripCommandComplete. Loading reads the record id and the target data set from
 * the view, so a view must be supplied, by constructor or the View property, before any instance
 * command runs. The static methods need no view and call the manager type directly.
 */
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System;
using System.Collections;
using System.Data;

namespace MELVIMEX.BaseInfo.View.Control
{
    /// <summary>
    /// Base_MUserDefKey对象操作控件类
    /// </summary>
    public class Base_MUserDefKeyControl : IViewControl 
    {
        #region 实例化

        Base_MUserDefKeyManager _Base_MUserDefKeyManager;
        public Base_MUserDefKeyManager Base_MUserDefKeyManager
        {
            get { return _Base_MUserDefKeyManager; }
        }

        /// <summary>
        /// Leaves _View null, and LoadData and ExecuteToolStripCommand dereference it, so View has
        /// to be assigned before they are used.
        /// </summary>
        public Base_MUserDefKeyControl()
        {
            _Base_MUserDefKeyManager = new Base_MUserDefKeyManager();
            
        }

        #endregion

        #region 视图

        IViewEdit _View;
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        public Base_MUserDefKeyControl(IViewEdit view)
        {
            _View = view;
            _Base_MUserDefKeyManager = new Base_MUserDefKeyManager();
        }

        #endregion

        #region 加载单据

        public void LoadData()
        {
            // Refuses to load when the view has no data set to fill; the record id comes from the
            // view's CurrentInObjectID.
            if (_View.ObjectDataSet == null)
                throw new Exception("当前表单的数据源来null值，请设置!");

            _Base_MUserDefKeyManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        #endregion

        #region 静态方法

        /// <summary>
        /// 静态加载信息
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Inside a static method this name resolves to the manager type, not the instance
            // property, so no control instance is needed.
            Base_MUserDefKeyManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除单据,删除时一次删除多个,单据号id
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            Base_MUserDefKeyManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 工具条操作

        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively, and an unknown name does nothing.
            // OPEN reuses LoadData, so it throws the same way when the view has no data set.
            // DELETEROW goes straight to the view without touching the manager.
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
            }
        }

        private void New()
        {
            bool isBill = this._Base_MUserDefKeyManager.NewBill(this._View.ObjectDataSet);

            this._View.ExecuteToolStripCommandComplete("NEW", isBill);
        }

        private void Delete()
        {
            // No data set is passed here or to SaveBill. They run on the same manager instance
            // that LoadData and New used, and the returned flag is forwarded under the same
            // command name.
            bool isDelete = this._Base_MUserDefKeyManager.DeleteCurrentBill();

            this._View.ExecuteToolStripCommandComplete("DELETE", isDelete);
        }

        private void Save()
        {
            bool isSave = this._Base_MUserDefKeyManager.SaveBill();

            this._View.ExecuteToolStripCommandComplete("SAVE", isSave);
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

        #region 执行命令

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
