/*
 * Connects one consumer edit form to a consumer manager so that toolbar commands on the form
 * become bill operations. The form is reached through IViewEdit and supplies both the DataSet to
 * fill and the current record ID. A new Base_ConsumerManager is created with each control, and the
 * bill is loaded, created, deleted or saved through it. After NEW, DELETE or SAVE, the manager's
 * success flag goes back to the form through ExecuteToolStripCommandComplete. The static members
 * pass list-screen loading and bulk deletion straight to the manager type, with no form involved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_ConsumerControl : IViewControl
    {
        private Base_ConsumerManager _Base_ConsumerManager;
        private IViewEdit _View;      

        public Base_ConsumerManager Base_ConsumerManager
        {
            get { return _Base_ConsumerManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// This constructor leaves _View null, so View must be assigned before LoadData or
        /// ExecuteToolStripCommand is called, or they throw NullReferenceException.
        /// </summary>
        public Base_ConsumerControl()
        {
            _Base_ConsumerManager = new Base_ConsumerManager();
        }

        public Base_ConsumerControl(IViewEdit view)
        {
            _View = view;
            _Base_ConsumerManager = new Base_ConsumerManager();
        }

        public void LoadData()
        {
            // A missing DataSet is rejected here with an explicit exception, before the manager is
            // asked to fill it.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Base_ConsumerManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// This is static because list screens call it without an edit form; it hands the filter
        /// text and target DataSet to the manager type's static LoadData.
        /// </summary>
        public static void LoadData(string addedCon, System.Data.DataSet dsList)
        {
            Base_ConsumerManager.LoadData(addedCon, dsList);
        }

        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            Base_ConsumerManager.DeleteBill(deleteBills);
        }

        public void ExecuteToolStripCommand(string commandName)
        {
            // Command names are matched exactly, and any name not listed here is ignored without
            // error. OPEN reloads the record whose ID the form currently reports. Only NEW, DELETE
            // and SAVE report a result back to the form.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    this.LoadData();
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
                    // Row removal is left entirely to the form, and no completion callback follows
                    // it.
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        private void New()
        {
            bool isSucceed = _Base_ConsumerManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isSucceed);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // Delete and save get no arguments from the form, so what they act on is not passed in
            // from the view here.
            bool isSucceed = _Base_ConsumerManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSucceed);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            bool isSucceed = _Base_ConsumerManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", isSucceed);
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

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
