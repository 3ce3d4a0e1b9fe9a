/*
 * Handles a single-table bill in SC_TeamsTimes, keyed by InTeamsTimesID, with no line tables.
 * NewBill empties the DataSet and adds a header row with a new internal ID and bill number.
 * LoadDataByInObjectIDSql reads one row and binds it to Record, and SaveBill writes Record inside
 * a transaction. Every delete overload runs the same statement, which sets Dr=1 instead of
 * removing the row.
 */
using System; 
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;  

namespace MELVIMEX.PMS.Logic{

	public class SC_TeamsTimes:DataObjectBase{

		public const string TABLENAME = "SC_TeamsTimes";

		public const string PRIMARYKEY = "InTeamsTimesID";
		public const string INObjectID = "InTeamsTimesID";
      public const string ObjectID = "TeamsTimesID";
      
		public const string SELECT_BY_INBillID = "select * from SC_TeamsTimes where InTeamsTimesID = @InTeamsTimesID";
      public const string DELETE_BY_INBillID = "update SC_TeamsTimes  set Dr=1   where InTeamsTimesID = @InTeamsTimesID";

		public SC_TeamsTimes():base(){
          	DataObjectRelation DORelation = new DataObjectRelation();
			DORelation.TableName = TABLENAME;
			DORelation.BillID = ObjectID;
          	// The relation parameter and the key column share the InTeamsTimesID name that the
          	// @InTeamsTimesID placeholder in both statements expects.
          	DORelation.RelParam = INObjectID;
          
			DORelation.PrimaryKey = PRIMARYKEY;
        
          	DORelation.LoadData_By_RelSql = SELECT_BY_INBillID; 
          	DORelation.Delete_By_RelSql = DELETE_BY_INBillID;
          	base.DORelation = DORelation;
		}
		
		#region 取数据
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource){
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,new string[]{TABLENAME},dsSource);		
			base.Record = dsSource.Tables[TABLENAME];
			// The fetched row becomes Unchanged, so it is not seen as a newly added row.
			dsSource.AcceptChanges();
		}
		#endregion
		#region 删除数据
        /// <summary>
		/// 根据传入的唯一真实ID值删除数据
        /// </summary>
		public override int DeleteByInObjectID(int inObjectIDValue){
			int result = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
            return result;
		}
		/// <summary>
		/// 根据Record传入的唯一真实ID值删除数据
		/// </summary>
		public override int DeleteByInObjectID(){
			int result = 0;
			// An empty Record sends nothing and returns 0; otherwise the ID comes from the first
			// row.
			if(base.Record.Rows.Count > 0){
				result = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(base.Record.Rows[0]["InTeamsTimesID"]));
			}
			return result;
		}
		/// <summary>
		/// 根据FormUserOperate传入的唯一真实ID值删除数据
		/// </summary>
		public int DeleteByInObjectID(ArrayList deleteBill){
            // A null list yields 0; otherwise the affected counts of the per-ID calls are added,
            // so IDs {3, 4} that each flag one row give 2.
            if(deleteBill == null)return 0;
            int result = 0;
			foreach(object billValue in deleteBill){
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(billValue));
			}
			return result;
		}
		/// <summary>
		/// 根据真实ID数组批量删除单据
		/// </summary>
		public int DeleteByInObjectID(int[] inObjectIDValues){
			int result = 0;
			foreach(object billValue in inObjectIDValues){
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(billValue));
			}
			return result;
		}
		#endregion		

		/// <summary>
		/// 取所有数据
		/// </summary>
		public DataTable GetAllBill(){return this.GetDataObjects(); }
    
		/// <summary>
        /// 新建一张单据，给数据集增加一行
        /// </summary>
		public bool NewBill(DataSet dsSC_TeamsTimes){
			// All tables in the set are emptied before the new row is added, which discards
			// whatever bill was there.
			foreach(DataTable dt in dsSC_TeamsTimes.Tables){
				dt.Rows.Clear();
			}
			DataRow newRow= dsSC_TeamsTimes.Tables[TABLENAME].NewRow();
			// The internal ID is taken first because the bill number below is generated from it.
			newRow["InTeamsTimesID"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			newRow[ObjectID] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,newRow["InTeamsTimesID"]);
			newRow["DoBillUser"] =UserInfo.InUserID;
			// Kept as text in the configured date format.
			newRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dsSC_TeamsTimes.Tables[TABLENAME].Rows.Add(newRow);
			base.Record = dsSC_TeamsTimes.Tables[TABLENAME];
			return true;
		}
  
		/// <summary>
		/// 保存数据
		/// </summary>
		public virtual int SaveBill(){
			int result = 0;
			try{
				base.BeginTransaction();
				// AcceptChanges follows Commit, so on failure the catch can still reject the
				// pending edits before rolling back and rethrowing.
				result = base.Save();
				base.Commit();
				base.Record.DataSet.AcceptChanges();
				return result;
			}catch(Exception ex){
				base.Record.DataSet.RejectChanges();
				base.Rollback();
				throw ex;
			}
		}
	}
}
