/*
 * Stores and cancels product-cancellation bills in the FW_ProductCancel table on top of the
 * DataObjectBase list-data layer. The constructor registers the table, key column and the select
 * and mark-as-void statements with the base. NewBill or LoadDataByInObjectIDSql sets the base's
 * Record table, and SaveBill and the parameterless delete then read it, so one of the first two
 * must run first. Barcode cancellation runs stored procedures through a fresh SqlDataAccess and
 * reads their output parameters, while detail inserts and list queries build SQL text for the
 * base's DataAccess.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using System.Data.SqlClient;
using MELVIMEX.SolveZa;
using System.Collections;

namespace MELVIMEX.AntiCounterfeit.Logic
{
	public class FW_ProductCancel : MELVIMEX.ListData.DataObjectBase
	{
		#region 标准系统定义的对象
		/// <summary>
		/// 基础数据类型，防伪――产品注销。
		/// </summary>
		public const string TABLENAME = "FW_ProductCancel";
		/// <summary>
		/// InCancelID is both the primary key and the parameter name in both SQL statements below,
		/// so renaming the column means changing all of them together.
		/// </summary>
		public const string PRIMARYKEY = "InCancelID";


		///<summary>
		///主单据关键字。
		///</summary >
		public const string INObjectID = "InCancelID";

		///<summary>
		///单据ID。
		///</summary >
		public const string ObjectID = "CancelID";

		/// <summary>
		/// 获取一张单子
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from FW_ProductCancel where InCancelID = @InCancelID";


        /// <summary>
        /// 作废单子
        /// </summary>
        public const string DELETE_BY_INBillID = "update FW_ProductCancel  set Dr=1   where InCancelID = @InCancelID";
		
		#endregion


		#region 自动生成

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public FW_ProductCancel()
		{
			// The relation is filled completely before it is assigned to DORelation, and RelParam
			// must match the @InCancelID name used in the two SQL constants.
			MELVIMEX.ListData.DataObjectRelation relation = new MELVIMEX.ListData.DataObjectRelation();
			relation.TableName = TABLENAME;
			relation.BillID = ObjectID;
			relation.RelParam = "InCancelID";
			relation.PrimaryKey = "InCancelID";
			relation.LoadData_By_RelSql = SELECT_BY_INBillID;
			relation.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = relation;
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// A null data set is ignored silently, leaving Record as it was.
			if (dsSource == null)
			{
				return;
			}
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
			Record = dsSource.Tables[TABLENAME];
			// AcceptChanges marks the freshly loaded rows Unchanged, so the loaded data is not
			// taken as pending edits.
			dsSource.AcceptChanges();
		}

		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
			return result;
		}

		public override int DeleteByInObjectID()
		{
			// Only the first row's InCancelID is used; with no Record or an empty table nothing is
			// sent and 0 is returned.
			if (Record == null)
			{
				return 0;
			}
			if (Record.Rows == null)
			{
				return 0;
			}
			if (Record.Rows.Count <= 0)
			{
				return 0;
			}
			return base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][PRIMARYKEY]));
		}

		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			if (deleteBill == null)
			{
				return 0;
			}
			int result = 0;
			// Each ID gets its own update and the counts returned by the base are summed, e.g. IDs
			// 5 and 9 each reporting 1 give 2; a repeated ID is updated and counted again.
			foreach (object inObjectID in deleteBill)
			{
				result += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectID));
			}
			return result;
		}

		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if (inObjectIDValues == null)
			{
				return 0;
			}
			int result = 0;
			foreach (int inObjectID in inObjectIDValues)
			{
				result += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectID));
			}
			return result;
		}

		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}

		public bool NewBill(DataSet dsFW_ProductCancel)
		{
            if (dsFW_ProductCancel == null)
            {
                return false;
            }
            // Every table in the set is emptied, not just FW_ProductCancel; Rows.Clear removes
            // rows outright instead of marking them deleted, so old rows are not saved as
            // deletions.
            foreach (DataTable table in dsFW_ProductCancel.Tables)
			{
				table.Rows.Clear();
			}
			// The set must hold a table named FW_ProductCancel with DoBillUser and DoBillDate
			// columns; the date is stored as text in SysParameter.DateFormat.
			DataRow drFW_ProductCancel = dsFW_ProductCancel.Tables[TABLENAME].NewRow();
			drFW_ProductCancel["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
			drFW_ProductCancel["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

			dsFW_ProductCancel.Tables[TABLENAME].Rows.Add(drFW_ProductCancel);
			
			Record = dsFW_ProductCancel.Tables[TABLENAME];
            return true;
		}

		public virtual int SaveBill()
		{
			int result = 0;
            if (Record == null)
            {
                return 0;
            }
            if (Record.Rows == null)
            {
                return 0;
            }

            // Save, Commit and AcceptChanges run in that order so rows are marked Unchanged only
            // after the transaction has committed.
            try
            {
                BeginTransaction();
                result = Save();
                Commit();

                    Record.DataSet.AcceptChanges();
                return result;
            }
            catch (Exception err)
            {
                // RejectChanges undoes in-memory edits since the last accept, which also drops a
                // row added by NewBill, before the database transaction is rolled back and the
                // error rethrown.
                Record.DataSet.RejectChanges();
                Rollback();
                throw err;
            }
		}
		#endregion
        private SqlDataAccess _SqlDataAccess = new SqlDataAccess();
        /// <summary>
        /// 条码注销
        /// </summary>
        public string BarCodeStepCancle(int inGoodsID, string startBar, string endBar, string cancleRemark, int doBillUser, out int RecordCount, out string err)
        {
            SqlDataAccess _SqlDataAccess = new SqlDataAccess();
            // Parameters are addressed by position: indexes 0 to 4 are inputs, 5 and 6 are outputs
            // read after the call.
            SqlParameter[] Sqlparams ={
                                   new SqlParameter("@inGoodsID",SqlDbType.Int,4),
                                    new SqlParameter("@startBar",SqlDbType.NVarChar,50),
                                    new SqlParameter("@endBar",SqlDbType.NVarChar,50),
                                  new SqlParameter("@CancelReason",SqlDbType.NVarChar,200),
                                  new SqlParameter("@doBillUser",SqlDbType.Int,4),
                                  new SqlParameter("@RecordCount",SqlDbType.Int),
                                  new SqlParameter("@err",SqlDbType.NVarChar,200)};
            Sqlparams[0].Value = inGoodsID;
            Sqlparams[1].Value = startBar;
            Sqlparams[2].Value = endBar;
            Sqlparams[3].Value = cancleRemark;
            Sqlparams[4].Value = doBillUser;
            Sqlparams[5].Direction = ParameterDirection.Output;
            Sqlparams[6].Direction = ParameterDirection.Output;
            _SqlDataAccess.ExecuteProc("proc_CancelCodeField", Sqlparams);

            RecordCount = Int32.Parse(Sqlparams[5].Value.ToString());
            err = Sqlparams[6].Value.ToString();
            // An err of "0" means success and yields a message with the count, e.g. RecordCount
            // 120 gives text ending in 120个; any other err text is returned as is, and both out
            // values are set either way.
            if (err == "0")
            return "成功注销条码:" + RecordCount.ToString() + "个";
            else
                return err;


                 
        }

        public DataTable GetApllyCancel(string filter)
        {         
             return DataAccess.GetDataTableByProc("Proc_GetApplyOffCount", filter);      
        }

        public int GetProductCancelCount(int inCancelID, out int recordCount)
        {
            recordCount = 0;
            SqlDataAccess _SqlDataAccess = new SqlDataAccess();
            SqlParameter[] Sqlparams ={                                    
                                    new SqlParameter("@inCancelID",SqlDbType.Int,4),
                                  new SqlParameter("@RecordCount",SqlDbType.Int)
                                 };
            Sqlparams[0].Value = inCancelID;
            Sqlparams[1].Direction = ParameterDirection.Output;
            _SqlDataAccess.ExecuteProc("proc_CancelBarCodeByFile", Sqlparams);
            recordCount = Int32.Parse(Sqlparams[1].Value.ToString());
            return recordCount;          
        }

        public int InsertCancleDetail(string cancelType, int inApplyBarCodeID, int inGoodsID, string cancelRemark, int offCount)
        {
            string sSQL = "insert into dbo.FW_ProductCancel(cancelType,inApplyBarCodeID,inGoodsID,CancelReason,OffCount,DoBillDate,DoBillUser)" +
        		  "values ('{0}',{1},{2},'{3}',{4},'{5}',{6}) select @@identity";

            // Text values have single quotes doubled and null becomes empty, while numbers go in
            // unquoted; the trailing select @@identity makes the batch yield the new row's
            // identity for InsertScalar, and the date and user come from the clock and the
            // logged-in user.
            sSQL = string.Format(sSQL,
            (cancelType ?? string.Empty).Replace("'", "''"),
            inApplyBarCodeID,
            inGoodsID,
            (cancelRemark ?? string.Empty).Replace("'", "''"),
            offCount,
            System.DateTime.Now.ToString(SysParameter.DateFormat),
            MELVIMEX.SolveZa.UserInfo.InUserID);

            return DataAccess.InsertScalar(sSQL);
               
        }


        public DataTable GetProductCancelList(string filter)
        {
            // Left joins keep cancellations whose barcode application, goods or user has no match,
            // with nulls in those columns; filter follows the joins, so it must be empty or a
            // WHERE clause, and rows come back in ascending InCancelID order.
            string sSQL = string.Format("SELECT     FW_ProductCancel.InCancelID, FW_ProductCancel.CancelType, Code_ApplyBarCode.ApplyBarCodeID, v_Base_Goods.GoodsID, "
                              + " v_Base_Goods.GoodsName, FW_ProductCancel.OffCount, FW_ProductCancel.CancelReason, v_Base_User.UserName AS DoBillUserName, "
                              + " dbo.FormatDate(FW_ProductCancel.DoBillDate)DoBillDate"
                              + " FROM         FW_ProductCancel "
                              + " Left JOIN Code_ApplyBarCode ON FW_ProductCancel.InApplyBarCodeID = Code_ApplyBarCode.InApplyBarCodeID "
                              + " Left JOIN v_Base_Goods ON FW_ProductCancel.InGoodsID = v_Base_Goods.InGoodsID "
                              + " Left JOIN v_Base_User ON FW_ProductCancel.DoBillUser = v_Base_User.InUserID"
                              + " " + filter + " order by  FW_ProductCancel.InCancelID");
            return DataAccess.GetDataTableBySQL(sSQL);
        }

        
    }
}
