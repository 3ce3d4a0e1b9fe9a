/*
 * Manages processing bills: one SC_Processing master row plus SC_ProcessingDtl lines reached
 * through LowerLever. NewBill and CopyBill prepare a DataSet in memory, and CopyBill clones the
 * first master row and every line under fresh keys. SaveBill then writes the master and the lines
 * in one transaction, filling missing line keys and the master link first. LoadDataByInObjectIDSql
 * fills both tables from one two-statement batch. The overridden and list delete methods run a
 * batch that marks lines, master and Sys_Ratify rows with Dr=1. UpdateMPSQuantity moves a
 * processed quantity into or out of an SC_MPS bill's ReleasedQuantity on approval or its reversal.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using System.Data.SqlClient;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.Logic
{
	///<summary>
	///加工记录操作类
	///</summary>
	public class SC_Processing : DataObjectBase
	{
		///<summary>
		/// SC_Processing - 表名 
		///</summary>
		public const String TABLENAME = "SC_Processing";
		///<summary>
		/// SysNo - 表的主键列，名
		///</summary>
		public const String PRIMARYKEY = "InProcessingID";

		public const String INObjectID = "InProcessingID";

		public const String ObjectID = "ProcessingID";

		public const String SELECT_BY_INBillID = @"select * from SC_Processing where InProcessingID = @InProcessingID";

		public const String DELETE_BY_INBillID = @"update SC_Processing  set Dr=1   where InProcessingID = @InProcessingID update Sys_Ratify set Dr=1 where TableName='SC_Processing' and KeyColumnName='InProcessingID' and KeyColumnValue=@InProcessingID";

		/// <summary>
		/// Two SELECTs run in one batch, and their result sets map in order to the table names
		/// given at load. The master comes first, then the lines joined to goods and unit names,
		/// leaving out lines whose Dr is non-zero.
		/// </summary>
		private const String SELECT_WITH_DTL_BY_INBillID = @"select * from SC_Processing where InProcessingID = @InProcessingID select    SC_ProcessingDtl.*,            GoodsID,BarCode,GoodsName,V_Base_Unit.UnitName,ShortName,Spec,GoodsTypeName,PassDays,            MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,            UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 ,GoodsCustomAName,GoodsCustomBName from SC_ProcessingDtl  inner join SC_Processing on SC_ProcessingDtl.InProcessingID = SC_Processing.InProcessingID        inner join v_Base_Goods on v_Base_Goods.InGoodsID=SC_ProcessingDtl.InGoodsID        LEFT JOIN V_Base_Unit ON SC_ProcessingDtl.InUnitID=V_Base_Unit.InUnitID  where  SC_Processing.InProcessingID = @InProcessingID and (SC_ProcessingDtl.Dr=0 or SC_ProcessingDtl.Dr is null)";

		private const String DELETE_WITH_DTL_BY_INBillID = @"update SC_ProcessingDtl  set Dr=1   from SC_ProcessingDtl inner join SC_Processing on SC_ProcessingDtl.InProcessingID = SC_Processing.InProcessingID where  SC_Processing.InProcessingID = @InProcessingID update SC_Processing  set Dr=1   where InProcessingID = @InProcessingID update Sys_Ratify set Dr=1 where TableName='SC_Processing' and KeyColumnName='InProcessingID' and KeyColumnValue=@InProcessingID";

		
		///<summary>
		///得到所有的单据
		///</summary>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <returns></returns>
		public bool NewBill(DataSet dsSC_Processing)
		{
			// Every table is cleared, the line table included, so a new bill starts with no lines.
			foreach (DataTable table in dsSC_Processing.Tables)
			{
				table.Rows.Clear();
			}
			DataRow newRow = dsSC_Processing.Tables[TABLENAME].NewRow();
			newRow[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			newRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,newRow[INObjectID]);

            // FlowCardNo draws from its own counter named FLowCardNo, separate from the bill's
            // internal ID, and the bill number rule formats that value.
            int cardNo = Sys_BillInIDValueManager.GetBillInIDValue("FLowCardNo");
            newRow["FlowCardNo"] = Sys_BillIDRuleManager.GetBillIDValue("FLowCardNo", cardNo);
            newRow["InDeptID"] = UserInfo.InDeptID;
            newRow["InUserID"] = UserInfo.InUserID;
            newRow["DoBillUser"] = UserInfo.InUserID;
            newRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["ProcessTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["FinishTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["ProcessDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["InComID"] = UserInfo.InCompanyID;
            newRow["RatifyState"] = 1;
            // ProcessQuantity starts at 0, and no line rows are added here.
            newRow["ProcessQuantity"] = 0;

            dsSC_Processing.Tables[TABLENAME].Rows.Add(newRow);
			base.Record = dsSC_Processing.Tables[TABLENAME];

			return true;			
        }

        public bool CopyBill(DataSet dsSC_Processing)
        {
            // The master table must hold at least one row, because the first row of the copy is
            // read below.
            if (dsSC_Processing == null)
            {
                return false;
            }

            // The copy keeps the old values readable after the live tables are cleared below.
            DataSet dsTemp = dsSC_Processing.Copy();

            dsSC_Processing.Tables[TABLENAME].Clear();

            DataRow newRowMaster = dsSC_Processing.Tables[TABLENAME].NewRow();

            // Every column is copied by name from the first source row, including the old keys,
            // which are overwritten next.
            foreach (DataColumn column in dsSC_Processing.Tables[TABLENAME].Columns)
            {
                newRowMaster[column.ColumnName] = dsTemp.Tables[TABLENAME].Rows[0][column.ColumnName];
            }

            newRowMaster[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            newRowMaster[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, newRowMaster[INObjectID]);
            int interID = Sys_BillInIDValueManager.GetBillInIDValue("FLowCardNo");
            newRowMaster["FlowCardNo"] = Sys_BillIDRuleManager.GetBillIDValue("FLowCardNo", interID);

            // Unlike NewBill, InDeptID, InUserID, InComID and ProcessQuantity keep their copied
            // values. Only the IDs, flow card number, bill maker, dates and RatifyState are reset.
            newRowMaster["DoBillUser"] = UserInfo.InUserID;
            newRowMaster["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRowMaster["ProcessTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRowMaster["FinishTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRowMaster["ProcessDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newRowMaster["RatifyState"] = 1;

            dsSC_Processing.Tables[TABLENAME].Rows.Add(newRowMaster);
            this.Record = dsSC_Processing.Tables[TABLENAME];


            // Each copied line gets a new SysNo from the SC_ProcessingDtl counter and is relinked
            // to the new master's InProcessingID, so the copy shares no keys with its source. With
            // no source lines, the table stays empty and LowerLever's Record is not reassigned
            // here.
            dsSC_Processing.Tables["SC_ProcessingDtl"].Clear();
            foreach (DataRow row in dsTemp.Tables["SC_ProcessingDtl"].Rows)
            {
                DataRow newRow = dsSC_Processing.Tables["SC_ProcessingDtl"].NewRow();
                foreach (DataColumn column in dsSC_Processing.Tables["SC_ProcessingDtl"].Columns)
                {
                    newRow[column.ColumnName] = row[column.ColumnName];
                }
                newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ProcessingDtl");
                newRow["InProcessingID"] = newRowMaster["InProcessingID"];

                dsSC_Processing.Tables["SC_ProcessingDtl"].Rows.Add(newRow);
                // This runs on each pass but always binds the same table.
                this.LowerLever["SC_ProcessingDtl"].Record = dsSC_Processing.Tables["SC_ProcessingDtl"];
            }
            dsTemp.Dispose();
            return true;			
        }

        /// <summary>
        ///保存记录
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int count = 0;
            try
            {
                // The master is saved first, inside the same transaction as the lines.
                this.BeginTransaction();

                //保存主表
                count = this.Save();

                //设置从表
                if (this.LowerLever["SC_ProcessingDtl"].Record == null)
                {
                    // When no load or copy bound the lines, they are taken from the master's own
                    // DataSet.
                    this.LowerLever["SC_ProcessingDtl"].Record = this.Record.DataSet.Tables["SC_ProcessingDtl"];
                }


                // Key fill-in runs only when some line is Added, and then every non-deleted line,
                // new or old, is stamped with the master's InProcessingID. For example, a new line
                // with SysNo 0 gets a key from GetBillSysNoValue, while a copied line whose SysNo
                // is already set keeps it.
                if (this.LowerLever["SC_ProcessingDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    //刷新SysNo
                    foreach (DataRow row in this.LowerLever["SC_ProcessingDtl"].Record.Rows)
                    {
                        if (row.RowState == DataRowState.Added && QConvert.ToInt32(row["SysNo"]) == 0)
                        {
                            row["SysNo"] = this.GetBillSysNoValue("SC_ProcessingDtl");
                        }
                        // Deleted rows are skipped because writing a field of a deleted DataRow
                        // throws.
                        if (row.RowState != DataRowState.Deleted)
                            row["InProcessingID"] = this.Record.Rows[0]["InProcessingID"];
                    }
                }

                // The lines are written after the master so both commit or roll back together.
                this.Save(this.LowerLever["SC_ProcessingDtl"].Record);

                this.Commit();

                // AcceptChanges on the whole DataSet resets the master and the lines at once. The
                // catch instead rejects all edits, rolls back and rethrows.
                this.Record.DataSet.AcceptChanges();

                return count;
            }
            catch (Exception e)
            {
                this.Record.DataSet.RejectChanges();
                this.Rollback();

                throw e;
            }
        }

        public void UpdateMPSQuantity(decimal quantity, int inMPSID, bool ratity)
        {
            string strSql = string.Empty;
            if (ratity)//审核执行
            {
                // InvariantCulture keeps a dot as the decimal point in the SQL text, so 12.5 stays
                // 12.5 rather than 12,5. isnull treats a NULL ReleasedQuantity as 0, so approving
                // 12.5 on NULL gives 12.5, and reversing it later gives 0.
                strSql = string.Format(System.Globalization.CultureInfo.InvariantCulture, " update SC_MPS set ReleasedQuantity=isnull(ReleasedQuantity,0)+{0} where inMPSID={1}", quantity, inMPSID);
            }
            else//弃审时候执行
            {
                strSql = string.Format(System.Globalization.CultureInfo.InvariantCulture, " update SC_MPS set ReleasedQuantity=isnull(ReleasedQuantity,0)-{0} where inMPSID={1}", quantity, inMPSID);
            }
            this.DataAccess.ExecuteSql(strSql);
        }

        public DataTable GetSC_ProcessingNoFinish(string filter)
        {
            // The filter text and SysParameter.BeforeSCDay are passed as the procedure's two
            // arguments, in that order.
            return this.DataAccess.GetDataTableByProc("[proc_GetSC_ProcessingNOFinish]", new object[] { filter, SysParameter.BeforeSCDay });
        }

		public SC_Processing():base()
		{

			// RelParam is the master's own key. These relation statements touch only the master,
			// while the override and list deletes use the statements that also cover the lines.
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = SC_Processing.TABLENAME;
			dor.BillID = SC_Processing.ObjectID;
			dor.RelParam = SC_Processing.PRIMARYKEY;
			dor.PrimaryKey = SC_Processing.PRIMARYKEY;
			dor.LoadData_By_RelSql = SC_Processing.SELECT_BY_INBillID;
			dor.Delete_By_RelSql = SC_Processing.DELETE_BY_INBillID;
			this.DORelation = dor;
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			
			// Table names are given in result-set order: SC_Processing first, then
			// SC_ProcessingDtl.
			base.LoadDataByInObjectIDSql(SC_Processing.SELECT_WITH_DTL_BY_INBillID, inObjectIDValue, new String[] {SC_Processing.TABLENAME
				, "SC_ProcessingDtl" }, dsSource);
			this.Record = dsSource.Tables[SC_Processing.TABLENAME];
			// Binding the line table here lets SaveBill skip its fallback lookup.
			this.LowerLever["SC_ProcessingDtl"].Record = dsSource.Tables["SC_ProcessingDtl"];
			dsSource.AcceptChanges();
		}

		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int count = 0;
			base.DeleteByInObjectID(SC_Processing.DELETE_WITH_DTL_BY_INBillID, inObjectIDValue);
			return count;
		}

		public override int DeleteByInObjectID()
		{
			int count = 0;
			// An empty Record deletes nothing. Otherwise only the first row's key is used.
			if (this.Record.Rows.Count <= 0)
			{
				return 0;
			}
			count = base.DeleteByInObjectID(SC_Processing.DELETE_WITH_DTL_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InProcessingID"]));
			return count;
		}

		///<summary>
		///通过事务 删除对象
		///</summary>
		///<returns>已经删除的记录数</returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			// A null list deletes nothing and returns 0. Each key runs the full lines, master and
			// approval batch separately.
			if (deleteBill == null)
				return 0;
			int count = 0;
			
			foreach(object keyValue in deleteBill)
			{
				count += base.DeleteByInObjectID(SC_Processing.DELETE_WITH_DTL_BY_INBillID, QConvert.ToInt32(keyValue));
			}
			return count;
		}

		/// <summary>
		/// 根据主键值数据删除数据
		/// </summary>
		/// <param name="inObjectIDValues">主键值</param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int count = 0;
			// Each key runs the same batch as in the ArrayList overload, and an empty array
			// returns 0.
			foreach(object keyValue in inObjectIDValues)
			{
				
				count += base.DeleteByInObjectID(SC_Processing.DELETE_WITH_DTL_BY_INBillID, QConvert.ToInt32(keyValue));
			}
			return count;
		}
	}
}
