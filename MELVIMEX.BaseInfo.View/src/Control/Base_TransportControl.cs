/*
 * Runs toolbar commands for the transport edit form by forwarding them to a transport manager. The
 * control keeps its form as IViewEdit, which supplies the target DataSet and the current record
 * ID, and it creates its own Base_TransportManager. NEW, DELETE and SAVE each return a boolean
 * from the manager, which is passed to the form's ExecuteToolStripCommandComplete under the same
 * command name. The static LoadData and DeleteBill let a list screen fill a DataSet or remove
 * several bills without creating a control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.Control

{
    public class Base_TransportControl : IViewControl
    {
        private Base_TransportManager _Base_TransportManager;
        private IViewEdit _View;      

        public Base_TransportManager Base_TransportManager
        {
            get { return _Base_TransportManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// Nothing sets a form here, so View must be assigned before any command runs, because
        /// every command reads _View.
        /// </summary>
        public Base_TransportControl()
        {
            _Base_TransportManager = new Base_TransportManager();
        }

        public Base_TransportControl(IViewEdit view)
        {
            _View = view;
            _Base_TransportManager = new Base_TransportManager();
        }

        public void LoadData()
        {
            // The null check runs first, so a form with no DataSet gets a clear exception and the
            // manager is never called with a null target.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Base_TransportManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        public static void LoadData(string addedCon, System.Data.DataSet dsList)
        {
            Base_TransportManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// The ArrayList is passed to the manager type's static DeleteBill exactly as it arrives,
        /// so the caller decides which bills are in it.
        /// </summary>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            Base_TransportManager.DeleteBill(deleteBills);
        }

        public void ExecuteToolStripCommand(string commandName)
        {
            // Unrecognised command names fall through without any effect. OPEN calls this
            // control's LoadData, which uses the form's CurrentInObjectID, so the form must report
            // the record to open before OPEN is sent.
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
                    // DELETEROW only asks the form to remove a row; the manager is not involved.
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        private void New()
        {
            // The form's DataSet is passed so the manager can set up the new bill in it, and the
            // result flag decides what the form is told.
            bool isSucceed = _Base_TransportManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isSucceed);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            bool isSucceed = _Base_TransportManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSucceed);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            bool isSucceed = _Base_TransportManager.SaveBill();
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
