/*
 * Joins an editing view to an XFZ_ConsumerComplaintManager. Each instance command reads the view's
 * DataSet or current object ID, lets the manager do the work, and reports NEW, DELETE and SAVE
 * results back through the view. Toolbar strings enter at ExecuteToolStripCommand. The static
 * list-loading and bulk-delete methods call the manager type directly, so list screens can use
 * them without constructing a controller.
 */
using System;
using System.Collections.Generic;

using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Consumer.Logic;                                                 

namespace MELVIMEX.Consumer.View.Control
{
	/// <summary>
	/// Summary description for XFZ_ConsumerComplaintControl.
	/// </summary>
	public class XFZ_ConsumerComplaintControl : IViewControl
	{
		//数据操作类
		private XFZ_ConsumerComplaintManager _XFZ_ConsumerComplaintManager;
		public XFZ_ConsumerComplaintManager XFZ_ConsumerComplaintManager
		{
			// Read-only, because the manager is created once in the constructor and cannot be
			// replaced afterwards.
			get { return _XFZ_ConsumerComplaintManager; }
		}
		private IViewEdit _View;
		public IViewEdit View
		{
			get{return _View;}
			set{_View = value;}
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		public XFZ_ConsumerComplaintControl()
		{
			_XFZ_ConsumerComplaintManager = new XFZ_ConsumerComplaintManager();
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="view"></param>
		public XFZ_ConsumerComplaintControl(IViewEdit view)
		{
			// Both constructors create their own manager; this one also binds the view, so the
			// instance commands can run at once.
			_View = view;
			_XFZ_ConsumerComplaintManager = new XFZ_ConsumerComplaintManager();
		}

		/// <summary>
		/// 加载列表明细
		/// </summary>
		public void LoadData()
		{
			// Throws before the manager is called if the view's DataSet is null, so the load never
			// writes into a missing DataSet.
			if (_View.ObjectDataSet == null) throw new Exception("当前表单的数据源来null值，请设置!");
			_XFZ_ConsumerComplaintManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
		}

        /// <summary>
        /// 加载列表信息
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList,int inCrossCompanyID)
        {
            // Needs no instance: the caller passes the extra condition, the DataSet to fill and
            // the company ID straight to the manager type.
            XFZ_ConsumerComplaintManager.LoadData(addedCon, dsList,inCrossCompanyID);
        }

		/// <summary>
		/// 删除订单
		/// </summary>
		/// <param name="deleteBills"></param>
		public static void DeleteBill(System.Collections.ArrayList deleteBills)
		{
			XFZ_ConsumerComplaintManager.DeleteBill(deleteBills);
		}

		/// <summary>
		/// 工具栏触发
		/// </summary>
		/// <param name="commandName"></param>
		public void ExecuteToolStripCommand(string commandName)
		{
			// Unrecognised command names are silently ignored.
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
				case "DELETEROW": _View.Remove();	break;
			}
		}

		private void New()
		{
			bool ok = _XFZ_ConsumerComplaintManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", ok);
		}

		private void Delete()
		{
			// The manager deletes its current bill, not one chosen by the view, and the result
			// flag is handed to the view as the DELETE outcome.
			bool ok = _XFZ_ConsumerComplaintManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", ok);
		}

		private void Save()
		{
			// SAVE acts on the manager's current bill; the returned flag tells the view whether
			// saving succeeded.
			bool ok = _XFZ_ConsumerComplaintManager.SaveBill();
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
