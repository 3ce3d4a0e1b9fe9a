/*
 * Wires an edit view to one SC_ScrapManager. ExecuteToolStripCommand dispatches on the command
 * name. NEW, DELETE, SAVE and COPY each call the manager through a private helper and pass its
 * bool result to ExecuteToolStripCommandComplete under the same name. OPEN loads the bill for the
 * view's current object ID, and DELETEROW goes to the view alone. The static LoadData and
 * DeleteBill serve list screens without a control instance.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;

namespace MELVIMEX.PMS.View.Control
{
    /// <summary>
    /// SC_Scrap 的控制器(报废单): toolbar commands of the edit view go to SC_ScrapManager.
    /// </summary>
    public class SC_ScrapControl : IViewControl
    {
        #region 字段与属性

        /// <summary>
        /// Created in both constructors and never replaced; every command of this control uses this
        /// one instance.
        /// </summary>
        private SC_ScrapManager _SC_ScrapManager;
        private IViewEdit _View;

        public SC_ScrapManager SC_ScrapManager
        {
            get { return _SC_ScrapManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Leaves _View null; set View first, or LoadData and the toolbar commands throw
        /// NullReferenceException.
        /// </summary>
        public SC_ScrapControl()
        {
            _SC_ScrapManager = new SC_ScrapManager();
        }

        public SC_ScrapControl(IViewEdit view)
        {
            _View = view;
            _SC_ScrapManager = new SC_ScrapManager();
        }

        #endregion

        #region 载入/删除
        /// <summary>
        /// 载入单据
        /// </summary>
        public void LoadData()
        {
            // Only the data set is checked; the object ID is passed on exactly as the view returns
            // it.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _SC_ScrapManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 列表数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            SC_ScrapManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 删除单据(存int)
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            SC_ScrapManager.DeleteBill(deleteBills);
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
                case "COPY":
                    Copy();
                    break;
                case "DELETEROW":
                    _View.Remove();
                    break;
                // Unlisted names fall through silently, and OPEN and DELETEROW make no completion
                // call.
                default:
                    break;
            }
        }

        private void New()
        {
            bool success = _SC_ScrapManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", success);
        }

        private void Delete()
        {
            bool success = _SC_ScrapManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        private void Save()
        {
            bool success = _SC_ScrapManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// 复制: the current bill is copied into the view's data set (not stored until SAVE).
        /// </summary>
        private void Copy()
        {
            // Takes the view's data set at the moment of the command, as NEW does, and reports the
            // outcome under the name COPY rather than NEW.
            bool success = _SC_ScrapManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", success);
        }
        #endregion

        #region 执行带参数命令
        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
