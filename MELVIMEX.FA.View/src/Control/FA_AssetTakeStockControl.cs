/*
 * Binds an edit view to an asset take-stock manager: the view's toolbar commands become manager
 * calls, and each bill outcome is handed back through ExecuteToolStripCommandComplete with the
 * command's name. Loading a single bill uses the key from CurrentInObjectID and fills the view's
 * DataSet. The static list load and DeleteBill work without a view, and the list load also
 * forwards a company id. When the control is built with the parameterless constructor, View must
 * be assigned before use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.FA.View.Control
{
    public  class FA_AssetTakeStockControl:  IViewControl
    {
        private FA_AssetTakeStockManager _FA_AssetTakeStockManager;
        private IViewEdit _View;

        public FA_AssetTakeStockManager FA_AssetTakeStockManager
        { 
            get
            {
                return _FA_AssetTakeStockManager;
            } 
        }

        public IViewEdit View
        {
            set
            {
                _View = value;
            }
            get
            {
                return _View;
            }
        }

        public FA_AssetTakeStockControl()
        {
            _FA_AssetTakeStockManager = new FA_AssetTakeStockManager();
            
        }
        public FA_AssetTakeStockControl(IViewEdit view)
        {
            _View = view;
            _FA_AssetTakeStockManager = new FA_AssetTakeStockManager();                       
        }

        /// <summary>
        /// 加载单据表单数据
        /// </summary>
        public void LoadData()
        {
            // Guards against an unset view dataset with a plain Exception before any loading
            // happens.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            FA_AssetTakeStockManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 加载单据列表数据(用于列表编辑和额外查询并显示）)
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <param name="dsList">返回的数据集合</param>
        public static void LoadData(string addedCon, DataSet dsList,int InCossCompanyID)
        {
            // InCossCompanyID is passed through unchanged as the third argument, and addedCon
            // narrows the rows written into the caller's dsList.
            FA_AssetTakeStockManager.LoadData(addedCon, dsList, InCossCompanyID);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            FA_AssetTakeStockManager.DeleteBill(deleteBills);
        }


        /// <summary>
        /// 执行ToolStrip的命令
        /// </summary>
        /// <param name="commandName">消息状态</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Only these exact, upper-case names act; any other string leaves the bill and the
            // view untouched.
            switch (commandName)
            {
                case "NEW":         // 新增
                    New();
                    break;
                case "OPEN":        //查询
                    // OPEN reloads the current bill through the instance LoadData, so it also
                    // throws when the view has no dataset.
                    this.LoadData();
                    break;

                case "DELETE":      //删除 删除这单据
                    Delete();
                    break;
                case "SAVE":        //保存
                    Save();
                    break;
                case "EXIT":        //退出
                    Exit();
                    break;
                case "PRINTVIEW":   //打印预览
                    PrintView();
                    break;
                case "PRINT":       //打印
                    Print();
                    break;
                case "REFRESH":     //刷新
                    Refresh();
                    break;

                case "DELETEROW":     //删除行
                    // Removes a row through the view directly, with no manager work and no
                    // completion report.
                    _View.Remove();
                    break;
            }

        }

        #region 单据操作操作


        private void New()
        {
            // The view's dataset is handed to NewBill, and the success flag returns to the view
            // under the NEW name.
            bool blResult = _FA_AssetTakeStockManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", blResult);
        }

        private void Delete()
        {
            // No argument comes from the view here; the delete acts through this control's manager
            // alone.
            bool blResult = _FA_AssetTakeStockManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", blResult);
        }

        private void Save()
        {
            bool blResult = _FA_AssetTakeStockManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", blResult);
        }

        private void Exit()
        {
        }

        private void PrintView()
        {
        }

        private void Print(){
        }

        private void Refresh()
        {
        }
        #endregion
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
