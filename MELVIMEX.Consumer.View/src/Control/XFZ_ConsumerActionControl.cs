/*
 * Connects an editing view to an XFZ_ConsumerActionManager. The view supplies the DataSet and the
 * current object ID, and the manager loads, creates, deletes and saves bills. The outcome of NEW,
 * DELETE and SAVE goes back to the view through ExecuteToolStripCommandComplete. Toolbar command
 * strings are routed by ExecuteToolStripCommand, while the static methods reach the manager type
 * without needing any view.
 */
using System;
using System.Collections.Generic;

using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Consumer.Logic;                                                 

namespace MELVIMEX.Consumer.View.Control
{
	/// <summary>
	/// Summary description for XFZ_ConsumerActionControl.
	/// </summary>
	public class XFZ_ConsumerActionControl : IViewControl
	{
		//数据操作类
		private XFZ_ConsumerActionManager _XFZ_ConsumerActionManager;
		public XFZ_ConsumerActionManager XFZ_ConsumerActionManager
		{
			get { return _XFZ_ConsumerActionManager; }
		}
		private IViewEdit _View;
		/// <summary>
		/// Settable so that a controller built with the parameterless constructor can be attached
		/// to a view before any instance command runs; every one of them reads _View.
		/// </summary>
		public IViewEdit View
		{
			get{return _View;}
			set{_View = value;}
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		public XFZ_ConsumerActionControl()
		{
			_XFZ_ConsumerActionManager = new XFZ_ConsumerActionManager();
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="view"></param>
		public XFZ_ConsumerActionControl(IViewEdit view)
		{
			_View = view;
			_XFZ_ConsumerActionManager = new XFZ_ConsumerActionManager();
		}

		/// <summary>
		/// 加载列表明细
		/// </summary>
		public void LoadData()
		{
			// Stops with a message when the view has no DataSet bound, so the manager never gets a
			// null target; which bill is loaded depends on the view's CurrentInObjectID.
			if (_View.ObjectDataSet == null) throw new Exception("当前表单的数据源来null值，请设置!");
			_XFZ_ConsumerActionManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
		}

        /// <summary>
        /// 加载列表信息
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList,int inCrossCompanyID)
        {
            XFZ_ConsumerActionManager.LoadData(addedCon, dsList,inCrossCompanyID);
        }

		/// <summary>
		/// 删除订单
		/// </summary>
		/// <param name="deleteBills"></param>
		public static void DeleteBill(System.Collections.ArrayList deleteBills)
		{
			XFZ_ConsumerActionManager.DeleteBill(deleteBills);
		}

		/// <summary>
		/// 工具栏触发
		/// </summary>
		/// <param name="commandName"></param>
		public void ExecuteToolStripCommand(string commandName)
		{
			// Matching is exact and case-sensitive; a name not listed falls through and does
			// nothing.
			switch (commandName)
			{
				case "NEW": New();		break;
				case "OPEN": this.LoadData();	break;
				case "DELETE": Delete();	break;
				case "SAVE": Save();		break;
				case "EXIT" : Exit();		break;
				case "PRINTVIEW" :PrintView();	break;
				case "PRINT": Print();		break;
				case "REFRESH" : Refresh();		break;
				// DELETEROW is handled entirely by the view and is not reported back through
				// ExecuteToolStripCommandComplete.
				case "DELETEROW": _View.Remove();	break;
			}
		}

		private void New()
		{
			// The manager's success flag is passed on unchanged, so the view decides how to react
			// to a failed new bill.
			bool ok = _XFZ_ConsumerActionManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", ok);
		}

		private void Delete()
		{
			bool ok = _XFZ_ConsumerActionManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", ok);
		}

		private void Save()
		{
			bool ok = _XFZ_ConsumerActionManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", ok);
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

		/// <summary>
		/// 执行按钮事件
		/// </summary>
		/// <returns></returns>
		public bool ExecuteCommand(object sender, params object[] prm)
		{
			return true;
		}
	}
}
