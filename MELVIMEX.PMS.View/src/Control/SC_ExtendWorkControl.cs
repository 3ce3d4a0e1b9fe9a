/*
 * Connects an edit view to one SC_ExtendWorkManager. Toolbar command names reach
 * ExecuteToolStripCommand and become manager calls, and the success flag of NEW, DELETE and SAVE
 * goes back to the view through ExecuteToolStripCommandComplete under the same command name. The
 * view provides the data set and the current object ID. SaveBill and DeleteCurrentBill take no
 * arguments, so they act on whatever this manager instance loaded or created earlier. The static
 * LoadData and DeleteBill forward list loading and bulk deletion to the manager type without
 * needing an instance.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;


namespace MELVIMEX.PMS.View.Control 
{
	/// <summary>
	/// 工时登记(改) 的摘要说明。
	/// </summary>
	public class SC_ExtendWorkControl: IViewControl 
	{
		#region 构造方法,字段与属性


		private SC_ExtendWorkManager _SC_ExtendWorkManager;
		public SC_ExtendWorkManager SC_ExtendWorkManager
		{
			get
			{
				return _SC_ExtendWorkManager;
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
	/// This leaves _View null, so View must be assigned before LoadData or any command that touches
	/// the view.
	/// </summary>
	public SC_ExtendWorkControl()
	{
		_SC_ExtendWorkManager = new SC_ExtendWorkManager();	
	}  

	public SC_ExtendWorkControl(IViewEdit view)
	{
		_View = view;
		_SC_ExtendWorkManager = new SC_ExtendWorkManager();	
	} 

	#endregion 


		#region 从界面加载数据
		/// <summary>
		/// 从界面加载数据
		/// </summary>
		public void LoadData()
		{		
			// This fails early with a readable message instead of handing a null data set to
			// LoadBill.
			if(_View.ObjectDataSet==null)
			{
				throw new Exception("当前表单的数据源来null值，请设置!");
			}
			_SC_ExtendWorkManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
		}
		public static void LoadData(string addedCon,DataSet dsList,int inCrossCompanyID)
		{		
			// Inside a static method this name resolves to the manager type, not the instance
			// property, so it calls the type's static LoadData and passes the company ID through
			// unchanged.
			SC_ExtendWorkManager.LoadData(addedCon,dsList,inCrossCompanyID);
		}
		public static void DeleteBill(ArrayList deleteBills)
		{		
			SC_ExtendWorkManager.DeleteBill(deleteBills);
		}

		#endregion 从界面加载数据

		#region 执行工具栏命令（注意与实体处理命令和环境相联系）
		public void ExecuteToolStripCommand(string commandName)
		{
			// Matching is exact and case-sensitive, and any unrecognized name falls to default and
			// does nothing.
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
					// The row is removed in the view alone, and no completion flag is reported
					// back.
					_View.Remove();
					break;

				}
				default:
					break;
			}
		}
		private void New()
		{	
			// The flag from NewBill is forwarded unchanged, so the view decides how to react to
			// success or failure.
			bool isOK = _SC_ExtendWorkManager.NewBill(_View.ObjectDataSet);
			_View.ExecuteToolStripCommandComplete("NEW",isOK);
		}

		private void Delete()
		{		
			bool isOK = _SC_ExtendWorkManager.DeleteCurrentBill();
			_View.ExecuteToolStripCommandComplete("DELETE",isOK);

		}

		private void Save()
		{		
			bool isOK =  _SC_ExtendWorkManager.SaveBill();;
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
