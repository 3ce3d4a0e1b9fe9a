/*
 * Keeps records in the CW_InitialNOPayMoney table on top of DataObjectBase, keyed by InCliSupID
 * with a business code in CliSupID. Each record holds a NoPayTotalMoney total and a PayTotalMoney
 * paid amount. The constructor registers table, key and SQL with the base class. NewBill, CopyBill
 * or LoadDataByInObjectIDSql then put one record into a caller's DataSet and point Record at it,
 * and SaveBill and the parameterless delete act on that Record. GetInitialNOPayMoney works apart
 * from that state: it reads the remaining amount straight from the database by CliSupID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// Description of CW_InitialNOPayMoney.
	/// </summary>
	public class CW_InitialNOPayMoney : DataObjectBase
	{
		#region ----主表 常量-----

		/// <summary>
		/// 创建表名
		/// </summary>
		public const string TABLENAME = "CW_InitialNOPayMoney";

		/// <summary>
		///  表名.主键列名
		/// </summary>
        public const string PRIMARYKEY = "InCliSupID";
		/// <summary>
		/// 主键列名
		/// </summary>
        public const string INObjectID = "InCliSupID";

		/// <summary>
		/// 业务编码列名
		/// </summary>
        public const string ObjectID = "CliSupID";



		/// <summary>
		/// 主表根据 主表.InCliSupID 查询单据
		/// </summary>
        public const string SELECT_BY_INBillID = @"select * from CW_InitialNOPayMoney where InCliSupID = @InCliSupID";

		/// <summary>
		/// 根据 主表.InCliSupID 删除单据
		/// </summary>
        public const string DELETE_BY_INBillID = @"update CW_InitialNOPayMoney  set Dr=1   where InCliSupID = @InCliSupID update Sys_Ratify set Dr=1 where TableName='CW_InitialNOPayMoney' and KeyColumnName='InCliSupID' and KeyColumnValue=@InCliSupID";

		#endregion
		
		public CW_InitialNOPayMoney()
		{
			// RelParam matches the @InCliSupID parameter shared by the select and the
			// two-statement soft-delete SQL.
			DataObjectRelation doRelation = new DataObjectRelation();
			doRelation.TableName = TABLENAME;
			doRelation.BillID = ObjectID;
            doRelation.RelParam = "InCliSupID";
			doRelation.PrimaryKey = PRIMARYKEY;
			doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = doRelation;
		}
		
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
		{

			if(dsSource == null) return;
			// Fills only the main table, then points Record at it.
			LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[]{TABLENAME}, dsSource);
			Record = dsSource.Tables[TABLENAME] ;
			// Marks the loaded rows Unchanged, so Save later writes only edits made after loading.
			dsSource.AcceptChanges();
		}

		/// <summary>
		/// 根据 InCliSupID 主键 删除单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int iR = 0;

			DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

			return iR;
		}

		/// <summary>
		/// 删除当前单据，单据定位必须首先加载  InCliSupID
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
			int iRet;
			 // A null Record or an empty table returns 0, so a record must be loaded or created
			 // before this call.
			 if(Record == null) return 0;
			 if(Record.Rows == null) return 0;
			 if(Record.Rows.Count <=0) return 0;

			iRet = 0;
			//删除主表
			iRet=DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][PRIMARYKEY]));

			return iRet;
		}

		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
		    int iR;
            // A null list returns 0. Otherwise each element is converted with QConvert.ToInt32 and
            // the counts from the base delete are added up.
            if (deleteBill == null) return 0;
			
			iR = 0;
            foreach (object billIDValue in deleteBill)
				iR += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(billIDValue));

			return iR;
		}

		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues == null) return 0;

			int iR = 0;
			// Same per-ID summing as the list overload, with each int boxed to object first.
			foreach(object inObjectIDValue in inObjectIDValues)
				iR+=base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));

			return iR;
		}


		public DataTable GetAllBill()
		{
            return this.GetDataObjects();
		}

		public bool NewBill(DataSet dsCW_InitialNOPayMoney)
		{
            if (dsCW_InitialNOPayMoney == null) return false;

			// Every table in the DataSet is emptied, not only this one. The DataSet must hold a
			// table named CW_InitialNOPayMoney, or the lookup below returns null.
			foreach(DataTable dtTable in dsCW_InitialNOPayMoney.Tables)
            {
                dtTable.Rows.Clear();
			}



            DataRow drNew = dsCW_InitialNOPayMoney.Tables[TABLENAME].NewRow();
			// The key comes first because the business-code rule is given the new key.
			drNew[PRIMARYKEY] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);

			drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew[PRIMARYKEY]);

			drNew["DoBillUser"]=UserInfo.InUserID;

            drNew["InUserID"] = UserInfo.InUserID;
            drNew["InDeptID"] = UserInfo.InDeptID;
            drNew["InComID"] = UserInfo.InCompanyID;
			

			// New records start with RatifyState 1. Both dates are stored as text in
			// SysParameter.DateFormat.
			drNew["RatifyState"] = 1;
            drNew["InitialDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                        drNew["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            
            dsCW_InitialNOPayMoney.Tables[TABLENAME].Rows.Add(drNew);

			// SaveBill needs Record to point at this table to insert the new row.
			Record = dsCW_InitialNOPayMoney.Tables[TABLENAME] ;
			return true;
		}
		/// <summary>
		/// "复制"：以当前单据为样板新建一张期初挂账（新内码、新单号、当前制单人和日期、未审核、未付款）
		/// </summary>
		public bool CopyBill(DataSet dsCW_InitialNOPayMoney)
		{
			if (dsCW_InitialNOPayMoney == null) return false;

			// The copy keeps the original row as a template, because the next line empties the
			// table it is read from. The table must hold at least one row, or Rows[0] throws.
			DataSet dsSource = dsCW_InitialNOPayMoney.Copy();//复制原来的数据备用
			// Unlike NewBill, only this table is cleared; any other tables in the DataSet keep
			// their rows.
			dsCW_InitialNOPayMoney.Tables[TABLENAME].Clear();

			DataRow drNew = dsCW_InitialNOPayMoney.Tables[TABLENAME].NewRow();
			// Every column is copied from the template, including InUserID, InDeptID, InComID and
			// NoPayTotalMoney. Only the fields set after the loop get new values.
			foreach (DataColumn dc in dsCW_InitialNOPayMoney.Tables[TABLENAME].Columns)
			{
				drNew[dc.ColumnName] = dsSource.Tables[TABLENAME].Rows[0][dc.ColumnName];
			}
			// A new key and business code make the copy a separate record instead of a second row
			// for the template's key.
			drNew[PRIMARYKEY] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew[PRIMARYKEY]);
			drNew["DoBillUser"] = UserInfo.InUserID;
			drNew["RatifyState"] = 1;
			// 已付金额由付款累计，新挂账从未付开始（与新增一致）
			if (drNew.Table.Columns.Contains("PayTotalMoney")) drNew["PayTotalMoney"] = System.DBNull.Value;
			drNew["InitialDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
			drNew["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
			dsCW_InitialNOPayMoney.Tables[TABLENAME].Rows.Add(drNew);

			Record = dsCW_InitialNOPayMoney.Tables[TABLENAME];
			// The template copy is no longer needed once the new row has been added.
			dsSource.Dispose();
			return true;
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int iRet =0;
			// Returns 0 when nothing has been loaded or created.
			if(Record == null) return 0;
			if(Record.Rows == null) return 0;

			try
			{
				BeginTransaction();


					#region 主表.

					// The base Save runs inside the open transaction, and its count is returned
					// after the commit.
					iRet = Save();

					#endregion
				Commit();
				// Marks the saved rows Unchanged so the next save does not write them again.
				Record.DataSet.AcceptChanges() ;
				return iRet;

			}
			catch(Exception ex)
			{
				// The DataSet is reset to its last accepted state before the rollback, so a new
				// unsaved row and later edits are discarded before the exception is rethrown.
				Record.DataSet.RejectChanges() ;
				Rollback();
				throw ex;
			}

		}


        #region ---- 查询 ----

        /// <summary>
        /// 查询 - 取初始未付款金额
        /// </summary>
        /// <param name="CliSupID"></param>
        /// <returns></returns>
        public  decimal GetInitialNOPayMoney(string CliSupID)
        {
            // Single quotes are doubled before the value is placed inside the quoted literal, so
            // O'Neil becomes O''Neil.
            string safeCliSupID = CliSupID == null ? null : CliSupID.Replace("'", "''");
            // Rows with Dr=1 are skipped, and a null PayTotalMoney counts as 0. A total of 1000
            // with nothing paid gives 1000; with 300 paid it gives 700.
            string strSql = string.Format(@"select NoPayMoney= NoPayTotalMoney-isNull(PayTotalMoney,0) from CW_InitialNOPayMoney where CliSupID='{0}' and isNull(Dr,0)<>1",safeCliSupID);
            // The single value read back is turned into a decimal by QConvert.ToDecimal.
            return QConvert.ToDecimal(DataAccess.GetObject(strSql));
        }

        #endregion


	}
}
