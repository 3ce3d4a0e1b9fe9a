/*
 * Maps a bill of materials onto DataObjectBase: a Base_BOM header row plus its Base_BOMDtl detail
 * rows. The constructor registers the table, keys and relation SQL with the base class.
 * LoadDataByInObjectIDSql fills a caller's DataSet and binds both tables to Record and
 * LowerLever["Base_BOMDtl"]. NewBill prepares one fresh header, and SaveBill writes the header and
 * then the details inside one transaction. The delete overloads remove detail rows outright but
 * only flag the header with Dr=1. GetInBomID finds a header by goods id and version.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Base_BOM 类说明: 基本物料清单。
	/// </summary>
	public class Base_BOM : DataObjectBase
	{		
		public const string TABLENAME			= "Base_BOM";
		public const string PRIMARYKEY			= "InBOMID";
		public const string INObjectID			= "InBOMID";
		public const string ObjectID			= "BOMID";
		
		public const string SELECT_BY_INBillID	= "select * from Base_BOM where InBOMID = @InBOMID";
		public const string DELETE_BY_INBillID  = "update Base_BOM  set Dr=1   where InBOMID = @InBOMID";

		public Base_BOM() 
		{			
			// The relation tells the base class which table, bill-number column, relation
			// parameter and key to use for generic loading and deleting; its delete SQL only sets
			// Dr=1 on the header.
			DataObjectRelation dor	 = new DataObjectRelation();
			dor.TableName			 = TABLENAME;
			dor.BillID				 = ObjectID;
			dor.RelParam			 = INObjectID;
			dor.PrimaryKey			 = PRIMARYKEY;
			dor.LoadData_By_RelSql   = SELECT_BY_INBillID;
			dor.Delete_By_RelSql     = DELETE_BY_INBillID;
			this.DORelation			 = dor;
		}


		/// <summary>
		/// 重载基类的方法, 加载 Bill 
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// A null DataSet returns silently and leaves Record and the detail binding as they
			// were.
			if (dsSource == null) 
			{
				return;
			}

			// Two SELECTs run as one batch, and the table names passed below follow the same
			// order; only details with Dr 0 or null are read, and the inner join with v_Base_Goods
			// leaves out detail rows whose goods are absent from that view.
			const string sqlBill		= "select * from Base_BOM where InBOMID = @InBOMID " +
				"SELECT     Base_BOMDtl.SysNo, Base_BOMDtl.InBOMID,Base_BOMDtl.InGoodsID, v_Base_Goods.GoodsName,Base_BOMDtl.ParentSysNo, Base_BOMDtl.Quantity, Base_BOMDtl.LossRatio,Base_BOMDtl.ToRootQty,Base_BOMDtl.Dr,Base_BOMDtl.InGoodsID1,Base_BOMDtl.InGoodsID2," +
				"Base_BOMDtl.InGoodsID3,Base_BOMDtl.InGoodsID4,Base_BOMDtl.InGoodsID5,Base_BOMDtl.Remark " +
				"FROM         Base_BOMDtl INNER JOIN Base_BOM ON Base_BOMDtl.InBOMID = Base_BOM.InBOMID INNER JOIN" +
				" v_Base_Goods ON Base_BOMDtl.InGoodsID = v_Base_Goods.InGoodsID WHERE     (Base_BOM.InBOMID = @InBOMID) " +
				" and (Base_BOMDtl.Dr=0 or Base_BOMDtl.Dr is null)";
			
			
			base.LoadDataByInObjectIDSql(sqlBill, inObjectIDValue, new string [] {TABLENAME,"Base_BOMDtl"}, dsSource);
			
			base.Record				= dsSource.Tables[TABLENAME];
			base.LowerLever["Base_BOMDtl"].Record = dsSource.Tables["Base_BOMDtl"];

			// Marking the loaded rows Unchanged means a later SaveBill only sees edits made after
			// loading.
			dsSource.AcceptChanges();
		}	
		
		public override int DeleteByInObjectID(int inObjectIDValue)
		{			
			int Row =0;
			// The detail rows are deleted physically first, then the header is flagged Dr=1; the
			// result is whatever count the base call reports.
			Row = base.DeleteByInObjectID("delete Base_BOMDtl from Base_BOMDtl inner join Base_BOM on Base_BOMDtl.InBOMID = Base_BOM.InBOMID where  Base_BOM.InBOMID = @InBOMID" +
				" update Base_BOM  set Dr=1   where InBOMID = @InBOMID",inObjectIDValue);
			return Row;
		}

		public override int DeleteByInObjectID()
		{
			// With no loaded header there is nothing to delete, so 0 is returned; otherwise the id
			// comes from the first header row.
			if (base.Record == null) 
			{
				return 0;
			}

			if (base.Record.Rows == null) 
			{
				return 0;
			}

			if (base.Record.Rows.Count <= 0) 
			{
				return 0;
			}

			int Row =0;
			Row =base.DeleteByInObjectID("delete Base_BOMDtl from Base_BOMDtl inner join Base_BOM on Base_BOMDtl.InBOMID = Base_BOM.InBOMID where  Base_BOM.InBOMID = @InBOMID" +
				" update Base_BOM  set Dr=1   where InBOMID = @InBOMID",QConvert.ToInt32(base.Record.Rows[0]["InBOMID"]));
			return Row;
		}

		/// <summary>
		/// 批量删除BOM
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill) 
		{
			// Each element is converted with QConvert.ToInt32 and the per-id results are summed; a
			// null or empty list gives 0.
			if (deleteBill == null) 
			{
				return 0;
			}

			int Result = 0;
			foreach (object objRows in deleteBill) 
			{
				Result += base.DeleteByInObjectID("delete Base_BOMDtl from Base_BOMDtl inner join Base_BOM on Base_BOMDtl.InBOMID = Base_BOM.InBOMID where  Base_BOM.InBOMID = @InBOMID update Base_BOM  set Dr=1   where InBOMID = @InBOMID",
				QConvert.ToInt32(objRows));
			}
			return Result;
		}

		
		/// <summary>
		/// 删除基本信息
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int [] inObjectIDValues) 
		{
			if (inObjectIDValues == null) 
			{
				return 0;
			}

			int Result = 0;
			// Same per-id loop as the ArrayList overload, with a null array giving 0.
			foreach (object objRows in inObjectIDValues) 
			{
				Result += base.DeleteByInObjectID("delete Base_BOMDtl from Base_BOMDtl inner join Base_BOM on Base_BOMDtl.InBOMID = Base_BOM.InBOMID where  Base_BOM.InBOMID = @InBOMID update Base_BOM  set Dr=1   where InBOMID = @InBOMID",
					QConvert.ToInt32(objRows));
			}

			return Result;
		}

		/// <summary>
		/// 获取所有记录
		/// </summary>
		public DataTable GetAllBill() 
		{
			return this.GetDataObjects();
		}

		/// <summary>
		/// 根据DataSet复制Grid的每个表结构,生成新行,业务日期取当前日
		/// </summary>
		/// <param name="dsBase_BOM"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsBase_BOM) 
		{
			if (dsBase_BOM == null) 
			{
				return false;
			}

			foreach (DataTable dtGrid in dsBase_BOM.Tables) 
			{
				// Rows.Clear removes the rows outright instead of marking them Deleted, so earlier
				// header and detail rows are not deleted on the next save.
				dtGrid.Rows.Clear();
			}
	
			DataRow draMain			= dsBase_BOM.Tables[TABLENAME].NewRow();
			// InBOMID must be assigned first because the visible BOM number is generated from it.
			draMain["InBOMID"]		 = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			draMain[ObjectID]		 = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,draMain["InBOMID"]);
			draMain["DoBillUser"]	 = UserInfo.InUserID;
			draMain["UseState"]      = 1;
			draMain["RatifyState"]   = 1;
			// The bill date is stored as text in SysParameter.DateFormat, not as a DateTime.
			draMain["DoBillDate"]	 = DateTime.Now.ToString(SysParameter.DateFormat);
			dsBase_BOM.Tables[TABLENAME].Rows.Add(draMain);
			
			base.Record				= dsBase_BOM.Tables[TABLENAME];
			
			return true;
		}
		
		/// <summary>
		/// 保存业务单
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill() 
		{
			int nRow = 0;
			if (base.Record == null) 
			{
				return 0;
			}

			if (base.Record.Rows == null) 
			{
				return 0;
			}

			// Snapshot of the user's edits, with row states, taken before anything is written.
			DataSet dsSnapshot = base.Record.DataSet.Copy();
			try 
			{
				base.BeginTransaction();
				nRow = base.Save();

				if (base.LowerLever["Base_BOMDtl"].Record == null) 
				{
					// After NewBill only Record is bound, so the detail table is taken from the
					// same DataSet here.
					base.LowerLever["Base_BOMDtl"].Record = base.Record.DataSet.Tables["Base_BOMDtl"];
				}

				if (base.LowerLever["Base_BOMDtl"].Record.GetChanges(DataRowState.Added) != null) 
				{
					foreach (DataRow dtmRow in base.LowerLever["Base_BOMDtl"].Record.Rows) 
					{	
						// For example, with header InBOMID 15 and two new detail rows whose SysNo
						// is 0, both get a fresh SysNo and every non-deleted row gets InBOMID 15;
						// deleted rows are skipped because their fields cannot be written.
						if (dtmRow.RowState == DataRowState.Added && QConvert.ToInt32(dtmRow["SysNo"]).Equals(0)) 
						{
							dtmRow["SysNo"]		   = base.GetBillSysNoValue("Base_BOMDtl");
						}
						if (dtmRow.RowState!=DataRowState.Deleted)
							dtmRow["InBOMID"]			 = base.Record.Rows[0]["InBOMID"];
					}
				}			
				// Details are saved after the header, within the same transaction.
				base.Save(base.LowerLever["Base_BOMDtl"].Record);

				base.Commit();
				// Rows become Unchanged only after the commit succeeds, so if the commit throws the
				// snapshot below can restore them still pending and they can be saved again.
				base.Record.DataSet.AcceptChanges();
				return nRow;
			}
			catch(Exception Err) 
			{
				// The snapshot puts back the user's unsaved edits and undoes the SysNo and InBOMID
				// values assigned above.
				base.Record.DataSet.Clear();
				base.Record.DataSet.Merge(dsSnapshot);
				base.Rollback();
				throw Err;
			}		
		}

		public int GetInBomID(int inGoodsID, string BOMVersion)
		{
			// Single quotes are doubled so the version fits inside the SQL literal, e.g. A'1
			// becomes A''1; a null version formats as an empty string, giving Versions=''.
			string safeVersion = BOMVersion == null ? null : BOMVersion.Replace("'", "''");
			string strSql = String.Format("SELECT InBOMID FROM  Base_BOM WHERE InGoodsID={0} AND Versions='{1}'",inGoodsID, safeVersion);
			object obj = DataAccess.GetObject(strSql);
			return QConvert.ToInt32(obj);
		}
	}
}
