/*
 * Handles one MRP bill: a header row in SC_MRP plus three line tables (purchase, manufacture,
 * warning) joined to it by InMRPID. NewBill clears the DataSet and adds a header row with fresh
 * IDs. LoadDataByInObjectIDSql fills the header and lines in one batch and binds them to Record
 * and the LowerLever children. SaveBill writes the header, then the lines, inside one transaction,
 * and deletion sets Dr=1 on lines and header instead of removing rows. LowerLever entries named
 * SC_MRPPurchase, SC_MRPManufacture and SC_MRPWarning must exist before loading or saving, since
 * each is looked up by name.
 */
using System; 
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;  

namespace MELVIMEX.PMS.Logic{

	public class SC_MRP:DataObjectBase{

		public const string TABLENAME = "SC_MRP";

		public const string PRIMARYKEY = "InMRPID";
		public const string INObjectID = "InMRPID";
      public const string ObjectID = "MRPID";
      
		public const string SELECT_BY_INBillID = "select * from SC_MRP where InMRPID = @InMRPID";
              public const string DELETE_BY_INBillID = "update SC_MRP  set Dr=1   where InMRPID = @InMRPID";

		public SC_MRP():base(){
          		DataObjectRelation DORelation = new DataObjectRelation();
			DORelation.TableName = TABLENAME;
			DORelation.BillID = ObjectID;
          		// The relation parameter and the key column both use InMRPID, which the @InMRPID
          		// placeholders in every statement here rely on.
          		DORelation.RelParam = "InMRPID";
          
			DORelation.PrimaryKey = "InMRPID";
        
          		DORelation.LoadData_By_RelSql = SELECT_BY_INBillID; 
          		DORelation.Delete_By_RelSql = DELETE_BY_INBillID;
          		base.DORelation = DORelation;
		}
		
		#region 取数据
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource){
			// One batch returns four result sets, mapped in order to SC_MRP, SC_MRPPurchase,
			// SC_MRPManufacture and SC_MRPWarning, so the SELECT order and the name array must
			// stay aligned. All three kinds of lines join on InMRPID, under which SaveBill stores them.
			base.LoadDataByInObjectIDSql("select * from SC_MRP where InMRPID = @InMRPID select SC_MRPPurchase.* from SC_MRPPurchase  inner join SC_MRP on SC_MRPPurchase.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID select SC_MRPManufacture.* from SC_MRPManufacture  inner join SC_MRP on SC_MRPManufacture.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID select SC_MRPWarning.* from SC_MRPWarning  inner join SC_MRP on SC_MRPWarning.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID",inObjectIDValue,new string[]{TABLENAME,"SC_MRPPurchase","SC_MRPManufacture","SC_MRPWarning" },dsSource);		
			// Record points at the header table, and the three line tables are bound to their
			// LowerLever objects so SaveBill can save them.
			base.Record = dsSource.Tables[TABLENAME];
			base.LowerLever["SC_MRPPurchase"].Record = dsSource.Tables["SC_MRPPurchase"];
			base.LowerLever["SC_MRPManufacture"].Record = dsSource.Tables["SC_MRPManufacture"];
			base.LowerLever["SC_MRPWarning"].Record = dsSource.Tables["SC_MRPWarning"];
			// Marks the loaded rows Unchanged so they are not treated as newly added rows later.
			dsSource.AcceptChanges();
		}
		#endregion
		#region 删除数据
        /// <summary>
		/// 根据传入的唯一真实ID值删除数据
        /// </summary>
		public override int DeleteByInObjectID(int inObjectIDValue){
			int result = 0;
			// One batch flags the three line tables through a join on InMRPID, then flags the
			// header itself.
			base.DeleteByInObjectID("update SC_MRPPurchase  set Dr=1   from SC_MRPPurchase inner join SC_MRP on SC_MRPPurchase.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRPManufacture  set Dr=1   from SC_MRPManufacture inner join SC_MRP on SC_MRPManufacture.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRPWarning  set Dr=1  from SC_MRPWarning inner join SC_MRP on SC_MRPWarning.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRP  set Dr=1   where InMRPID = @InMRPID",inObjectIDValue);
            return result;
		}
		/// <summary>
		/// 根据Record传入的唯一真实ID值删除数据
		/// </summary>
		public override int DeleteByInObjectID(){
			int result = 0;
			// With no loaded header row nothing is sent and 0 is returned.
			if(base.Record.Rows.Count > 0){
				result = base.DeleteByInObjectID("update SC_MRPPurchase  set Dr=1   from SC_MRPPurchase inner join SC_MRP on SC_MRPPurchase.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRPManufacture  set Dr=1   from SC_MRPManufacture inner join SC_MRP on SC_MRPManufacture.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRPWarning  set Dr=1  from SC_MRPWarning inner join SC_MRP on SC_MRPWarning.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRP  set Dr=1   where InMRPID = @InMRPID",QConvert.ToInt32(base.Record.Rows[0]["InMRPID"]));
			}
			return result;
		}
		/// <summary>
		/// 根据FormUserOperate传入的唯一真实ID值删除数据
		/// </summary>
		public int DeleteByInObjectID(ArrayList deleteBill){
      	   	// Each entry is converted with QConvert.ToInt32 and the affected counts of the calls
      	   	// are summed; a null list yields 0.
      	   	if(deleteBill == null)return 0;
         	  	int result = 0;
			foreach(object billValue in deleteBill){
				result += base.DeleteByInObjectID("update SC_MRPPurchase  set Dr=1   from SC_MRPPurchase inner join SC_MRP on SC_MRPPurchase.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRPManufacture  set Dr=1   from SC_MRPManufacture inner join SC_MRP on SC_MRPManufacture.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRPWarning  set Dr=1  from SC_MRPWarning inner join SC_MRP on SC_MRPWarning.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRP  set Dr=1   where InMRPID = @InMRPID",QConvert.ToInt32(billValue));
			}
			return result;
		}
		/// <summary>
		/// 根据真实ID数组批量删除单据
		/// </summary>
		public int DeleteByInObjectID(int[] inObjectIDValues){
			int result = 0;
			// Runs the same batch once per ID, so for IDs {5, 9} the result is the sum of both
			// calls' counts.
			foreach(object billValue in inObjectIDValues){
				result += base.DeleteByInObjectID("update SC_MRPPurchase  set Dr=1   from SC_MRPPurchase inner join SC_MRP on SC_MRPPurchase.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRPManufacture  set Dr=1   from SC_MRPManufacture inner join SC_MRP on SC_MRPManufacture.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRPWarning  set Dr=1  from SC_MRPWarning inner join SC_MRP on SC_MRPWarning.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID update SC_MRP  set Dr=1   where InMRPID = @InMRPID",QConvert.ToInt32(billValue));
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
		public bool NewBill(DataSet dsSC_MRP){
			// Every table in the set is emptied, including the line tables, so the new bill starts
			// with no lines.
			foreach(DataTable dt in dsSC_MRP.Tables){
				dt.Rows.Clear();
			}
			DataRow newRow= dsSC_MRP.Tables[TABLENAME].NewRow();
			// The internal ID is fetched first because the visible bill number on the next line is
			// generated from it.
			newRow["InMRPID"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			newRow[ObjectID] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,newRow["InMRPID"]);
			newRow["DoBillUser"] =UserInfo.InUserID;
			// Stored as text in the configured date format, not as a DateTime.
			newRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dsSC_MRP.Tables[TABLENAME].Rows.Add(newRow);
			// Binding Record here lets SaveBill find this header and, through its DataSet, the
			// line tables.
			base.Record = dsSC_MRP.Tables[TABLENAME];
			return true;
		}
  
		/// <summary>
		/// 保存数据
		/// </summary>
		public virtual int SaveBill(){
			int result = 0;
			try{
				base.BeginTransaction();
				// The header is saved first inside the transaction, and its InMRPID is then copied
				// into the lines.
				result = base.Save();

				// When the lines were never bound by a load, the table of the same name in the
				// header's DataSet is used instead.
				if(base.LowerLever["SC_MRPPurchase"].Record == null){
					base.LowerLever["SC_MRPPurchase"].Record = base.Record.DataSet.Tables["SC_MRPPurchase"];
				}
				// The loop runs only when at least one line was added, and then it touches every
				// row. Rows whose SysNo is null or 0 get a new number, and all rows get the
				// header's InMRPID. Example: rows with SysNo DBNull, 0 and 57 end with two new
				// numbers and 57 unchanged.
				if(base.LowerLever["SC_MRPPurchase"].Record.GetChanges(DataRowState.Added) != null){
					foreach(DataRow current in base.LowerLever["SC_MRPPurchase"].Record.Rows){
						if(current["SysNo"] == DBNull.Value || QConvert.ToInt32(current["SysNo"]) == 0) current["SysNo"] = base.GetBillSysNoValue("SC_MRPPurchase");         
						current["InMRPID"] = base.Record.Rows[0]["InMRPID"];
					} 
				}

				if(base.LowerLever["SC_MRPManufacture"].Record == null){
					base.LowerLever["SC_MRPManufacture"].Record = base.Record.DataSet.Tables["SC_MRPManufacture"];
				}
				if(base.LowerLever["SC_MRPManufacture"].Record.GetChanges(DataRowState.Added) != null){
					foreach(DataRow current in base.LowerLever["SC_MRPManufacture"].Record.Rows){
						if(current["SysNo"] == DBNull.Value || QConvert.ToInt32(current["SysNo"]) == 0) current["SysNo"] = base.GetBillSysNoValue("SC_MRPManufacture");         
						current["InMRPID"] = base.Record.Rows[0]["InMRPID"];
					} 
				}

				if(base.LowerLever["SC_MRPWarning"].Record == null){
					base.LowerLever["SC_MRPWarning"].Record = base.Record.DataSet.Tables["SC_MRPWarning"];
				}
				if(base.LowerLever["SC_MRPWarning"].Record.GetChanges(DataRowState.Added) != null){
					foreach(DataRow current in base.LowerLever["SC_MRPWarning"].Record.Rows){
						if(current["SysNo"] == DBNull.Value || QConvert.ToInt32(current["SysNo"]) == 0) current["SysNo"] = base.GetBillSysNoValue("SC_MRPWarning");         
						current["InMRPID"] = base.Record.Rows[0]["InMRPID"];
					} 
				}


				// Lines are written only after their keys are filled, all within the header's
				// transaction.
				base.Save(base.LowerLever["SC_MRPPurchase"].Record);
				base.Save(base.LowerLever["SC_MRPManufacture"].Record);
				base.Save(base.LowerLever["SC_MRPWarning"].Record);
				base.Commit();
				// AcceptChanges runs only after Commit, so the catch block can still undo pending
				// edits.
				base.Record.DataSet.AcceptChanges();
				return result;
			}catch(Exception ex){
				// RejectChanges discards every pending edit in the DataSet, including the SysNo
				// and InMRPID values set above, before the rollback and rethrow.
				base.Record.DataSet.RejectChanges();
				base.Rollback();
				throw ex;
			}
		}
	}
}
