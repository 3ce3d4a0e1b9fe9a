/*
 * Connects an editing view to a Recall_ApplyManager by turning toolbar command names into bill
 * operations on the manager and reporting each outcome back to the view. The view supplies the
 * dataset and current object ID, and the manager does the loading, creating, deleting and saving.
 * A view must be set, either through the constructor or the View property, before instance
 * commands run, because they use it directly. The static LoadData and DeleteBill forward straight
 * to the manager's static methods and need no view.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using System.Data;

namespace MELVIMEX.Recall.View.Control
{
    public class Recall_ApplyControl : IViewControl
    {
        /// <summary>
        /// Created in both constructors and never replaced; the property below only reads it.
        /// </summary>
        private MELVIMEX.Recall.Logic.Recall_ApplyManager _Recall_ApplyManager;

        private IViewEdit _View;

        public MELVIMEX.Recall.Logic.Recall_ApplyManager Recall_ApplyManager
        {
            get
            {
                return _Recall_ApplyManager;
            }
        }

        public IViewEdit View
        {
            get
            {
                return _View;
            }
            set
            {
                _View = value;
            }
        }

        /// <summary>
        /// Leaves the view null, so assign View before calling LoadData or ExecuteToolStripCommand,
        /// or they fail with a NullReferenceException instead of the message below.
        /// </summary>
        public Recall_ApplyControl()
        {
            _Recall_ApplyManager = new MELVIMEX.Recall.Logic.Recall_ApplyManager();
        }

        public Recall_ApplyControl(IViewEdit view)
        {
            this._View = view;

            _Recall_ApplyManager = new MELVIMEX.Recall.Logic.Recall_ApplyManager();
        }

        public void LoadData()
        {
            // Stops the manager from being handed a view with no dataset; the exception message
            // asks for the data source to be set.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            _Recall_ApplyManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        public static void LoadData(string addedCon, DataSet dsList,int inCrossCompanyID)
        {
            MELVIMEX.Recall.Logic.Recall_ApplyManager.LoadData(addedCon, dsList,inCrossCompanyID);
        }

        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            MELVIMEX.Recall.Logic.Recall_ApplyManager.DeleteBill(deleteBills);
        }

        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively, so an unknown name such as "open"
            // does nothing and sends no completion callback. "DELETEROW" is handled by the view
            // itself and also sends no callback.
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
                    _View.Remove();
                    break;
            }
        }

        private void New()
        {
            // Only New passes the view's dataset; Delete and Save call the manager with no
            // arguments.
            bool isOk = _Recall_ApplyManager.NewBill(_View.ObjectDataSet);


            // The completion reports the same name the command was dispatched under, together with
            // the manager's result.
            _View.ExecuteToolStripCommandComplete("NEW", isOk);
        }

        private void Delete()
        {

            bool isOk = _Recall_ApplyManager.DeleteCurrentBill();

            _View.ExecuteToolStripCommandComplete("DELETE", isOk);
        }

        private void Save()
        {
            bool isOk = _Recall_ApplyManager.SaveBill();

            _View.ExecuteToolStripCommandComplete("SAVE", isOk);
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

        #region IViewControl 成员

        /// <summary>
        /// Always returns true and ignores both sender and prm.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
