/*
 * Saves Base_EANCode rows through DataObjectBase's Save. NewBill leaves the DataSet untouched and
 * returns true, and nothing in this class assigns Record, which SaveBill reads.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// 厂商EAN编码设置
    /// </summary>
    public class Base_EANCode : DataObjectBase
    {
		/// <summary>
		/// 获取全部单据
		/// </summary>
		/// <returns>全部单据</returns>	
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}
		/// <summary>
		/// 新增单据事件处理
		/// </summary>
		/// <returns>单据是否新增成功</returns>	
		public bool NewBill(DataSet dsBase_EANCode)
		{
			return true;
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>单据是否保存成功</returns>
		public virtual int SaveBill()
		{
			int iRowsAffected=0;
            
			try
			{
			    BeginTransaction();
				iRowsAffected = Save();
				Commit();
                Record.DataSet.AcceptChanges();
				return iRowsAffected;
			}
			catch(Exception oe)
			{
                // On failure the DataSet reverts to its last accepted state before the rollback,
                // and the exception is rethrown.
                Record.DataSet.RejectChanges();
				Rollback();
				throw oe;
			}
		}
    }
}
