/*
 * Connects an edit view to one SC_FlowCardManager. OPEN loads the bill whose ID the view reports
 * into the view's data set, while NEW, DELETE and SAVE each go through a private helper that calls
 * the manager and passes its bool outcome to ExecuteToolStripCommandComplete under the same
 * command name. DELETEROW is left to the view. The static LoadData and DeleteBill serve list
 * screens and need neither an instance nor a view.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;

namespace MELVIMEX.PMS.View.Control
{
    /// <summary>
    /// SC_FlowCard 的控制器(流转卡): toolbar commands of the edit view go to SC_FlowCardManager.
    /// </summary>
    public class SC_FlowCardControl : IViewControl
    {
        #region 字段与属性

        /// <summary>
        /// Created in both constructors and never replaced, so one control keeps the same manager
        /// for its whole lifetime.
        /// </summary>
        private SC_FlowCardManager _SC_FlowCardManager;
        private IViewEdit _View;

        public SC_FlowCardManager SC_FlowCardManager
        {
            get { return _SC_FlowCardManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// No view is stored; the View setter must run before LoadData or any toolbar command,
        /// since each of them dereferences _View.
        /// </summary>
        public SC_FlowCardControl()
        {
            _SC_FlowCardManager = new SC_FlowCardManager();
        }

        public SC_FlowCardControl(IViewEdit view)
        {
            _View = view;
            _SC_FlowCardManager = new SC_FlowCardManager();
        }

        #endregion

        #region 载入/删除
        /// <summary>
        /// 载入单据
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _SC_FlowCardManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 列表数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            SC_FlowCardManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 删除单据(存int)
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            SC_FlowCardManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 执行工具栏命令
        public void ExecuteToolStripCommand(string commandName)
        {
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
                case "DELETEROW":
                    _View.Remove();
                    break;
                // Unknown command names are ignored, and no completion call is made to the view.
                default:
                    break;
            }
        }

        private void New()
        {
            // The view's current data set is passed, so NEW acts on whatever data set the view
            // holds at the moment of the command.
            bool success = _SC_FlowCardManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", success);
        }

        private void Delete()
        {
            bool success = _SC_FlowCardManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        private void Save()
        {
            bool success = _SC_FlowCardManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", success);
        }
        #endregion

        #region 执行带参数命令
        /// <summary>
        /// Always true; neither the sender nor the parameters change the result.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
