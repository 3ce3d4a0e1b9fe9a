using System;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using System.Collections;

namespace MELVIMEX.BaseInfo.View.Control
{
	/// <summary>
	/// 货品档案表 数据控制器
	/// 每个表单编辑器都必需包括一个该类的实例，这样设计到确认表单操作具有良好的
	/// 扩展性，比如可以增加一些用户角色的确认。
	/// </summary>
	public class Base_GoodsControl:IViewControl
	{
		/// <summary>
		/// 基本档案管理
		/// </summary>
		private Base_GoodsManager _Base_GoodsManager;
		/// <summary>
		/// Exposes this controller's own manager instance; the static LoadData and DeleteBill below
		/// do not go through it.
		/// </summary>
		public Base_GoodsManager Base_GoodsManager
		{
			get{ return _Base_GoodsManager; }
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
		public Base_GoodsControl()
		{
			_Base_GoodsManager = new Base_GoodsManager();
		}

		/// <summary>
		/// 构造函数
		/// 构造一个数据控制器
		/// </summary>
		/// <param name="view">表单编辑器</param>
		public Base_GoodsControl(IViewEdit view)
		{
			_View = view;
			_Base_GoodsManager = new Base_GoodsManager();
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
			// editing when this runs.
			_Base_GoodsManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);

		}

		/// <summary>
		/// 根据条件载入数据
		/// </summary>
		/// <param name="addedCon">附加条件</param>
		/// <param name="dsList">数据集，需要定义表名称</param>
		public static void LoadData(string addedCon, DataSet dsList)
		{
			// In a static method this name resolves to the manager type, so this calls its static
			// LoadData and needs no controller instance.
			Base_GoodsManager.LoadData(addedCon, dsList);

		}

		/// <summary>
		/// 批量删除单据 
		/// </summary>
		/// <param name="deleteBills">要删除的单据集合</param>
		public static void DeleteBill(ArrayList deleteBills)
		{
			// Calls the manager type's static method, so it acts independently of any open form or
			// of the current record.
			Base_GoodsManager.DeleteBill(deleteBills);
		}
		#endregion

		#region 表单操作时的确认

		/// <summary>
		/// 单据编辑时，具有权限对应界面的Toolbar 点击触发操作
		/// </summary>
		/// <param name="commandName">Toolbar命令名称</param>
		public void ExecuteToolStripCommand(string commandName)
		{
			// Command names are matched exactly and case-sensitively; unknown names do nothing and
			// the view gets no completion notice.
			switch (commandName)
			{
				case "NEW":
				{
					New();
					break;
				}

				case "OPEN":
				{
					// OPEN reloads through the same path as initial loading, including the null
					// data set check.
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

				case "COPY":
				{
					Copy();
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
					// Row removal is left entirely to the view and, unlike the other commands,
					// reports no completion.
					_View.Remove();
				break;
		
			}

		}

		/// <summary>
		/// 新增表单
		/// </summary>
		private void New()
		{
		   bool isCompolete = _Base_GoodsManager.NewBill(_View.ObjectDataSet); //新增单据
			
			//表单新增完成
			_View.ExecuteToolStripCommandComplete("NEW",isCompolete);
		}

		/// <summary>
		/// 删除当前单据
		/// </summary>
		private void Delete()
		{
			// Passes no data set, so it acts on whatever record the manager holds from an earlier
			// load or new.
			bool isCompolete = _Base_GoodsManager.DeleteCurrentBill();

			//表单删除完成
			_View.ExecuteToolStripCommandComplete("DELETE",isCompolete);
		}


		/// <summary>
		/// 保存当前单据
		/// </summary>
		private void Save()
		{
			// Saves the manager's current state, which depends on a prior load, new or copy on
			// this same instance.
			bool isCompolete = _Base_GoodsManager.SaveBill();

			//表单保存完成
			_View.ExecuteToolStripCommandComplete("SAVE",isCompolete);
		}


		/// <summary>
		/// 复制当前单据
		/// </summary>
		private void Copy()
		{
			// The outcome goes to the view under the name "COPY" so the form can react the same
			// way as for other commands.
			bool isCompolete =_Base_GoodsManager.CopyBill(_View.ObjectDataSet);
			//表单复制完成
			_View.ExecuteToolStripCommandComplete("COPY",isCompolete); 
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
