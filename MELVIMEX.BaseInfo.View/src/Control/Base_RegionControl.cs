/*
 * Connects a region edit form to Base_RegionManager. The form, seen through IViewEdit, supplies
 * the DataSet and the current record ID. Toolbar command names arriving at ExecuteToolStripCommand
 * are dispatched to New, LoadData, Delete or Save on the single manager created in the
 * constructor. New, Delete and Save each report their boolean result back to the view through
 * ExecuteToolStripCommandComplete under the same command name. The static LoadData and DeleteBill
 * let list screens load or delete regions without an instance. With the parameterless constructor,
 * View must be set before the NEW, OPEN, DELETE, SAVE or DELETEROW branches run, since they all
 * use it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using System.Collections;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_RegionControl:IViewControl
    {
        /// <summary>
        /// Both constructors create one manager per control, so the read-only property below is
        /// never null.
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_RegionManager _Base_RegionManager;
        private IViewEdit _View;

        public MELVIMEX.BaseInfo.Logic.Base_RegionManager Base_RegionManager
        {
            get { return _Base_RegionManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        public Base_RegionControl()
        {
            _Base_RegionManager = new MELVIMEX.BaseInfo.Logic.Base_RegionManager();
        }

        public Base_RegionControl(IViewEdit view)
        {
            _View = view;
            _Base_RegionManager = new MELVIMEX.BaseInfo.Logic.Base_RegionManager();
        }


        /// <summary>
        /// Reloads the record whose internal ID the view reports into the view's DataSet. A missing
        /// DataSet raises a plain Exception before the manager is called.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            _Base_RegionManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// In a static method the name Base_RegionManager binds to the manager type, not the
        /// instance property, so this calls the manager's static LoadData with the extra condition
        /// and the target DataSet.
        /// </summary>
        public static void LoadData(string addedCon,DataSet dsList)
        {
            Base_RegionManager.LoadData(addedCon,dsList);
        }

        public static void DeleteBill(ArrayList deleteBills)
        {
            Base_RegionManager.DeleteBill(deleteBills);
        }
        #region 执行窗体操作命令
        public void ExecuteToolStripCommand(string commandName)
        {
            // Command names not listed here, COPY among them, are ignored and no completion is
            // sent to the view.
            switch (commandName)
            {
                case MELVIMEX.UI.Win.Common.ToolStrip.NEW:
                    New();
                    break;
                case MELVIMEX.UI.Win.Common.ToolStrip.OPEN:
                    LoadData();
                    break;
                case MELVIMEX.UI.Win.Common.ToolStrip.DELETE:
                    Delete();
                    break;
                case MELVIMEX.UI.Win.Common.ToolStrip.SAVE:
                    Save();
                    break;
                case MELVIMEX.UI.Win.Common.ToolStrip.EXIT:
                    Exit();
                    break;
                case MELVIMEX.UI.Win.Common.ToolStrip.PRINTVIEW:
                    PrintView();
                    break;
                case MELVIMEX.UI.Win.Common.ToolStrip.PRINT:
                    Print();
                    break;
                case MELVIMEX.UI.Win.Common.ToolStrip.REFRESH:
                    Refresh();
                    break;
                case MELVIMEX.UI.Win.Common.ToolStrip.DELETEROW:
                    // Row removal is left wholly to the view. Unlike New, Delete and Save, it
                    // sends no completion notice.
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        private void New()
        {
            // The manager prepares a new record in the view's DataSet, and its true/false result
            // is passed to the view under the NEW command name.
            bool result = _Base_RegionManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete(MELVIMEX.UI.Win.Common.ToolStrip.NEW, result);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            bool result = _Base_RegionManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete(MELVIMEX.UI.Win.Common.ToolStrip.DELETE, result);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            bool result = _Base_RegionManager.SaveBill();
            _View.ExecuteToolStripCommandComplete(MELVIMEX.UI.Win.Common.ToolStrip.SAVE, result);
        }
        /// <summary>
        /// 退出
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
        /// 刷新
        /// </summary>
        private void Refresh()
        {
        }
        #endregion

        /// <summary>
        /// 执行用户按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="prm"></param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
