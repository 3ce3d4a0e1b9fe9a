/*
 * Ties an edit view to a single SC_WorkShopManager, translating toolbar command names into manager
 * calls and reporting the success flag of NEW, DELETE and SAVE back to the view. The view owns the
 * data set and supplies the current object ID. SaveBill and DeleteCurrentBill take no arguments,
 * so they rely on the same manager instance that loaded or created the bill. The static LoadData
 * and DeleteBill reach the manager type directly to fill a list and to delete several bills.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;


namespace MELVIMEX.PMS.View.Control 
{
	/// <summary>
	/// 车间 的摘要说明。
	/// </summary>
	public class SC_WorkShopControl: IViewControl 
	{
		#region 构造方法,字段与属性


		private SC_WorkShopManager _SC_WorkShopManager;
		public SC_WorkShopManager SC_WorkShopManager
		{
			get
			{
				return _SC_WorkShopManager;
			}
		}		

		private IViewEdit _View;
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
	/// Without a view, _View stays null until View is set, and every command that reports
	/// completion dereferences it.
	/// </summary>
	public SC_WorkShopControl()
	{
		_SC_WorkShopManager = new SC_WorkShopManager();	
	}  

	public SC_WorkShopControl(IViewEdit view)
	{
		_View = view;
		_SC_WorkShopManager = new SC_WorkShopManager();	
	} 

	#endregion 


		#region 从界面加载数据
		/// <summary>
		/// 从界面加载数据
		/// </summary>
		public void LoadData()
		{		
			// This guards LoadBill against a view whose data source was never set.
			if(_View.ObjectDataSet==null)
			{
				throw new Exception("当前表单的数据源来null值，请设置!");
			}
			_SC_WorkShopManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
		}
		public static void LoadData(string addedCon,DataSet dsList)
		{		
			// In this static context the name binds to the SC_WorkShopManager type, not the
			// property, so no instance is needed.
			SC_WorkShopManager.LoadData(addedCon,dsList);
		}
		public static void DeleteBill(ArrayList deleteBills)
		{		
			SC_WorkShopManager.DeleteBill(deleteBills);
		}

		#endregion 从界面加载数据

		#region 执行工具栏命令（注意与实体处理命令和环境相联系）
		public void ExecuteToolStripCommand(string commandName)
		{
			// Names are compared exactly, so a different casing or an unknown command is silently
			// ignored by default.
			switch(commandName)
			{
				case "NEW":
					New();
					break;
				case "OPEN":
					this.LoadData();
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
				{
					// DELETEROW is handled entirely by the view and gives no completion callback.
					_View.Remove();
					break;

				}
				default:
					break;
			}
		}
		private void New()
		{	
			bool isOK = _SC_WorkShopManager.NewBill(_View.ObjectDataSet);
			_View.ExecuteToolStripCommandComplete("NEW",isOK);
		}

		private void Delete()
		{		
			bool isOK = _SC_WorkShopManager.DeleteCurrentBill();
			_View.ExecuteToolStripCommandComplete("DELETE",isOK);

		}

		private void Save()
		{		
			// The save result goes back under the "SAVE" key, which lets the view tell it apart
			// from NEW and DELETE outcomes.
			bool isOK =  _SC_WorkShopManager.SaveBill();;
			_View.ExecuteToolStripCommandComplete("SAVE",isOK);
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

		#endregion 执行工具栏命令（注意与实体处理命令和环境相联系）
		#region 执行带参数命令（注意与实体处理命令相联系）
		public bool ExecuteCommand(object sender,params object[] prm)
		{
			return true;
		}

		#endregion 执行带参数命令
	}
}//namespace
