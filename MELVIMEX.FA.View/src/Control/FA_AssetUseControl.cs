/*
 * Connects an edit view to an FA_AssetUseManager that this control creates and owns. Toolbar
 * command strings arrive in ExecuteToolStripCommand. Open, new, delete and save are forwarded to
 * the manager, working against the view's ObjectDataSet. For new, delete and save, the boolean
 * outcome goes back to the view through ExecuteToolStripCommandComplete. Two static methods pass
 * list loading and bulk deletion straight to the manager's static methods without needing a view.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.FA.View.Control
{
    public class FA_AssetUseControl : IViewControl
    {
        //数据处理管理类
        private FA_AssetUseManager _FA_AssetUseManager;
        //视图接口
        private IViewEdit _View;

        public FA_AssetUseManager FA_AssetUseManager
        {
            get { return _FA_AssetUseManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// Leaves the view null, so View must be assigned before LoadData, New, Delete, Save or
        /// DELETEROW run, since each of these dereferences it.
        /// </summary>
        public FA_AssetUseControl()
        {
            _FA_AssetUseManager = new FA_AssetUseManager();
        }

        public FA_AssetUseControl(IViewEdit view)
        {
            _View = view;
            _FA_AssetUseManager = new FA_AssetUseManager();
        }

        public void LoadData()
        {
            // Checked before the manager call so a missing data source fails with this message
            // instead of inside the load.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_AssetUseManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 根据过滤条件装载数据
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, System.Data.DataSet dsList,int inCrossCompanyID)
        {
            // In this static method the name resolves to the manager type, so this calls its
            // static LoadData, passing addedCon through as the filter.
            FA_AssetUseManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        /// <summary>
        /// 根据单据编号集合删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            FA_AssetUseManager.DeleteBill(deleteBills);
        }
        #region 接口成员

        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively; any other string, including null,
            // does nothing.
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
                    // Row removal is left entirely to the view; the manager is not involved.
                    this.View.Remove();
                    break;
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void New()
        {
            // The result is reported whether true or false, so the view decides how to react to a
            // failure; DELETE and SAVE follow the same pattern.
            bool bResult = _FA_AssetUseManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", bResult);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            bool bResult = _FA_AssetUseManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", bResult);
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            bool bResult = _FA_AssetUseManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", bResult);
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void Exit()
        {
        }

        private void PrintView()
        {

        }
        private void Print()
        { }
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
        #endregion
    }
}
