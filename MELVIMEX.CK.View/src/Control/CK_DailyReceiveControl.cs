/*
 * Connects an editing view for daily receipt bills to a CK_DailyReceiveManager. Toolbar command
 * names from the view go to the manager, and each result goes back through
 * ExecuteToolStripCommandComplete. The view's ObjectDataSet is the shared data: it is handed to
 * the manager when loading, creating or copying, and read for the header row when detail rows are
 * added. Detail and barcode row changes are forwarded to the manager; any exception is shown in a
 * message box and turned into a false result. Static helpers load the bill list and delete bills
 * without needing an instance.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.Control
{
	/// <summary>
	/// 进销存日收款控件
	/// </summary>
	public class CK_DailyReceiveControl:IViewControl
	{
		//声明"进销存日收款"控制器
		private MELVIMEX.CK.Logic.CK_DailyReceiveManager _CK_DailyReceiveManager;

        /// <summary>
        /// Set either by the one-argument constructor or by the View property. It must be set
        /// before LoadData, ExecuteToolStripCommand or AddCK_DailyReceiveDtl, because each of them
        /// dereferences it.
        /// </summary>
        private IViewEdit _View;
        /// <summary>
        /// 当前调用这对象
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
		/// <summary>
		/// 进销存日收款控制器
		/// </summary>
		public MELVIMEX.CK.Logic.CK_DailyReceiveManager CK_DailyReceiveManager
		{
			get{return _CK_DailyReceiveManager;}
		}
		
		#region 接口IViewControl成员属性属性
		/// <summary>
		/// This constructor leaves View null, so the caller has to assign View before using any
		/// method that reads the view.
		/// </summary>
		public CK_DailyReceiveControl()
		{
			_CK_DailyReceiveManager = new CK_DailyReceiveManager();
		}

        public CK_DailyReceiveControl(IViewEdit view)
        {
            _View = view;
            _CK_DailyReceiveManager = new CK_DailyReceiveManager();
        }
		#endregion

		#region 接口IViewControl的成员方法
		/// <summary>
		/// 载入订单
        /// </summary>
        public void LoadData()
        {
            // Fails early with a message when the view has no dataset. Otherwise the view's
            // current object id and its dataset are passed together to LoadBill.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _CK_DailyReceiveManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);           
        }		
		/// <summary>
		/// 载入单据列表
		/// </summary>
		public static void LoadData(string addedCon,DataSet dsList,int inCrossCompanyID)
		{
			// Forwards the list condition, the target dataset and the company id straight to the
			// manager's static loader. No view or instance state is involved.
			CK_DailyReceiveManager.LoadData(addedCon,dsList,inCrossCompanyID);
		}
		/// <summary>
		/// 删除单据
		/// </summary>
		///<param name="deleteBills">待删除单据的HashTable，key是InBillTypeID,value是要删除的单据ID数组</param>
		public static void DeleteBill(ArrayList deleteBills)
		{
			// The whole list is handed to the manager in one call, and nothing is kept here.
			CK_DailyReceiveManager.DeleteBill(deleteBills);
		}
		/// <summary>
		/// 执行FrmBackView中ToolStrip的命令
		/// </summary>
		/// <param name="commandName">命令名称</param>
		public void ExecuteToolStripCommand(string commandName)
		{
			// Command names not listed are ignored with no callback to the view. OPEN reloads
			// through LoadData, so it throws when the view's dataset is null. DELETEROW is handled
			// by the view itself and never reaches the manager.
			switch (commandName)
			{
				case "NEW"://新建进销存日收款
					New();
                    break;
				case "OPEN"://打开进销存日收款
					this.LoadData();
					break;
				case "DELETE"://删除进销存日收款
					Delete();
					break;
				case "SAVE"://保存进销存日收款
					Save();
					break;
				case "COPY"://复制进销存日收款
					Copy();
					break;
				case "EXIT"://退出进销存日收款
					this.Exit();
					break;
				case "PRINTVIEW"://打印预览进销存日收款
					this.PrintView();
					break;
				case "PRINT"://打印进销存日收款
					this.Print();
					break;
				case "REFRESH"://刷新进销存日收款
					this.Refresh();
					break;
				case "DELETEROW"://删除明细行
					_View.Remove();
					break;
			}
		}

		/// <summary>
		/// 执行CK_DailyReceiveManager的Command方法执行新建进销存日收款业务逻辑
		/// </summary>
		private void New()
		{
			// The view gets back the same command name plus the manager's success flag. New and
			// Copy pass the view's dataset, while Delete and Save take no arguments and work on
			// what the manager already holds.
			bool newRut = _CK_DailyReceiveManager.NewBill(_View.ObjectDataSet);
			_View.ExecuteToolStripCommandComplete("NEW",newRut);
		}

		/// <summary>
		/// 删除进销存日收款
		/// </summary>
		private void Delete()
		{
			// DeleteCurrentBill and SaveBill receive nothing from the view, so they act on the
			// bill the manager last loaded, created or copied.
			bool deleteRut = _CK_DailyReceiveManager.DeleteCurrentBill();
			_View.ExecuteToolStripCommandComplete("DELETE",deleteRut);
		}

		/// <summary>
		/// 保存进销存日收款
		/// </summary>
		private void Save()
		{
			bool saveRut = _CK_DailyReceiveManager.SaveBill();
			_View.ExecuteToolStripCommandComplete("SAVE",saveRut);
		}

		/// <summary>
		/// 复制进销存日收款
		/// </summary>
		private void Copy()
		{
			bool copyRut = _CK_DailyReceiveManager.CopyBill(_View.ObjectDataSet);
			_View.ExecuteToolStripCommandComplete("COPY",copyRut);			
		}

		/// <summary>
		/// 推出进销存日收款
		/// </summary>
		private void Exit()
		{
			
		}

		/// <summary>
		/// 打印预览进销存日收款
		/// </summary>
		private void PrintView()
		{
			
		}

		/// <summary>
		/// 打印进销存日收款
		/// </summary>
		private void Print()
		{
			
		}

		/// <summary>
		/// 刷新进销存日收款
		/// </summary>
		private void Refresh()
		{
		}
		#endregion

		#region "进销存日收款"的子单信息
        /// <summary>
        /// 把一个DataRow增加为一条CK_DailyReceiveDtl记录
        /// </summary>
        /// <param name="drAdd">要增加的行</param>
        /// <returns>成功执行返回true，失败返回false</returns>
		public bool AddCK_DailyReceiveDtl(DataRow drAdd)
		{
			bool rut = false;

			try
			{
				// The header is Rows[0] of CK_DailyReceive, and its two keys are copied into the
				// detail row to tie it to that bill. If the table is missing or empty, the
				// exception is caught, the manager is never called, and false is returned.
				drAdd["InDailyReceiveID"] = _View.ObjectDataSet.Tables["CK_DailyReceive"].Rows[0]["InDailyReceiveID"];
				drAdd["DailyReceiveID"] = _View.ObjectDataSet.Tables["CK_DailyReceive"].Rows[0]["DailyReceiveID"];
				rut = _CK_DailyReceiveManager.AddCK_DailyReceiveDtl(drAdd);
			}
			catch(Exception ex)
			{
				// The full exception text, including the stack trace from ToString, is shown to
				// the user, and the method returns false instead of rethrowing.
				MessageBox.Show(ex.ToString());
			}

			return rut;
		}

        /// <summary>
        /// 修改不为空的CK_DailyReceiveDtl
        /// </summary>
        /// <param name="drModify">修改了的数据行</param>
        /// <returns>成功执行返回true，失败返回false</returns>
		public bool ModifyCK_DailyReceiveDtl(DataRow drModify)
		{
			bool rut = false;

			try
			{
				// Unlike the add path, no header keys are copied here; the row is passed on
				// unchanged.
				rut = _CK_DailyReceiveManager.ModifyCK_DailyReceiveDtl(drModify);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

			return rut;
		}

        /// <summary>
        /// 删除CK_DailyReceiveDtl数据行，以此行的主键值为删除依据
        /// </summary>
        /// <param name="drDelete">要删除的数据行(行的数据可能只包含主键的值)</param>
        /// <returns>成功执行返回true，失败返回false</returns>
		public bool DeleteCK_DailyReceiveDtl(DataRow[] drDelete)
		{
			bool rut = false;

			try
			{
				// The rows may carry only key values. The whole array goes to the manager in a
				// single call.
				rut = _CK_DailyReceiveManager.DeleteCK_DailyReceiveDtl(drDelete);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

			return rut;
		}
		#endregion

		#region "进销存日收款"的条码信息
        /// <summary>
        /// 把一个DataRow增加为一条CK_DailyReceiveBarCode记录
        /// </summary>
        /// <param name="drAdd">要增加的行</param>
        /// <returns>成功执行返回true，失败返回false</returns>
		public bool AddCK_DailyReceiveBarCode(DataRow drAdd)
		{
			bool rut = false;

			try
			{
				// Barcode rows are passed without the header keys being filled in, unlike detail
				// rows.
				rut = _CK_DailyReceiveManager.AddCK_DailyReceiveBarCode(drAdd);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

			return rut;
		}

        /// <summary>
        /// 修改不为空的CK_DailyReceiveBarCode
        /// </summary>
        /// <param name="drModify">修改了的数据行</param>
        /// <returns>成功执行返回true，失败返回false</returns>
		public bool ModifyCK_DailyReceiveBarCode(DataRow drModify)
		{
			bool rut = false;

			try
			{
				rut = _CK_DailyReceiveManager.ModifyCK_DailyReceiveBarCode(drModify);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

			return rut;
		}

        /// <summary>
        /// 删除CK_DailyReceiveBarCode数据行，以此行的主键值为删除依据
        /// </summary>
        /// <param name="drDelete">要删除的数据行(行的数据可能只包含主键的值)</param>
        /// <returns>成功执行返回true，失败返回false</returns>
		public bool DeleteCK_DailyReceiveBarCode(DataRow[] drDelete)
		{
			bool rut = false;

			try
			{
				rut = _CK_DailyReceiveManager.DeleteCK_DailyReceiveBarCode(drDelete);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

			return rut;
		}
        #endregion
        #region 接口IViewControl成员
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // The sender is compared with the enum member's name as a string, so only that exact
            // string runs the multi-user check. Every other sender returns true, and prm is never
            // read.
            if (sender.Equals(EnumIViewControlExecuteCommand.CHECK_IS_MULIT_USER.ToString()))
            {
                return _CK_DailyReceiveManager.IsMulitUserUpdated();
            }
            return true;
        }
        #endregion
    }
	
}
