/*
 * Handles a freight bill made of one Base_Freight header row and its Base_FreightDtl detail rows,
 * kept together in a DataSet that holds both tables. NewBill empties the set and adds a header row
 * with generated IDs. LoadDataByInObjectIDSql fills both tables from one batch of two queries, and
 * SaveBill writes the header and then the details in one transaction. The detail object is reached
 * through LowerLever["Base_FreightDtl"], which this class reads but never adds, so it must be
 * linked before any load or save. Deletes mark details and header with Dr=1 and do not remove the
 * rows.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
 
namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_Freight : DataObjectBase
	{
		public const string TABLENAME = "Base_Freight";		
		public const string PRIMARYKEY = "InFreightID";
		public const string INObjectID = PRIMARYKEY;
		public const string ObjectID = "FreightID";
		public const string SELECT_BY_INBillID = "select * from Base_Freight where InFreightID = @InFreightID";
   		/// <summary>
   		/// This is a soft delete: the row stays in the table with Dr=1, and the detail load below
   		/// keeps only rows whose Dr is 0 or null.
   		/// </summary>
   		public const string DELETE_BY_INBillID = @"update Base_Freight  set Dr=1  where InFreightID = @InFreightID";

		public DataTable   GetAllBill()
		{
			return GetDataObjects();
		}

		/// <summary>
		/// Starts a blank bill in the caller's DataSet, which must contain a table named
		/// Base_Freight. It returns true unless an exception is thrown.
		/// </summary>
		public bool NewBill(DataSet dsBase_Freight)
		{ 
			// Every table in the set is emptied, detail table included, so rows loaded earlier are
			// dropped before the new header row goes in.
			foreach(DataTable dt in dsBase_Freight.Tables)
			{
				dt.Rows.Clear();
			}
							
			DataRow row = dsBase_Freight.Tables[TABLENAME].NewRow();
            // The internal ID is fetched first because the visible bill number on the next line is
            // built from it.
            row["InFreightID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);            
            row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, row["InFreightID"]);   
			row["DoBillUser"] = UserInfo.InUserID;
			row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

			dsBase_Freight.Tables[TABLENAME].Rows.Add(row);
			// Record now points at the caller's table, so later saves and deletes act on that same
			// DataSet.
			Record = dsBase_Freight.Tables[TABLENAME];
			return true;
		}
								
		public virtual int SaveBill()
		{
			int rtn = 0;
			try
			{
				// The header and detail saves share one transaction. On any exception, both are
				// rolled back together.
				BeginTransaction();
				rtn = Save();
				// If details were never loaded, the Base_FreightDtl table from the header's own
				// DataSet is used, so that set has to contain such a table.
				if(LowerLever["Base_FreightDtl"].Record == null)
				{ 
					LowerLever["Base_FreightDtl"].Record = Record.DataSet.Tables["Base_FreightDtl"];
				}		
				// The loop below runs only when at least one detail row was added. In that case it
				// walks every detail row, not just the added ones.
				if(LowerLever["Base_FreightDtl"].Record.GetChanges(DataRowState.Added) != null)
				{ 
					foreach(DataRow dr in LowerLever["Base_FreightDtl"].Record.Rows)
					{
						// A new row whose SysNo converts to 0 gets a generated value. For example,
						// a row with SysNo 0 gets the next number, while one already holding 12
						// keeps 12.
						if(dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
						{ 
							dr["SysNo"] = GetBillSysNoValue("Base_FreightDtl");		
						}
						// Deleted rows are skipped because their fields cannot be written. Every
						// other detail row is tied to the header's InFreightID.
						if(dr.RowState != DataRowState.Deleted)
							dr["InFreightID"] = Record.Rows[0]["InFreightID"];
					}					
				}
				Save(LowerLever["Base_FreightDtl"].Record);
				Commit();
				// AcceptChanges after Commit marks every row as unchanged, so a second SaveBill
				// does not write the same changes again.
				Record.DataSet.AcceptChanges();
				return rtn;
			}
			catch(Exception ex)
			{
				// RejectChanges undoes everything not yet accepted: added rows are removed from
				// the set, and values such as the SysNo set above are reverted.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}
		public Base_Freight()
		{
			DataObjectRelation doRel = new DataObjectRelation();
			doRel.TableName = TABLENAME;
			doRel.BillID = ObjectID;
			doRel.RelParam = INObjectID;
			doRel.PrimaryKey = PRIMARYKEY;
			doRel.LoadData_By_RelSql = SELECT_BY_INBillID;
			doRel.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = doRel;		
		}
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// Both selects run in one batch with the same @InFreightID. Their results are mapped
			// in order to the two named tables.
			LoadDataByInObjectIDSql(@"select * from Base_Freight where InFreightID = @InFreightID select Base_FreightDtl.* from Base_FreightDtl 
 inner join Base_Freight on Base_FreightDtl.InFreightID = Base_Freight.InFreightID where  Base_Freight.InFreightID = @InFreightID 
 and (Base_FreightDtl.Dr=0 or Base_FreightDtl.Dr is null)", inObjectIDValue, new string[]{"Base_Freight","Base_FreightDtl"},dsSource);
			Record 	=	dsSource.Tables[TABLENAME];
			LowerLever["Base_FreightDtl"].Record 	=	dsSource.Tables["Base_FreightDtl"];
			
			// Loaded rows are marked unchanged so that a later save does not treat them as added.
			dsSource.AcceptChanges();
		}
 		
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int rtn = 0;
			// The details are soft-deleted first and the header second, joined into one command
			// string with the same @InFreightID.
			base.DeleteByInObjectID("update Base_FreightDtl  set Dr=1   from Base_FreightDtl inner join Base_Freight on Base_FreightDtl.InFreightID = Base_Freight.InFreightID where  Base_Freight.InFreightID = @InFreightID " + DELETE_BY_INBillID, inObjectIDValue) ;	
			return rtn;
		}

		public override int DeleteByInObjectID()
		{
			int rtn = 0;
			// With no loaded header row there is nothing to delete, so 0 is returned without a
			// database call.
			if (Record.Rows.Count <= 0)
			{
				return 0;
			}
			rtn = base.DeleteByInObjectID("update Base_FreightDtl  set Dr=1   from Base_FreightDtl inner join Base_Freight on Base_FreightDtl.InFreightID = Base_Freight.InFreightID where  Base_Freight.InFreightID = @InFreightID " + DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InFreightID"])) ;	
			return rtn;
		}

		public  int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			int rtn = 0;
			if (deleteBill == null)
				return rtn;
			foreach(object itemId in deleteBill)
			{ 
				// Each ID gets its own delete call, and the result is the sum of the counts those
				// calls return. A null list returns 0.
				rtn  +=base.DeleteByInObjectID("update Base_FreightDtl  set Dr=1   from Base_FreightDtl inner join Base_Freight on Base_FreightDtl.InFreightID = Base_Freight.InFreightID where  Base_Freight.InFreightID = @InFreightID " + DELETE_BY_INBillID, QConvert.ToInt32(itemId)) ;	
			}
			return rtn;
		}

		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int rtn = 0;			
			foreach(object itemId in inObjectIDValues)
			{ 
				rtn  +=base.DeleteByInObjectID("update Base_FreightDtl  set Dr=1   from Base_FreightDtl inner join Base_Freight on Base_FreightDtl.InFreightID = Base_Freight.InFreightID where  Base_Freight.InFreightID = @InFreightID " + DELETE_BY_INBillID, QConvert.ToInt32(itemId)) ;	
			}
			return rtn;
		}
	}
}
