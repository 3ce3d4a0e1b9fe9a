/*
 * Defines the invoice data object on top of DataObjectBase. The constructor registers the table,
 * keys and SQL in a DataObjectRelation that the base class uses for loading and deleting. NewBill
 * resets a caller's DataSet to a single new invoice row and makes it Record;
 * LoadDataByInObjectIDSql also sets Record, and SaveBill and the parameterless delete then act on
 * Record. Deletion sets Dr to 1 instead of removing rows, and the list deletes add up the per-ID
 * results.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_Invoice : DataObjectBase
    {
        #region Constants or Readonly Fields
        /// <summary>
        /// 实体（表、视图）名
        /// </summary>
        public const string TABLENAME = "Base_Invoice";

        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InInvoiceID";

        /// <summary>
        /// 单据的内码（主对象关系参数）
        /// </summary>
        public const string INObjectID = "InInvoiceID";

        /// <summary>
        /// 单据的外码（单据编号）
        /// </summary>
        public const string ObjectID = "InvoiceID";

        /// <summary>
        /// 根据内码查询单据的数据
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Base_Invoice where InInvoiceID = @InInvoiceID";

        /// <summary>
        /// 根据内码删除单据数据
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_Invoice  set Dr=1   where InInvoiceID = @InInvoiceID";

        #endregion


        #region Constructors
        public Base_Invoice()
        {
            // The base class reads the table name, bill number column, relation parameter, key and
            // both SQL statements from this relation, so these must stay consistent with each
            // other.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = INObjectID;
            dor.PrimaryKey = PRIMARYKEY;
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = dor;
        }
        #endregion

        #region public Methods

        /// <summary>
        /// 获取全部的单据数据
        /// </summary>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新建单据数据
        /// </summary>
        /// <param name="dsBase_Invoice">新建的单据数据</param>
        public bool NewBill(DataSet dsBase_Invoice)
        {
            if (dsBase_Invoice == null)
            {
                return false;
            }
            // Every table in the DataSet is emptied first, so any rows loaded before are discarded
            // before the new bill row is added.
            foreach (DataTable dt in dsBase_Invoice.Tables)
            {
                dt.Rows.Clear();
            }

            // The DataSet must contain a table named Base_Invoice; otherwise the lookup gives null
            // and NewRow throws.
            DataRow drBase_Invoice = dsBase_Invoice.Tables[TABLENAME].NewRow();
            // The internal ID is generated first because the bill number rule on the next line
            // takes it as an input.
            drBase_Invoice[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drBase_Invoice[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drBase_Invoice[INObjectID]);
            drBase_Invoice["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text in the system's configured date format.
            drBase_Invoice["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dsBase_Invoice.Tables[TABLENAME].Rows.Add(drBase_Invoice);
            // The table becomes Record, so SaveBill and DeleteByInObjectID() act on this new row.
            this.Record = dsBase_Invoice.Tables[TABLENAME];
            return true;
        }


        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <returns>保存的记录数</returns>
        public virtual int SaveBill()
        {
            int result = 0;
            // With nothing loaded or created, 0 is returned and no transaction starts.
            if (this.Record == null)
            {
                return 0;
            }
            if (this.Record.Rows == null)
            {
                return 0;
            }

            try
            {
                // Save runs inside a transaction; AcceptChanges comes only after Commit, so the
                // DataSet keeps its pending changes if the commit throws.
                BeginTransaction();
                result = Save();
                Commit();
                this.Record.DataSet.AcceptChanges();
                return result;
            }
            catch (Exception e)
            {
                // Pending edits are discarded before the transaction is rolled back, and the
                // exception is then thrown again to the caller.
                this.Record.DataSet.RejectChanges();
                Rollback();
                throw e;
            }
        }

        #endregion

        #region Protected Methods

        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
            {
                return;
            }
            // Only the Base_Invoice table is filled, with the ID used as the @InInvoiceID
            // parameter.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            this.Record = dsSource.Tables[TABLENAME];
            // Accepting changes makes the freshly loaded rows start with no pending changes.
            dsSource.AcceptChanges();
        }
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;
            DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
            return result;
        }
        public override int DeleteByInObjectID()
        {
            if (this.Record == null)
            {
                return 0;
            }
            if (this.Record.Rows == null)
            {
                return 0;
            }
            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }
            int result = 0;
            // Only the first row's InInvoiceID is used; an empty or missing Record gives 0 without
            // touching the database.
            result = DeleteByInObjectID(DELETE_BY_INBillID, this.Record.Rows[0]["InInvoiceID"].ToInt32());
            return result;
        }
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            if (deleteBill == null)
            {
                return 0;
            }
            int result = 0;

            // Each element is converted with ToInt32 and deleted on its own; the per-ID results
            // are summed, so an empty list gives 0.
            foreach (object iDoID in deleteBill)
            {
                result += DeleteByInObjectID(DELETE_BY_INBillID, iDoID.ToInt32());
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
            foreach (object iDoID in inObjectIDValues)
            {
                result += DeleteByInObjectID(DELETE_BY_INBillID, iDoID.ToInt32());
            }
            return result;
        }
        #endregion
	}	
}
