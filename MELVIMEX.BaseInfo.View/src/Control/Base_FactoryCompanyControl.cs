using System;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using System.Collections;

namespace MELVIMEX.BaseInfo.View.Control
{
	/// <summary>
	/// 厂商档案 数据控制器
	/// 每个表单编辑器都必需包括一个该类的实例，这样设计到确认表单操作具有良好的
	/// 扩展性，比如可以增加一些用户角色的确认。
	/// </summary>
	public class Base_FactoryCompanyControl:IViewControl
	{
		/// <summary>
		/// 厂商档案
		/// </summary>
		private Base_FactoryCompanyManager _Base_FactoryCompanyManager;
		public Base_FactoryCompanyManager Base_FactoryCompanyManager
		{
			get{ return _Base_FactoryCompanyManager; }
		}

		/// <summary>
		/// 表单编辑器
		/// </summary>
		private IViewEdit _View;
		/// <summary>
		/// Must be set before any instance operation when the parameterless constructor was used,
		/// or every call that reads _View throws a NullReferenceException.
		/// </summary>
		public IViewEdit View
		{
			set{_View = value;} 
			get{return _View;}
		}

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// 构造一个数据控制器
		/// </summary>
		public Base_FactoryCompanyControl()
		{
			_Base_FactoryCompanyManager = new Base_FactoryCompanyManager();
		}

		/// <summary>
		/// 构造函数
		/// 构造一个数据控制器
		/// </summary>
		/// <param name="view">表单编辑器</param>
		public Base_FactoryCompanyControl(IViewEdit view)
		{
			_View = view;
			_Base_FactoryCompanyManager = new Base_FactoryCompanyManager();
		}
		#endregion

		#region 数据操作
		/// <summary>
		/// 初始化表单：
		/// 主表没有值，新增一张表单
		/// 否则从数据库中或得当前ID的单据。
		/// </summary>
		public void LoadData()
		{
			// Fails early with a clear message instead of letting the manager fill a null data
			// set.
			if (_View.ObjectDataSet == null)
			{
				throw new Exception("当前表单的数据源来null值，请设置!");
			}
			// The record id comes from the view, so the view must already know which record it is
			// editing.
			_Base_FactoryCompanyManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);

		}

		/// <summary>
		/// 根据条件载入数据
		/// </summary>
		/// <param name="addedCon">附加条件</param>
		/// <param name="dsList">数据集，需要定义表名称</param>
		/// <param name="inCrossCompanyID">不按公司号条件</param>
		public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
		{
			// Resolves to the manager type's static method; the third argument is passed through
			// to the manager unchanged.
			Base_FactoryCompanyManager.LoadData(addedCon, dsList, inCrossCompanyID);

		}

		/// <summary>
		/// 批量删除单据 
		/// </summary>
		/// <param name="deleteBills">要删除的单据集合</param>
		public static void DeleteBill(ArrayList deleteBills)
		{
			// Calls the manager type's static method, independent of any open form.
			Base_FactoryCompanyManager.DeleteBill(deleteBills);
		}
		#endregion

		#region 表单操作时的确认

		/// <summary>
		/// 单据编辑时，具有权限对应界面的Toolbar 点击触发操作
		/// </summary>
		/// <param name="commandName">Toolbar命令名称</param>
		public void ExecuteToolStripCommand(string commandName)
		{
			// Exact, case-sensitive matching; "COPY" and other unlisted names fall through
			// silently without notifying the view.
			switch (commandName)
			{
				case "NEW":
				{
					New();
					break;
				}

				case "OPEN":
				{
					this.LoadData();
					break;
				}

				case "DELETE":
				{
					Delete();
					break;

				}
				case "SAVE":
				{
					Save();
					break;
				}

				case "EXIT":
				{

					Exit();
					break;
				}

				case "PRINTVIEW":
				{
					PrintView();
					break;
				}

				case "PRINT":
				{
					Print();
					break;
				}
				case "REFRESH":
				{
					Refresh();
					break;
				}
				case "DELETEROW":
					// Row removal is handled by the view alone and reports no completion.
					_View.Remove();
				break;
		
			}

		}

		/// <summary>
		/// 新增表单
		/// </summary>
		private void New()
		{
		   bool isCompolete = _Base_FactoryCompanyManager.NewBill(_View.ObjectDataSet); //新增单据
			
			//表单新增完成
			_View.ExecuteToolStripCommandComplete("NEW",isCompolete);
		}

		/// <summary>
		/// 删除当前单据
		/// </summary>
		private void Delete()
		{
			// Acts on the record the manager already holds, so a load or new must come first on
			// this instance.
			bool isCompolete = _Base_FactoryCompanyManager.DeleteCurrentBill();

			//表单删除完成
			_View.ExecuteToolStripCommandComplete("DELETE",isCompolete);
		}


		/// <summary>
		/// 保存当前单据
		/// </summary>
		private void Save()
		{
			// Saves the manager's current state; the view learns the result only through the
			// completion call.
			bool isCompolete = _Base_FactoryCompanyManager.SaveBill();

			//表单保存完成
			_View.ExecuteToolStripCommandComplete("SAVE",isCompolete);
		}


		/// <summary>
		/// 退出单据
		/// </summary>
		private void Exit()
		{

		}

		/// <summary>
		/// 打印预览
		/// </summary>
		private void PrintView()
		{

		}

		/// <summary>
		/// 打印
		/// </summary>
		private void Print()
		{

		}

		/// <summary>
		/// 刷新单据数据
		/// </summary>
		private void Refresh()
		{

		}
		#endregion

		public bool ExecuteCommand(object sender, params object[] prm)
		{
			// Always returns true and ignores both the sender and the parameters.
			return true;
		}
	}
}
