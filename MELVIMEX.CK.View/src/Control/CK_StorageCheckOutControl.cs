/*
 * Connects an edit view to a storage check-out bill manager. The control creates one manager in
 * its constructor and keeps it. It turns toolbar command names into bill operations on that
 * manager and reports each result back to the view. The view must be set, through the constructor
 * or the View property, before LoadData or any toolbar command runs, because they all read _View.
 * The static members pass list loading and bulk deletion straight to the manager class, with no
 * instance or view involved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.Scanner;
using MELVIMEX.BarCodeManager.Logic;
using System.Drawing.Printing;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using System.Data.OleDb;

namespace MELVIMEX.CK.View.Control
{
    public class CK_StorageCheckOutControl : MELVIMEX.UI.Win.Common.IViewControl
    {
        /// <summary>
        /// Both constructors create this, so it is never null once the control exists.
        /// </summary>
        private CK_StorageCheckOutManager _CK_StorageCheckOutManager;
        private MELVIMEX.UI.Win.Common.IViewEdit _View;

        public MELVIMEX.CK.Logic.CK_StorageCheckOutManager CK_StorageCheckOutManager
        {
            get
            {
                return _CK_StorageCheckOutManager;
            }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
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


        /// <summary>
        /// This leaves _View null, so View must be assigned before LoadData or
        /// ExecuteToolStripCommand is called.
        /// </summary>
        public CK_StorageCheckOutControl()
        {
            _CK_StorageCheckOutManager = new CK_StorageCheckOutManager();
        }

        public CK_StorageCheckOutControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;
            _CK_StorageCheckOutManager = new CK_StorageCheckOutManager();
        }

        /// <summary>
        /// Loads the bill whose ID the view reports into the view's dataset. The null check comes
        /// first so that a missing dataset raises a clear message rather than failing inside the
        /// manager.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new System.Exception("当前表单的数据源来null值，请设置!");
            }

            _CK_StorageCheckOutManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// Needs no instance. It fills dsList using the extra condition and the cross-company ID.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            CK_StorageCheckOutManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            CK_StorageCheckOutManager.DeleteBill(deleteBills);
        }

        #region "IViewControl 成员"

        /// <summary>
        /// Names must match exactly, including case, and unknown names are ignored. Exceptions from
        /// the called operation, such as the one LoadData throws for OPEN, are not caught here, so
        /// the view then gets no completion call.
        /// </summary>
        public void  ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW":
                    this.New();                   
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    this.Delete();
                    break;
                case "SAVE":
                    this.Save();
                    break;
                case "COPY":
                    this.Copy();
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
                // Row removal goes straight to the view, with no manager call and no completion
                // callback.
                case "DELETEROW":
                    _View.Remove();
                    break;
                default:
                    break;
            }

        }

        #region 功能按钮操作

        private void New()
        {            
            // The outcome goes back with the same command name, so the view can tell which
            // operation finished.
            bool bln = _CK_StorageCheckOutManager.NewBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", bln);
        }

        private void Delete()
        {
            // Nothing is passed from the view here, so the manager's own state decides which bill
            // is deleted.
            bool bln = _CK_StorageCheckOutManager.DeleteCurrentBill();
            this._View.ExecuteToolStripCommandComplete("DELETE", bln);
        }

        private void Save()
        {
            bool bln = _CK_StorageCheckOutManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", bln);
        }

        private void Copy()
        {
            bool bln= _CK_StorageCheckOutManager.CopyBill(_View.ObjectDataSet);

            this._View.ExecuteToolStripCommandComplete("COPY", bln);            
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
        #endregion

        #region "IViewCommand 成员"

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
