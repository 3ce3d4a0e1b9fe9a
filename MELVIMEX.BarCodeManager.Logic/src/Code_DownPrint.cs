/*
 * Maps the Code_DownPrint table as a single-table data object keyed by InDownPrintID, with
 * DownPrintID as the readable bill number. The constructor registers the table name, key names and
 * the load and delete SQL with the base class. Loading and creating set Record, the current table.
 * Deleting reads IDs from Record or from arguments, and SaveBill writes Record's changes in one
 * transaction. Deletes are soft: the SQL sets Dr=1 rather than removing rows. Two direct SQL
 * helpers count and set the IsCreateStorageIn flag.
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
    /// Code_DownPrint 
    /// </summary>
    public class Code_DownPrint : DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Code_DownPrint";
        /// <summary>
        /// 表主键
        /// </summary>
        public const string PRIMARYKEY = "InDownPrintID";
        /// <summary>
        /// 话本INID
        /// </summary>
        public const string INObjectID = "InDownPrintID";
        /// <summary>
        /// 插入数据用话本编号
        /// </summary>
        public const string ObjectID = "DownPrintID";
        #region SQL区

        /// <summary>
        /// 按INID装入单据SQL
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Code_DownPrint where InDownPrintID = @InDownPrintID";

        /// <summary>
        /// 按INID删除单据SQL
        /// </summary>
        public const string DELETE_BY_INBillID = "update Code_DownPrint  set Dr=1   where InDownPrintID = @InDownPrintID";
        #endregion
        /// <summary>
        /// 属性设定
        /// </summary>
        public Code_DownPrint()
        {
            // Hands the base class the table, the generated bill-number column, the parameter
            // column and both SQL strings; both strings use @InDownPrintID, which matches
            // RelParam.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = INObjectID;
            dor.PrimaryKey = PRIMARYKEY;
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = dor;

        }
        /// <summary>
        /// 按表预留ID装入单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet is ignored without error, and Record keeps whatever it held before.
            if (dsSource == null)
                return;
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue,
                                          new string[1] { TABLENAME }, dsSource);
            // Record now points at the filled table, and AcceptChanges marks the loaded rows
            // unchanged, so a later SaveBill writes only edits made after loading.
            Record = dsSource.Tables[TABLENAME];
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 按表预留INID删除单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int nResult = 0;
            DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
            return nResult;
        }
        /// <summary>
        /// 按Recoreset的预留的inid删除不显示的单个
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int nReturn;

            // Returns 0 when no record is loaded or it has no rows. Only row 0's InDownPrintID is
            // used, e.g. a Record with three rows deletes just the bill in row 0.
            if (Record == null)
                return 0;
            if (Record.Rows == null)
                return 0;
            if (Record.Rows.Count <= 0)
                return 0;
            nReturn = 0;
            nReturn += DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InDownPrintID"]));
            return nReturn;
        }
        /// <summary>
        /// 删除一个集合中所有定义的预留的INBillID
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list counts as zero; otherwise each element is converted with
            // QConvert.ToInt32 and deleted one at a time, and the results are summed.
            if (deleteBill == null)
                return 0;

            int nReturn = 0;
            foreach (object objValue in deleteBill)
            {
                nReturn += DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(objValue));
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
            if (inObjectIDValues == null)
                return 0;
            int nReturn = 0;
            // Same per-ID loop as the ArrayList overload; each int is boxed to object before
            // QConvert.ToInt32 converts it back.
            foreach (object objValue in inObjectIDValues)
            {
                nReturn += DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(objValue));
            }
            return nReturn;
        }
        #region UI调用方法集
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }
        /// <summary>
        /// 新增一单据，定义主表的RECORD集合
        /// </summary>
        /// <param name="dsCode_DownPrint"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsCode_DownPrint)
        {
            // Clears rows from every table in the DataSet, not just Code_DownPrint, so other
            // tables held in it lose their rows as well.
            foreach (DataTable dt in dsCode_DownPrint.Tables)
            {
                dt.Rows.Clear();
            }
            // InDownPrintID is fetched first because the readable DownPrintID is generated from it
            // in the next step.
            DataRow dr = dsCode_DownPrint.Tables[TABLENAME].NewRow();
            dr["InDownPrintID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InDownPrintID"] );
            dr["DownPrintUser"]=UserInfo.InUserID;
            dr["DoBillUser"] = UserInfo.InUserID;
            dr["PrintTypeID"] = 2;//默认为小标签模版
            // DoBillDate is stored as text in the system date format, not as a DateTime.
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["OrderByID"] = SysParameter.CodeExportSeq;
            // Record now holds exactly one Added row, which SaveBill will insert.
            dsCode_DownPrint.Tables[TABLENAME].Rows.Add(dr);
            Record = dsCode_DownPrint.Tables[TABLENAME];
            return true;
        }
        /// <summary>
        /// 保存修改、新增、删除一个单据
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int result = 0;
            try
            {
                // Save runs inside the transaction, and AcceptChanges runs only after Commit. On
                // any failure, RejectChanges first drops every unsaved edit in Record's whole
                // DataSet, then the transaction is rolled back and the exception rethrown.
                BeginTransaction();
                result = Save();
                Commit();
                Record.DataSet.AcceptChanges();
                return result;
            }
            catch (Exception e)
            {
                Record.DataSet.RejectChanges();
                Rollback();
                throw e;
            }
        }
        /// <summary>
        ///查检该条码是否已经导入条码
        /// </summary>
        /// <param name="inApplyBarCodeID">申请ID</param>
        /// <returns>已导入，未导出</returns>
        public int isCreateStroageIn(int inApplyBarCodeID)
        {
            // Counts rows flagged IsCreateStorageIn=1 for the application ID, which is formatted
            // into the SQL as an integer; a result of 0 means none are flagged.
            string strSql = string.Format("select count(*)  from  dbo.Code_DownPrint where IsCreateStorageIn=1 and InApplyBarCodeID={0}", inApplyBarCodeID);
            return QConvert.ToInt32(DataAccess.GetObject(strSql));

        }
        
        /// <summary>
        /// 修改导出文件为已生成入库单状态
        /// </summary>
        /// <param name="downPrintID"></param>
        /// <returns></returns>
        public int UpdateCreateStorageState(string downPrintID)
        {
            // A null ID is treated as empty, and each single quote is doubled so the value stays
            // inside the quoted SQL literal.
            string safeDownPrintID = (downPrintID ?? string.Empty).Replace("'", "''");
            // Rows whose Dr is 1 are left alone, and a null Dr is treated as 0. The result of
            // ExecuteSql is returned as is.
            string strSql = string.Format("update Code_DownPrint set IsCreateStorageIn=1 where DownPrintID='{0}' and isNull(Dr,0)<>1", safeDownPrintID);
            return DataAccess.ExecuteSql(strSql);
        }
        #endregion
    }
}
