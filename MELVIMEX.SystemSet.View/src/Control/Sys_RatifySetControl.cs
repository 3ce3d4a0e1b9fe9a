/*
 * Binds an edit view to a Sys_RatifySetManager created in either constructor.
 * ExecuteToolStripCommand maps toolbar command names to manager calls, and NEW, DELETE and SAVE
 * report the manager's boolean outcome back through the view's ExecuteToolStripCommandComplete.
 * Loading reads the target ID and DataSet from the view, so the view must be set and must hold a
 * DataSet first. The static LoadData and DeleteBill forward list loads and batch deletes straight
 * to the manager's static methods with no view involved.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using System.Collections.Generic;


namespace MELVIMEX.SystemSet.View.Control
{
	public class Sys_RatifySetControl : MELVIMEX.UI.Win.Common.IViewControl
	{
		private MELVIMEX.SystemSet.Logic.Sys_RatifySetManager _Sys_RatifySetManager;

		public MELVIMEX.SystemSet.Logic.Sys_RatifySetManager Sys_RatifySetManager
		{
			get
			{
				return this._Sys_RatifySetManager;
			}
		}

		private MELVIMEX.UI.Win.Common.IViewEdit _View;

		/// <summary>
		/// 程序相关View
		/// </summary>
		public MELVIMEX.UI.Win.Common.IViewEdit View
		{
			set{_View=value;}
			get{return _View;}
		}

		/// <summary>
		/// With this constructor _View stays null until the View setter runs, and the instance
		/// commands dereference it.
		/// </summary>
		public Sys_RatifySetControl()
		{
			_Sys_RatifySetManager = new MELVIMEX.SystemSet.Logic.Sys_RatifySetManager();
		}

		public Sys_RatifySetControl(MELVIMEX.UI.Win.Common.IViewEdit view)
		{
			this._View = view;
			_Sys_RatifySetManager = new MELVIMEX.SystemSet.Logic.Sys_RatifySetManager();
		}

		#region IViewControl 成员

		/// <summary>
		/// 加载单据(单据编号在View中)
		/// </summary>
		public void LoadData()
		{
			if(_View.ObjectDataSet==null)
			{
				throw new Exception("当前表单的数据源来null值，请设置!");
			}
			// CurrentInObjectID picks the ID whose data is loaded into the view's own DataSet.
			_Sys_RatifySetManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
		}

		/// <summary>
		/// 静态加载单据列表
		/// </summary>
		/// <param name="addedCon"></param>
		/// <param name="dsList"></param>
		public static void LoadData(string addedCon,DataSet dsList)
		{
			MELVIMEX.SystemSet.Logic.Sys_RatifySetManager.LoadData(addedCon,dsList);
		}

		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		public static void DeleteBill(System.Collections.ArrayList deleteBills)
		{
			MELVIMEX.SystemSet.Logic.Sys_RatifySetManager.DeleteBill(deleteBills);
		}
		public void ExecuteToolStripCommand(string commandName)
		{
			// Unrecognised or differently cased names do nothing. DELETEROW goes straight to the
			// view's Remove without involving the manager.
			switch(commandName)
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
				default:
					break;
			}

		}
		private void New()
		{
			bool b = _Sys_RatifySetManager.NewBill(_View.ObjectDataSet);
			_View.ExecuteToolStripCommandComplete("NEW",b);
		}

		private void Delete()
		{
			bool b = _Sys_RatifySetManager.DeleteCurrentBill();
			_View.ExecuteToolStripCommandComplete("DELETE",b);
		}

		private void Save()
		{
			// Reports the save result to the view under the SAVE name, so the view can match the
			// outcome to the command.
			bool b = _Sys_RatifySetManager.SaveBill();
			_View.ExecuteToolStripCommandComplete("SAVE",b);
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

		public bool ExecuteCommand(object sender,params object[] prm)
		{
			return true;
		}
	}
}
