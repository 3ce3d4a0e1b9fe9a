/*
 * Reads and writes rows of the Code_OperationInStorage table, keyed by BarCodeValue. The
 * constructor gives the base data object a relation holding the select and delete statements,
 * which the base load and delete calls receive. Record holds the working DataTable:
 * LoadDataByInObjectIDSql or NewBill fill it, SaveBill saves it in a transaction, and the
 * parameterless delete reads its first row. The other methods send SQL through DataAccess
 * directly. String values put into quoted SQL text first pass through EscapeSql, while
 * GetBarCodeValues passes each code as a parameter.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BarCodeManager.Logic
{
	public class Code_OperationInStorage : MELVIMEX.ListData.DataObjectBase
	{
		public const string TABLENAME = "Code_OperationInStorage";
		public const string PRIMARYKEY = "BarCodeValue";
		public const string INObjectID = "BarCodeValue";
		public const string ObjectID = "BarCodeValue";
		public const string SELECT_BY_INBillID=
			"select * from Code_OperationInStorage where BarCodeValue = @BarCodeValue";

		public const string DELETE_BY_INBillID=
			"delete from Code_OperationInStorage where BarCodeValue = @BarCodeValue";

		/// <summary>
		/// Each instance sets DORelation here, before any other member can run.
		/// </summary>
		public Code_OperationInStorage()
		{
			//持久化设置
			MELVIMEX.ListData.DataObjectRelation dor = new MELVIMEX.ListData.DataObjectRelation();
			dor.TableName = TABLENAME;
			dor.BillID = INObjectID;
			dor.RelParam = "BarCodeValue";
			dor.PrimaryKey = PRIMARYKEY;

			dor.LoadData_By_RelSql = SELECT_BY_INBillID;
			dor.Delete_By_RelSql = DELETE_BY_INBillID;
			this.DORelation = dor;
		}

		/// <summary>
		/// Doubling each quote keeps the value inside its quoted literal, e.g. O'Neil becomes
		/// O''Neil. A null value stays null, and string.Format writes it as empty text.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			// With no DataSet nothing is loaded, and Record keeps whatever it held before.
			if(dsSource == null)
			{
				return;
			}
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,new string[]{TABLENAME},dsSource);
			this.Record = dsSource.Tables[TABLENAME];
			// AcceptChanges leaves the freshly loaded rows with no pending changes.
			dsSource.AcceptChanges();
		}

		#region 删除
		//删除
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int returnValue=0;

			base.DeleteByInObjectID( DELETE_BY_INBillID,inObjectIDValue);
			return returnValue;
		}

		/// <summary>
		/// Only the first row of Record is deleted, by its BarCodeValue. A null Record, null Rows
		/// or an empty table returns 0 without touching the database.
		/// </summary>
		public override int DeleteByInObjectID()
		{
			if(this.Record == null)
			{
				return 0;
			}
			if(this.Record.Rows == null)
			{
				return 0;
			}
			if(Record.Rows.Count <= 0)
			{
				return 0;
			}
			int returnValue = 0;

			returnValue = DelteSingleBarCodeValue(Convert.ToString(Record.Rows[0]["BarCodeValue"]));
			return returnValue;
		}

		/// <summary>
		/// Each item is turned into text and deleted on its own. The result is the sum of the
		/// per-code counts, and a null list returns 0.
		/// </summary>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if(deleteBill == null)
			{
				return 0;
			}
			int returnValue = 0;
			foreach(object o in deleteBill)
			{
				returnValue += DelteSingleBarCodeValue(Convert.ToString(o));
			}

			return returnValue;
		}
		/// <summary>
		/// Each number is used as barcode text, so 42 deletes the row whose BarCodeValue is '42'.
		/// </summary>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues == null)
			{
				return 0;
			}
			int returnValue = 0;
			foreach(object o in inObjectIDValues)
			{
				returnValue += DelteSingleBarCodeValue(Convert.ToString(o));
			}

			return returnValue;
		}
		#endregion
		
		public DataTable GetAllBill()
		{
			
			return GetDataObjects();
		}

		public bool NewBill(DataSet dsCode_OperationInStorage)
		{
			if(dsCode_OperationInStorage == null)
			{
				return false;
			}

			// Every table in the set is emptied, so afterwards the set holds only the row added
			// below.
			foreach(DataTable dt in dsCode_OperationInStorage.Tables)
			{
				//清除表结构
				dt.Rows.Clear();
			}
			DataRow dr = dsCode_OperationInStorage.Tables[TABLENAME].NewRow();
			// The value from the first call is passed into the rule manager, and its result
			// overwrites it as the final BarCodeValue.
			dr["BarCodeValue"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr["BarCodeValue"] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,dr["BarCodeValue"]);
			dr["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
			// The date is stored as text in the format from SysParameter.DateFormat.
			dr["DoBillDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
			

			dsCode_OperationInStorage.Tables[TABLENAME].Rows.Add(dr);
			// Record now points at this table, so a following SaveBill writes the new row.
			this.Record = dsCode_OperationInStorage.Tables[TABLENAME];
			return true;
		}

		/// <summary>
		/// Returns 0 when there is no Record. On success it commits and then accepts the changes in
		/// memory. On failure it rejects the in-memory changes, rolls back and rethrows.
		/// </summary>
		public virtual int SaveBill()
		{
			int returnValue = 0;
			if(Record == null)
			{
				return 0;
			}
			if(Record.Rows == null)
			{
				return 0;
			}
			try
			{
				base.BeginTransaction();
				returnValue = base.Save();
				base.Commit();
				this.Record.DataSet.AcceptChanges();
				return returnValue;
			}
			catch(Exception ex)
			{
				this.Record.DataSet.RejectChanges();
				base.Rollback();
				throw ex;
			}
		}

		public DataTable GetAllBarCodeValue()
		{
			string strSql = @"select BarCodeValue from Code_OperationInStorage";
			return this.DataAccess.GetDataTableBySQL(strSql);
		}

		//得到当前表的数据
		// The view name goes in bracketed, part by part; each code of the list ('code1','code2', a
		// quote inside a code doubled) goes in as a parameter.
		public DataTable GetBarCodeValues(string view,string barCodeValues)
		{
			// Only an empty view name is turned away here, because a null name does not equal "".
			if( view == "")
				return null;
			else
			{
				// A quoted item or a bare token is one code, and commas and spaces separate them.
				// For example, 'a','b''c',d gives a, b'c and d, sent as @BarCodeValue0 to
				// @BarCodeValue2.
				MatchCollection codes = Regex.Matches(barCodeValues, @"'((?:[^']|'')*)'|[^,'\s]+");
				DbParameter[] parameters = new DbParameter[codes.Count];
				string[] names = new string[codes.Count];
				for (int i = 0; i < codes.Count; i++)
				{
					names[i] = "@BarCodeValue" + i;
					string code = codes[i].Groups[1].Success ? codes[i].Groups[1].Value.Replace("''", "'") : codes[i].Value;
					parameters[i] = this.DataAccess.CreateParam(names[i], code, ParameterDirection.Input, DbType.String);
				}
				// The view name is bracketed part by part: dbo.v_X becomes [dbo].[v_X], and a ]
				// inside the name is doubled.
				string strSql = string.Format(@"select * from [{0}] where BarCodeValue in ({1})",view.Replace("]", "]]").Replace(".", "].["),string.Join(",", names));
				return this.DataAccess.GetDataTableBySQL(strSql, parameters);
			}
		}

		public int UpdateBarCodeStore(string relBarCodeValue,string barCodeValue, int inPackagingID)
		{
			if(barCodeValue == "")
				return 0;
			// inPackagingID goes into the text as a plain number, and both barcode strings are
			// escaped and quoted.
			string updateSQL = string.Format(@"update dbo.Code_OperationInStorage set RelBarCodeValue = '{0}',InPackagingID={2} where BarCodeValue='{1}'",EscapeSql(relBarCodeValue),EscapeSql(barCodeValue), inPackagingID);
			return this.DataAccess.Update(updateSQL);
		}

		public int UpdateBarCodeStore(string relBarCodeValue,string barCodeValue)
		{
			if(barCodeValue == "")
				return 0;
			string updateSQL = string.Format(@"update dbo.Code_OperationInStorage set RelBarCodeValue = '{0}' where BarCodeValue='{1}'",EscapeSql(relBarCodeValue),EscapeSql(barCodeValue));
			return this.DataAccess.Update(updateSQL);
		}

		public int UpdateBarCodeLayer(string barCodeValue, int layer)
		{
			if(barCodeValue == "")
				return 0;
			// layer is written as a plain number, e.g. 3 gives Layer=3.
			string updateSQL = string.Format(@"update Code_OperationInStorage set Layer={0} where BarCodeValue='{1}'",layer,EscapeSql(barCodeValue));
			return this.DataAccess.Update(updateSQL);
		}

		public DataTable GetBarCodeValueInfo(string strApply)
		{
			string strSql=string.Format(
				@"SELECT     Code_OperationInStorage.BarCodeValue, v_Base_Goods.GoodsID, v_Base_Goods.GoodsName, 
						v_Base_Goods.Spec, v_Base_Goods.Model, v_Base_GoodsType.GoodsTypeName 
				FROM         Code_OperationInStorage left JOIN Code_ApplyBarCode ON Code_OperationInStorage.InApplyBarCodeID = Code_ApplyBarCode.InApplyBarCodeID
						left JOIN v_Base_Goods ON Code_ApplyBarCode.InGoodsID = v_Base_Goods.InGoodsID left JOIN v_Base_GoodsType ON v_Base_Goods.InGoodsTypeID = v_Base_GoodsType.InGoodsTypeID 
				where  Code_ApplyBarCode.InApplyBarCodeID in ({0})",strApply);
			return this.DataAccess.GetDataTableBySQL(strSql);
		}

		public bool GetStorageCountByInApplyID(int inApplyID)
		{
			string strSqljudge= string.Format(@"select count(*) from Code_OperationInStorage where InApplyBarCodeID={0} and (inWareHouseID!=NUll or inWareHouseID!=0 )",inApplyID);
			object o =  this.DataAccess.GetObject(strSqljudge);
			// The answer is true only when the count comes back as 0.
			if( MELVIMEX.SolveZa.QConvert.ToInt32(o) == 0 )			//能删除的时候
				return true;
			else			//不能删除的时候
				return false;
		}

		public int DeleteBarCodeValue(int inApplyBarCodeID)
		{
			string strDelSql=string.Format(@"delete from Code_OperationInStorage where inApplyBarCodeID = {0}",inApplyBarCodeID);
			// The result of ExecuteSql is converted to an int through QConvert.
			return MELVIMEX.SolveZa.QConvert.ToInt32(this.DataAccess.ExecuteSql(strDelSql));
		}

		public int DelteSingleBarCodeValue(string barCodeValue)
		{
			string strDelSql=string.Format(@"delete from Code_OperationInStorage where barCodeValue = '{0}'",EscapeSql(barCodeValue));
			return MELVIMEX.SolveZa.QConvert.ToInt32(this.DataAccess.ExecuteSql(strDelSql));
		}

		public int GetBarcodeWarehouse(string barCodeValue)
		{
			// The union reads both the in-storage and the out-storage table. Duplicate warehouse
			// values collapse into one row, so a code found in both with the same warehouse gives
			// a single value.
			string strSql=string.Format(@"select InWareHouseID from Code_OperationInStorage where barCodeValue = '{0}' union select InWareHouseID from Code_OperationOutStorage where barCodeValue = '{0}' ",EscapeSql(barCodeValue));
			return MELVIMEX.SolveZa.QConvert.ToInt32(DataAccess.GetObject(strSql));
		}

		public int GetInGoodsID(string barCodeValue)
		{
			string strSql=string.Format(@"select inGoodsID from Code_OperationInStorage where barCodeValue = '{0}' ",EscapeSql(barCodeValue));
			return MELVIMEX.SolveZa.QConvert.ToInt32(DataAccess.GetObject(strSql));
		}

		public int GetLayer(string barCodeValue)
		{
			string strSql=string.Format(@"select Layer from Code_OperationInStorage where barCodeValue = '{0}' ",EscapeSql(barCodeValue));
			return MELVIMEX.SolveZa.QConvert.ToInt32(DataAccess.GetObject(strSql));
		}

		public object GetQuantity(string barCodeValue)
		{
			// Quantity is looked up in both tables, and the value from DataAccess is returned
			// unconverted.
			string strSql=string.Format(@"select quantity from Code_OperationInStorage where barCodeValue = '{0}'
										union   select quantity from Code_OperationOutStorage where barCodeValue = '{0}'",EscapeSql(barCodeValue));
			return DataAccess.GetObject(strSql);
		}

		public object GetBarCodeCount(string barCodeValue)
		{
			// The count is returned as the raw object from DataAccess, so the caller must convert
			// it.
			string strSql=string.Format(@"select count(*) from Code_OperationInStorage where barCodeValue = '{0}' ",EscapeSql(barCodeValue));
			return DataAccess.GetObject(strSql);
		}
	}
}
