/*
 * Keeps dictionary headers in Base_Dict, with their detail rows in Base_DictDtl reached through
 * LowerLever["Base_DictDtl"]. LoadDataByInObjectIDSql fills both tables with one SQL batch and
 * sets both Record values. NewBill sets only the header Record, and SaveBill fills in the detail
 * Record from the same DataSet when it is still null. SaveBill writes the header and then the
 * details inside one transaction. Every delete runs one batch that sets Dr to 1 on the details and
 * then on the header, so no row is physically removed.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// 字典表
    /// </summary>
    public class Base_Dict : DataObjectBase
    {

		public const string TABLENAME = "Base_Dict";
		public const string PRIMARYKEY = "InDictID";

		public const string INObjectID = "InDictID"; 
		public const string ObjectID = "DictID";

		/// <summary>
		/// 按流水号查询的SQL
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from Base_Dict where InDictID = @InDictID" ;
		/// <summary>
		/// 按流水号删除的SQL
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_Dict  set Dr=1   where InDictID = @InDictID" ;
		
		#region 对表Base_Dict的单据级操作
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
		public bool NewBill(DataSet dsBase_Dict)
		{
		    // A null DataSet returns false and leaves Record as it was.
		    if(dsBase_Dict == null){
				return false;
			}
				foreach(DataTable dt in dsBase_Dict.Tables) 
				{
					// Base_DictDtl is cleared too, so a new dictionary starts with no detail rows.
					dt.Rows.Clear();
				}
				DataRow newRow = dsBase_Dict.Tables["Base_Dict"].NewRow();
				newRow["InDictID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
				newRow["DictID"]= Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,newRow["InDictID"]) ;
				newRow["DoBillUser"] = UserInfo.InUserID ; 
                newRow["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
				dsBase_Dict.Tables["Base_Dict"].Rows.Add( newRow );
			Record = dsBase_Dict.Tables["Base_Dict"];
			return true;
		}
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>单据是否保存成功</returns>
		public virtual int SaveBill()
		{
			int iRowsAffected=0;
			// Without a loaded or new record, nothing is saved and no transaction is opened.
			if(Record == null){return 0;}
			if(Record.Rows == null){return 0;};
		   
			try
			{
			    BeginTransaction();
				iRowsAffected = Save();

                // After NewBill the detail Record is still unset, so it is taken from the same
                // DataSet's Base_DictDtl table.
                if(LowerLever["Base_DictDtl"].Record == null)
                {
                    LowerLever["Base_DictDtl"].Record = Record.DataSet.Tables["Base_DictDtl"];
                }
                // GetChanges returns null when no row was added, so the loop runs only if at least
                // one detail row is new.
                if(LowerLever["Base_DictDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach(DataRow row in LowerLever["Base_DictDtl"].Record.Rows)
                    {
                        // New rows still holding SysNo 0 get a fresh number; rows that are not in
                        // the Added state are left alone here.
                        if(row.RowState == DataRowState.Added && QConvert.ToInt32( row["SysNo"] ).Equals(0))
                        {
                            row["SysNo"] = GetBillSysNoValue("Base_DictDtl");
                        }
                        // Every row that is not deleted gets the header's InDictID, tying new
                        // details to the header saved above; a deleted row's fields cannot be
                        // written.
                        if(row.RowState !=DataRowState.Deleted)
                            row["InDictID"] = Record.Rows[0]["InDictID"];
                    }
                }
                // The details are saved in the same transaction as the header, so a failure here
                // rolls back both.
                Save(LowerLever["Base_DictDtl"].Record);

				Commit();
                Record.DataSet.AcceptChanges();
				return iRowsAffected;
			}
			catch(Exception oe)
			{
				// Only the transaction is rolled back. The DataSet keeps its pending changes,
				// including any SysNo and InDictID values set in the loop.
				Rollback();
				throw oe;
			}
		}
												
		#endregion
		#region 对表Base_Dict的单记录操作

		/// <summary>
		/// 构造函数
		/// </summary>
		public Base_Dict()
		{
			DataObjectRelation relation = new DataObjectRelation ();
			relation.TableName          = TABLENAME;
			relation.BillID             = ObjectID;
			relation.RelParam           = INObjectID;
			relation.PrimaryKey         = INObjectID;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID ;
            relation.Delete_By_RelSql     = DELETE_BY_INBillID ;
			DORelation = relation;
		}
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
		    if(dsSource == null)return;
            // The two SELECTs fill Base_Dict and Base_DictDtl in that order. Detail rows with Dr 1
            // are left out, while those with Dr 0 or null are kept.
            LoadDataByInObjectIDSql("select * from Base_Dict where InDictID = @InDictID select Base_DictDtl.* from Base_DictDtl  inner join Base_Dict on Base_DictDtl.InDictID = Base_Dict.InDictID where  Base_Dict.InDictID = @InDictID  and (Base_DictDtl.Dr=0 or Base_DictDtl.Dr is null)" , inObjectIDValue,new string[]{TABLENAME,"Base_DictDtl"},dsSource);
            Record = dsSource.Tables["Base_Dict"];
            LowerLever["Base_DictDtl"].Record  = dsSource.Tables["Base_DictDtl"];
			dsSource.AcceptChanges();
		}

		/// <summary>
		/// 按业务流水号线删除单据
		/// </summary>
		/// <param name="inObjectIDValue">业务流水号值</param>
		/// <returns>该SQL所影响的行数</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			// This overload returns the rows the base reports.
			int iRowsAffected = 0;
			
			// 先删除子表记录
			iRowsAffected = base.DeleteByInObjectID("update Base_DictDtl  set Dr=1   from Base_DictDtl inner join Base_Dict on Base_DictDtl.InDictID = Base_Dict.InDictID where  Base_Dict.InDictID = @InDictID update Base_Dict  set Dr=1   where InDictID = @InDictID", inObjectIDValue);
			
			return iRowsAffected;
		}
		/// <summary>
		/// 按业务流水号对象删除记录
		/// </summary>
		/// <returns>SQL所影响的行数</returns>
		public override int DeleteByInObjectID()
		{
			int iRowsAffected=0;

			if(Record == null){return 0;}
			if(Record.Rows == null){return 0;};
			if(Record.Rows.Count==0){return 0;}
			
			iRowsAffected=0;
			
			// Only the first row's InDictID is used; the batch flags that header's details and
			// then the header itself.
			iRowsAffected = base.DeleteByInObjectID("update Base_DictDtl  set Dr=1   from Base_DictDtl inner join Base_Dict on Base_DictDtl.InDictID = Base_Dict.InDictID where  Base_Dict.InDictID = @InDictID update Base_Dict  set Dr=1   where InDictID = @InDictID", QConvert.ToInt32(Record.Rows[0]["InDictID"]));
			return iRowsAffected;
		}

		/// <summary>
		/// 按列表删除对象
		/// </summary>
		/// <param name="deleteBill">删除列表</param>
		/// <returns>SQL所影响的行数</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			int iRowsAffected=0;

			if(deleteBill == null){return 0;}
			foreach(object obj in deleteBill) 
			{
						// Each element runs the two-statement batch once, and the counts are
						// added.
						iRowsAffected+= base.DeleteByInObjectID("update Base_DictDtl  set Dr=1   from Base_DictDtl inner join Base_Dict on Base_DictDtl.InDictID = Base_Dict.InDictID where  Base_Dict.InDictID = @InDictID update Base_Dict  set Dr=1   where InDictID = @InDictID", QConvert.ToInt32(obj));
			}
			return iRowsAffected;
		}
		

		/// <summary>
		/// 按列表删除对象
		/// </summary>
		/// <param name="inObjectIDValues">删除列表</param>
		/// <returns>SQL所影响的行数</returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int iRowsAffected=0;

			// A null array returns 0 before the loop.
			if(inObjectIDValues == null){return 0;}
			foreach(object obj in inObjectIDValues) 
			{
                iRowsAffected+= base.DeleteByInObjectID("update Base_DictDtl  set Dr=1   from Base_DictDtl inner join Base_Dict on Base_DictDtl.InDictID = Base_Dict.InDictID where  Base_Dict.InDictID = @InDictID update Base_Dict  set Dr=1   where InDictID = @InDictID", QConvert.ToInt32(obj));
			}
			return iRowsAffected;
		}
		#endregion
    }
}
