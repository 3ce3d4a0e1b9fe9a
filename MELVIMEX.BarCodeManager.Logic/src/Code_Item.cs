/*
 * Maps Code_Item as a header table with Code_ItemDtl rows as its details, keyed by InItemID and
 * numbered by ItemID. Loading fills both tables from one two-statement query and points Record and
 * the detail object's Record at them. SaveBill writes the header, gives new detail rows a SysNo
 * and the header's InItemID, then writes the details, all in one transaction. A detail object must
 * be registered in LowerLever under "Code_ItemDtl" before loading or saving. Deletes are soft,
 * setting Dr=1 on the detail rows and then on the header.
 */
using System;
using MELVIMEX.ListData;
using System.Collections;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BarCodeManager.Logic
{
	/// <summary>
	/// Code_Item 
	/// </summary>
	public class Code_Item:DataObjectBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "Code_Item";
        /// <summary>
        /// 表主键
        /// </summary>
        public const string PRIMARYKEY = "InItemID";
		/// <summary>
		/// 话本INID
		/// </summary>
		public const string INObjectID = "InItemID";
		/// <summary>
		/// 插入数据用话本编号
		/// </summary>
		public const string ObjectID = "ItemID";
		#region SQL区

        /// <summary>
        /// 按INID装入单据SQL
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Code_Item where InItemID = @InItemID";

		/// <summary>
		/// 按INID删除单据SQL
		/// </summary>
		public const string DELETE_BY_INBillID = "update Code_Item  set Dr=1  where InItemID = @InItemID";
		#endregion
        #region ui调用方法集
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }
        public bool NewBill(DataSet dsCode_Item)
        {
            // Clears the rows of every table in the DataSet, detail table included, so a new bill
            // starts with no entries.
            foreach (DataTable dt in dsCode_Item.Tables)
            {
                dt.Rows.Clear();
            }
            DataRow dr = dsCode_Item.Tables[TABLENAME].NewRow();
            // InItemID must be set before ItemID, because the bill number is generated from it.
            dr["InItemID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InItemID"]);
            dr["DoBillUser"] = UserInfo.InUserID;
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsCode_Item.Tables[TABLENAME].Rows.Add(dr);
            Record = dsCode_Item.Tables[TABLENAME];
            return true;
        }
        public virtual int SaveBill()
        {
            int result = 0;
            try
            {
                BeginTransaction();
                result = Save();
                // NewBill sets only the header Record; when no detail table is attached yet, it is
                // taken from the same DataSet's Code_ItemDtl table, which that DataSet must
                // therefore contain.
                if (LowerLever["Code_ItemDtl"].Record == null)
                {
                    LowerLever["Code_ItemDtl"].Record = Record.DataSet.Tables["Code_ItemDtl"];
                }
                // The fix-up loop runs only when at least one detail row is Added; a save with
                // only edits or deletes skips it.
                if (LowerLever["Code_ItemDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow drInstance in LowerLever["Code_ItemDtl"].Record.Rows)
                    {
                        // Added rows with SysNo 0 get a fresh number from GetBillSysNoValue, and
                        // rows already numbered keep theirs. Because of the && short-circuit,
                        // SysNo is read only from Added rows.
                        if (drInstance.RowState == DataRowState.Added && QConvert.ToInt32(drInstance["SysNo"]).Equals(0))
                        {
                            drInstance["SysNo"] = GetBillSysNoValue("Code_ItemDtl");
                        }
                        // Deleted rows are skipped, because ADO.NET throws when a deleted row's
                        // current values are written.
                        if (drInstance.RowState == DataRowState.Deleted)
                            continue;
                        // Every remaining detail row is stamped with the header's InItemID from
                        // Record row 0, so entries of a new bill point at the header's generated
                        // ID.
                        drInstance["InItemID"] = Record.Rows[0]["InItemID"];
                    }
                }
                // The details are saved after the header in the same transaction; Commit and then
                // AcceptChanges run only after both saves succeed.
                Save(LowerLever["Code_ItemDtl"].Record);
                Commit();
                Record.DataSet.AcceptChanges();
                return result;
            }
            catch (Exception e)
            {
                // On failure only the database transaction is undone: the DataSet keeps its
                // pending changes and any SysNo and InItemID values assigned above.
                Rollback();
                throw e;
            }
        }
        #endregion
		#region 属性设置
        /// <summary>
        /// 属性设定
        /// </summary>
        public Code_Item()
        {
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = INObjectID;
            dor.PrimaryKey = PRIMARYKEY;
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = dor;

        }
        #endregion
        #region datahandler方法重载实现区

        /// <summary>
        /// 按表预留ID装入单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // The two SELECTs run in one batch and share @InItemID. Their result sets are mapped
            // in order, so the table name array must follow statement order: Code_Item first, then
            // Code_ItemDtl.
            string sql = "select * from Code_Item where InItemID = @InItemID " +
                         "select Code_ItemDtl.* from Code_ItemDtl  inner join Code_Item on Code_ItemDtl.InItemID = Code_Item.InItemID where  Code_Item.InItemID = @InItemID";
            base.LoadDataByInObjectIDSql(sql, inObjectIDValue,
                                          new string[2] { TABLENAME ,"Code_ItemDtl"}, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // Requires a detail object registered under "Code_ItemDtl"; it receives the loaded
            // detail table as its Record.
            LowerLever["Code_ItemDtl"].Record = dsSource.Tables["Code_ItemDtl"];
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 按表预留INID删除单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int nResult = 0;
            // Marks the detail rows Dr=1 before the header, in one batch that uses the same
            // @InItemID.
            string delSql = "update Code_ItemDtl  set Dr=1  from Code_ItemDtl inner join Code_Item on Code_ItemDtl.InItemID = Code_Item.InItemID where  Code_Item.InItemID = @InItemID"+
                                   " update Code_Item  set Dr=1  where InItemID = @InItemID" ;
            DeleteByInObjectID(delSql, inObjectIDValue);
            return nResult;
        }
        /// <summary>
        /// 按Recoreset的预留的inid删除不显示的单个
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int nReturn = 0;
            // Requires Record to be loaded or created first. Only the bill in row 0 is deleted,
            // together with its detail rows.
            if (Record.Rows.Count <= 0)
                return 0;
            string delSql = "update Code_ItemDtl  set Dr=1  from Code_ItemDtl inner join Code_Item on Code_ItemDtl.InItemID = Code_Item.InItemID where  Code_Item.InItemID = @InItemID" +
                                " update Code_Item  set Dr=1  where InItemID = @InItemID";
            nReturn += DeleteByInObjectID(delSql, QConvert.ToInt32(Record.Rows[0]["InItemID"]));
            return nReturn;
        }
        /// <summary>
        /// 删除一个集合中所有定义的预留的INBillID
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list counts as zero; each element is converted with QConvert.ToInt32 and run
            // through the same two-step soft delete, and the results are summed.
            if (deleteBill == null)
                return 0;

            int nReturn = 0;
            string delSql = "update Code_ItemDtl  set Dr=1  from Code_ItemDtl inner join Code_Item on Code_ItemDtl.InItemID = Code_Item.InItemID where  Code_Item.InItemID = @InItemID" +
                                " update Code_Item  set Dr=1  where InItemID = @InItemID";
            foreach (object objValue in deleteBill)
            {
                nReturn += DeleteByInObjectID(delSql, QConvert.ToInt32(objValue));
            }
            return nReturn;
        }
        /// <summary>
        /// 删除一个INBillID集合
        /// </summary>
        /// <param name="inObjectIDValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // The caller must pass an array: unlike the ArrayList overload, null is not checked
            // here. Each ID runs through the two-step soft delete, and the results are summed.
            int nReturn = 0;
            string delSql = "update Code_ItemDtl  set Dr=1  from Code_ItemDtl inner join Code_Item on Code_ItemDtl.InItemID = Code_Item.InItemID where  Code_Item.InItemID = @InItemID" +
                                " update Code_Item  set Dr=1  where InItemID = @InItemID";
            foreach (object objValue in inObjectIDValues)
            {
                nReturn += DeleteByInObjectID(delSql, QConvert.ToInt32(objValue));
            }
            return nReturn;
        }
        #endregion
	}
}
