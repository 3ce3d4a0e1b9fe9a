/*
 * Connects an edit view to the repair-application manager. Toolbar command names from the view are
 * routed to manager calls, and for NEW, DELETE and SAVE the result is passed back through
 * ExecuteToolStripCommandComplete. Each constructor creates its own manager, and the view comes
 * from the constructor or the View property. The static LoadData and DeleteBill pass their
 * arguments straight to the manager's static methods without needing an instance.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.Service.Logic;

namespace MELVIMEX.Service.View.Control
{
	/// <summary>
	/// Service_RepairApplyControl
	/// </summary>
	public class Service_RepairApplyControl : IViewControl
	{

		#region ===============  []  ===============
		// 控制对象
		private MELVIMEX.Service.Logic.Service_RepairApplyManager _Service_RepairApplyManager=null;

		// 界面视图
		private IViewEdit _View=null;

		#endregion

		#region ===============  []属性  ===============

		// 控制对象
		public MELVIMEX.Service.Logic.Service_RepairApplyManager Service_RepairApplyManager 
		{
			get 
			{
				// Both constructors set this field, so it is not null after construction.
				return _Service_RepairApplyManager;
			}
		}

		// 界面视图
		public IViewEdit View 
		{
			set 
			{
				_View=value;
			}
			get 
			{
				return _View;
			}
		}

		#endregion
 
		/// <summary>
		/// This constructor leaves _View null, so View must be set before LoadData or any toolbar
		/// command runs, or the first _View access throws.
		/// </summary>
		public Service_RepairApplyControl()
		{			
			// 初始化控制对象
			_Service_RepairApplyManager=new MELVIMEX.Service.Logic.Service_RepairApplyManager();
		}

		public Service_RepairApplyControl(IViewEdit view)
		{
			// 设置界面视图
			_View=view;
			
			// 初始化控制对象
			_Service_RepairApplyManager=new MELVIMEX.Service.Logic.Service_RepairApplyManager();
		}

		#region ===============  []数据操作  =============== 

		// 数据装载
		public void LoadData()
		{
			if(_View.ObjectDataSet == null)
			{
				throw new Exception("当前表单的数据源来null值，请设置!");
			}
			
			// The manager fills the view's own DataSet, keyed by the view's current object ID.
			_Service_RepairApplyManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
		}

		// 加载数据
		public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
		{
			MELVIMEX.Service.Logic.Service_RepairApplyManager.LoadData(addedCon,dsList, inCrossCompanyID);
		}

		// 删除
		public static void DeleteBill(ArrayList deleteBills)
		{
			MELVIMEX.Service.Logic.Service_RepairApplyManager.DeleteBill(deleteBills);
		}

		#endregion

		#region ===============  [IViewControl接口方法]  =============== 

		// 执行工具栏命令
		public void ExecuteToolStripCommand(string commandName) 
		{
		
			// Unrecognised command names match no case and do nothing, and no completion callback
			// is sent. OPEN also sends no completion callback.
			switch(commandName)
			{
				// 新增
				case "NEW":
					New();
					break;
				// 打开
				case "OPEN":
					LoadData();
					break;
				//删除
				case "DELETE":
					Delete();
					break;
				//保存
				case "SAVE":
					Save();
					break;
				//退出
				case "EXIT":
					Exit();
					break;
				//打印预览
				case "PRINTVIEW":
					PrintView();
					break;
				//打印
				case "PRINT":
					Print();
					break;
				//刷新
				case "REFRESH":
					Refresh();
					break;
				case "DELETEROW":
					// The view removes the row itself and the manager is not called.
					_View.Remove();
					break;

			}
		} 

		#endregion 

		#region ===============  [工具栏命令处理]  =============== 

		// 新增
		private void  New()  
		{     
			//新增数据
			bool success= this.Service_RepairApplyManager.NewBill(_View.ObjectDataSet);

			// 加载结果
			_View.ExecuteToolStripCommandComplete("NEW",success);
		}

		// 删除
		private void  Delete()  
		{		
			//删除数据
			bool success= this.Service_RepairApplyManager.DeleteCurrentBill();

			// 加载结果
			_View.ExecuteToolStripCommandComplete("DELETE",success);
		}
 
		// 保存
		private void Save()   
		{          			
			//保存数据
			bool success=this._Service_RepairApplyManager.SaveBill();

			// 保存结果
			_View.ExecuteToolStripCommandComplete("SAVE",success);
		}

		// 退出
		private void Exit()    
		{        
		}

		// 打印预览
		private void PrintView()     
		{                       
		}

		// 打印
		private void Print()     
		{             
		}

		// 刷新
		private void Refresh()  
		{		
		}

		#endregion
		
		#region ===============  [IViewControl接口方法]  ===============  

		// 执行命令
		public bool ExecuteCommand(object sender, params object[] prm) 
		{ 
			// The result is true for any sender and arguments.
			return true;
		}

		#endregion
	}
}
