/*
 * Connects an edit view to a Right_FT_FunctionManager that is created in either constructor and
 * kept for the control's lifetime. Toolbar command names arriving at ExecuteToolStripCommand are
 * routed to manager calls, and for NEW, DELETE and SAVE the manager's boolean result is passed
 * back to the view through ExecuteToolStripCommandComplete. The view supplies the DataSet and the
 * current object ID that the manager loads into. The static LoadData and DeleteBill work on lists
 * without any instance or view.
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
	public class Right_FT_FunctionControl : MELVIMEX.UI.Win.Common.IViewControl
	{
		private MELVIMEX.SystemSet.Logic.Right_FT_FunctionManager _Right_FT_FunctionManager;

		public MELVIMEX.SystemSet.Logic.Right_FT_FunctionManager Right_FT_FunctionManager
		{
			get
			{
				return this._Right_FT_FunctionManager;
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
		/// Leaves _View null, so View must be assigned before LoadData or ExecuteToolStripCommand,
		/// which both dereference it.
		/// </summary>
		public Right_FT_FunctionControl()
		{
			_Right_FT_FunctionManager = new MELVIMEX.SystemSet.Logic.Right_FT_FunctionManager();
		}

		public Right_FT_FunctionControl(MELVIMEX.UI.Win.Common.IViewEdit view)
		{
			this._View = view;
			_Right_FT_FunctionManager = new MELVIMEX.SystemSet.Logic.Right_FT_FunctionManager();
		}

		#region IViewControl 成员

		/// <summary>
		/// 加载单据(单据编号在View中)
		/// </summary>
		public void LoadData()
		{
			// Reports a missing data source with a message before the manager is called.
			if(_View.ObjectDataSet==null)
			{
				throw new Exception("当前表单的数据源来null值，请设置!");
			}
			_Right_FT_FunctionManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
		}

		/// <summary>
		/// 静态加载单据列表
		/// </summary>
		/// <param name="addedCon"></param>
		/// <param name="dsList"></param>
		public static void LoadData(string addedCon,DataSet dsList)
		{
			MELVIMEX.SystemSet.Logic.Right_FT_FunctionManager.LoadData(addedCon,dsList);
		}

		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		public static void DeleteBill(System.Collections.ArrayList deleteBills)
		{
			MELVIMEX.SystemSet.Logic.Right_FT_FunctionManager.DeleteBill(deleteBills);
		}
		public void ExecuteToolStripCommand(string commandName)
		{
			// Names are matched case-sensitively, and any unlisted name falls to default and is
			// ignored. OPEN reloads through LoadData and, unlike NEW, DELETE and SAVE, sends no
			// completion notice to the view.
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
			// The success flag is handed to the view tagged with the command name.
			bool b = _Right_FT_FunctionManager.NewBill(_View.ObjectDataSet);
			_View.ExecuteToolStripCommandComplete("NEW",b);
		}

		private void Delete()
		{
			bool b = _Right_FT_FunctionManager.DeleteCurrentBill();
			_View.ExecuteToolStripCommandComplete("DELETE",b);
		}

		private void Save()
		{
			bool b = _Right_FT_FunctionManager.SaveBill();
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
