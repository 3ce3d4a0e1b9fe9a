/*
 * Links an IViewEdit form to a Code_EndowBarCodeManager so that toolbar commands on the form turn
 * into manager calls. ExecuteToolStripCommand takes the command name and sends it to a handler.
 * NEW, DELETE and SAVE call the manager and then report the outcome through the view's
 * ExecuteToolStripCommandComplete. The static LoadData and DeleteBill need no view, and
 * Code_EndowBarCodeCopyDialog uses the static LoadData to fill its list. Each instance owns one
 * manager, and the view has to be set before instance commands run.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace MELVIMEX.BarCodeManager.View.Control
{
    public class Code_EndowBarCodeControl : MELVIMEX.UI.Win.Common.IViewControl
    {
        /// <summary>
        /// Created in each constructor and never replaced; New, Open, Delete and Save all use this
        /// instance, so they share whatever bill it currently holds.
        /// </summary>
        private MELVIMEX.BarCodeManager.Logic.Code_EndowBarCodeManager _Code_EndowBarCodeManager;
        /// <summary>
        /// 单据业务类
        /// </summary>
        public MELVIMEX.BarCodeManager.Logic.Code_EndowBarCodeManager Code_EndowBarCodeManager
        {
            get { return _Code_EndowBarCodeManager; }
        }


        /// <summary>
        /// Left null by the parameterless constructor; assign it through the View property first,
        /// or the instance commands fail when they dereference it.
        /// </summary>
        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        /// <summary>
        /// 单据实现的编辑窗体接口
        /// </summary>
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        //视图控制相关　


        /// <summary>
        /// 初始化视图控制。
        /// </summary>
        public Code_EndowBarCodeControl()
        {
            _Code_EndowBarCodeManager = new MELVIMEX.BarCodeManager.Logic.Code_EndowBarCodeManager();
        }

        /// <summary>
        /// 初始化视图控制器，并指定单据实现的视图接口。
        /// </summary>
        /// <param name="view">视图接口</param>
        public Code_EndowBarCodeControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            this._View = view;
            _Code_EndowBarCodeManager = new MELVIMEX.BarCodeManager.Logic.Code_EndowBarCodeManager();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public void LoadData()
        {
            // Checks the bound data set before the manager is called, so a missing data set shows
            // up as a message here and not deeper in LoadBill.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // The bill to load is chosen by the view's CurrentInObjectID, and it is loaded into
            // the view's own ObjectDataSet.
            _Code_EndowBarCodeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            MELVIMEX.BarCodeManager.Logic.Code_EndowBarCodeManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 单据删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            MELVIMEX.BarCodeManager.Logic.Code_EndowBarCodeManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 窗口工具栏时间响应
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Dispatch compares exact, case-sensitive names; any name not listed reaches default
            // and is dropped silently.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    // OPEN goes through LoadData, so it inherits the null data set check and its
                    // exception.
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
                // Only the view takes part in removing a row; the manager is not told and no
                // completion callback is raised.
                case "DELETEROW":
                    //删除行
                    _View.Remove();
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// 工具栏新建响应
        /// </summary>
        private void New()
        {
            //清空主细信息
            bool isSucess = _Code_EndowBarCodeManager.NewBill(_View.ObjectDataSet);
            // NewBill starts from the view's data set; its success flag is reported under the name
            // NEW.
            _View.ExecuteToolStripCommandComplete("NEW", isSucess);
        }

        /// <summary>
        /// 工具栏删除响应
        /// </summary>
        private void Delete()
        {
            // No bill ID is passed, so this deletes the bill the manager currently holds from an
            // earlier New or Open.
            bool isSucess = _Code_EndowBarCodeManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSucess);
        }

        /// <summary>
        /// 工具栏保存响应
        /// </summary>
        private void Save()
        {
            // Saves the manager's current bill and reports the flag under SAVE, the same name the
            // toolbar dispatched.
            bool isSucess = _Code_EndowBarCodeManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", isSucess);
        }

        /// <summary>
        /// 工具栏退出响应
        /// </summary>
        private void Exit()
        {
        }

        /// <summary>
        /// 工具栏打印预览响应
        /// </summary>
        private void PrintView()
        {
        }

        /// <summary>
        /// 工具栏打印响应
        /// </summary>
        private void Print()
        {
        }


        /// <summary>
        /// 工具栏刷新窗体响应
        /// </summary>
        private void Refresh()
        {
        }

        /// <summary>
        /// 工具栏修改响应
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

    }
}
