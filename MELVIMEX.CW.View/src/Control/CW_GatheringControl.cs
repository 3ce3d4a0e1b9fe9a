/*
 * Ties an edit view to the receipt bill logic held in a manager. The view's toolbar sends command
 * names, the controller runs the matching manager call, and the boolean outcome goes back to the
 * view via ExecuteToolStripCommandComplete. The data set and current object id come from the view,
 * and the same manager instance is used from one command to the next. List loading and multi-bill
 * deletion are static and go directly to the manager type.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using MELVIMEX.CW.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Model;
using MELVIMEX.CW.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.Control
{
    public class CW_GatheringControl:IViewControl 
    {
        #region 自动客户化增加代码
        private CW_GatheringManager _CW_GatheringManager;////收款单业务类
        private IViewEdit _View;

        public CW_GatheringManager CW_GatheringManager
        {
            get { return _CW_GatheringManager; }
        }
        public IViewEdit View
        {
            get { return _View; }
            set { this._View = value; }
        }


        /// <summary>
        /// With this constructor the view stays null until the View property is set, and commands
        /// issued before that fail on the null view.
        /// </summary>
        public CW_GatheringControl()
        {
            _CW_GatheringManager = new CW_GatheringManager();
        }
        public CW_GatheringControl(IViewEdit view)
        {
            _View = view;
            _CW_GatheringManager = new CW_GatheringManager();
        }

        //=============数据装载(查询)===================
        public void LoadData()
        {
            // A missing data source shows up here as a clear exception before the manager is
            // called.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            this._CW_GatheringManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            MELVIMEX.CW.Logic.CW_GatheringManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }


        //============删除收款单=========================
        public static void DeleteBill(ArrayList deleteBills)
        {
            // The whole list of bills is forwarded at once, and the controller adds no checks of
            // its own.
            MELVIMEX.CW.Logic.CW_GatheringManager.DeleteBill(deleteBills);
        }
         //==========工具栏命令
        public void ExecuteToolStripCommand(string commandName)
        {
            // Unrecognised command names are ignored, so a misspelled name gives neither a
            // callback nor an error.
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
                    _View.Remove();
                    break;
            }
        }

        private void New()
        {
            // SAVE and DELETE pass nothing to the manager, so they rely on the bill set up here or
            // by OPEN.
            bool result = this._CW_GatheringManager.NewBill(this._View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", result);
        }
        private void Delete()
        {
            bool result=this._CW_GatheringManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        private void Save()
        {
            bool result = this._CW_GatheringManager.SaveBill();
            // The result is reported under the literal "SAVE", the same name used to dispatch, so
            // the view can tell which command finished.
            _View.ExecuteToolStripCommandComplete("SAVE", result);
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
