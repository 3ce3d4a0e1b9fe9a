/*
 * Maintains flow cards, each made of one SC_FlowCard row plus four child tables: accept and send
 * records, each with its own barcode table. A sixth table of process scans is loaded for display.
 * The object's Record points at the card table, and the LowerLever entries hold the child tables.
 * LoadDataByInObjectIDSql fills all of them from one SQL batch, and NewBill starts a blank card.
 * SaveBill then writes the card and the four child tables inside one transaction, giving added
 * rows their SysNo and the card key first. Deletion hard-deletes the barcode rows and sets Dr=1 on
 * the accept, send and card rows. Helper queries find cards by number, cards awaiting storage, and
 * whether a card already appears on a storage-in bill.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;


namespace MELVIMEX.PMS.Logic
{
	
	/// <summary>
	/// SC_FlowCard 的摘要说明。 
	/// </summary>	
	public class SC_FlowCard : DataObjectBase
	{
	    /// <summary>
	    /// This name is used both as the database table and as the DataSet table that NewBill and
	    /// the load look up, so the caller's DataSet must use it.
	    /// </summary>
	    public const string TABLENAME = "SC_FlowCard";
        public const string PRIMARYKEY = "InFlowCardID";
        /// <summary> 
        /// INObjectID 内码主键
        /// </summary>
        public const string INObjectID = "InFlowCardID";
        /// <summary>
        /// ObjectID 单据号
        /// </summary>
        public const string ObjectID = "FlowCardID";   
        /// <summary>
        /// SELECT_BY_INBillID 查询SQL
        /// </summary>
        public const string  SELECT_BY_INBillID = @"select * from SC_FlowCard where InFlowCardID = @InFlowCardID";
        /// <summary>
        /// DELETE_BY_INBillID 删除SQL
        /// </summary>
        public const string  DELETE_BY_INBillID = @"update SC_FlowCard  set Dr=1   where InFlowCardID = @InFlowCardID";     
        
		/// <summary>
		/// 获取所有的SC_FlowCard
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}
		
		/// <summary>
		/// 创建新的SC_FlowCard
		/// </summary>
		/// <returns></returns>
		public bool NewBill(DataSet dsSC_FlowCard)
		{
            if (dsSC_FlowCard == null)
            {
                return false;
            }
            
            // All six tables are emptied, not only the card table, so child rows from a previously
            // loaded card cannot be saved under the new one. Rows.Clear removes rows without
            // marking them Deleted, so no deletes are queued.
            foreach(DataTable dt in dsSC_FlowCard.Tables)
            {
                dt.Rows.Clear();
            }
            
            DataRow dr = dsSC_FlowCard.Tables[TABLENAME].NewRow();
            dr["InFlowCardID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // The card number is derived from the inner ID assigned on the previous line, so the
            // two assignments must stay in this order.
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InFlowCardID"]);
            dr["DoBillUser"] = UserInfo.InUserID;
            dr["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dr ["InComID"] = UserInfo.InCompanyID;
            dr ["InDeptID"] = UserInfo.InDeptID;
            dr ["InUserID"] = UserInfo.InUserID;
            dsSC_FlowCard.Tables[TABLENAME].Rows.Add(dr);

            // SaveBill later reads this table's first row to stamp the card key onto child rows,
            // so the table must hold that row.
            Record = dsSC_FlowCard.Tables[TABLENAME];
               
             return true;
		}
		/// <summary>
		/// 保存数据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
		    int iReturn = 0;
		    // Without a prior NewBill or load, Record is null and the method returns 0 before any
		    // transaction starts.
		    if(Record == null)
            {
                return 0;
            }
            
            if(Record.Rows == null)
            {
                return 0;
            }
            
            try
            {
                BeginTransaction();
                // The card row is saved first, and its return value is what the method finally
                // returns. The child saves below do not change that value.
                iReturn = Save();
                
                
                // If the child table was never bound, for example after NewBill, it is taken from
                // the same DataSet by name.
                if(LowerLever["SC_FlowCardAccept"].Record == null)
                {
                     LowerLever["SC_FlowCardAccept"].Record = Record.DataSet.Tables["SC_FlowCardAccept"];
                }
                // GetChanges returns null when no row is in the Added state, so the whole
                // numbering and stamping loop is skipped when no accept row was added.
                if(LowerLever["SC_FlowCardAccept"].Record.GetChanges(DataRowState.Added) != null)
                {
                   foreach(DataRow adddr in LowerLever["SC_FlowCardAccept"].Record.Rows)
                    {
                        // Only added rows whose SysNo converts to 0 get a new number, so a SysNo
                        // already set by the caller is kept. Example: two added rows with SysNo 0
                        // and one modified row with SysNo 57. The two added rows get fresh numbers
                        // and the modified row keeps 57.
                        if (adddr.RowState == DataRowState.Added && QConvert.ToInt32(adddr["SysNo"]).Equals(0))
                        {
                            adddr["SysNo"] = GetBillSysNoValue("SC_FlowCardAccept");
                        }
                        
                        // Every row that is not deleted, including modified or unchanged ones, is
                        // given the card's InFlowCardID taken from the first card row. Continuing
                        // the example, all three rows receive it.
                        if(adddr.RowState != DataRowState.Deleted)adddr["InFlowCardID"] = Record.Rows[0]["InFlowCardID"];
                    }
                }
                
                // Barcode rows only get a SysNo here. Their link to an accept row is the
                // ParentSysNo column used by the load and delete SQL, and this method does not set
                // it.
                if(LowerLever["SC_FlowCardAccept"].LowerLever["SC_FlowCardAcceptBarCode"].Record == null)
                {
                     LowerLever["SC_FlowCardAccept"].LowerLever["SC_FlowCardAcceptBarCode"].Record = Record.DataSet.Tables["SC_FlowCardAcceptBarCode"];
                }
                if(LowerLever["SC_FlowCardAccept"].LowerLever["SC_FlowCardAcceptBarCode"].Record.GetChanges(DataRowState.Added) != null)
                {
                   foreach(DataRow adddr in LowerLever["SC_FlowCardAccept"].LowerLever["SC_FlowCardAcceptBarCode"].Record.Rows)
                    {
                        if (adddr.RowState == DataRowState.Added && QConvert.ToInt32(adddr["SysNo"]).Equals(0))
                        {
                            adddr["SysNo"] = GetBillSysNoValue("SC_FlowCardAcceptBarCode");
                        }
                        
                    }
                }
                
                // The send table goes through the same bind, number and stamp steps as the accept
                // table.
                if(LowerLever["SC_FlowCardSend"].Record == null)
                {
                     LowerLever["SC_FlowCardSend"].Record = Record.DataSet.Tables["SC_FlowCardSend"];
                }
                if(LowerLever["SC_FlowCardSend"].Record.GetChanges(DataRowState.Added) != null)
                {
                   foreach(DataRow adddr in LowerLever["SC_FlowCardSend"].Record.Rows)
                    {
                        if (adddr.RowState == DataRowState.Added && QConvert.ToInt32(adddr["SysNo"]).Equals(0))
                        {
                            adddr["SysNo"] = GetBillSysNoValue("SC_FlowCardSend");
                        }
                        
                        if(adddr.RowState != DataRowState.Deleted)adddr["InFlowCardID"] = Record.Rows[0]["InFlowCardID"];
                    }
                }
                
                // Send barcodes are numbered like accept barcodes, and this method does not touch
                // their ParentSysNo either.
                if(LowerLever["SC_FlowCardSend"].LowerLever["SC_FlowCardSendBarCode"].Record == null)
                {
                     LowerLever["SC_FlowCardSend"].LowerLever["SC_FlowCardSendBarCode"].Record = Record.DataSet.Tables["SC_FlowCardSendBarCode"];
                }
                if(LowerLever["SC_FlowCardSend"].LowerLever["SC_FlowCardSendBarCode"].Record.GetChanges(DataRowState.Added) != null)
                {
                   foreach(DataRow adddr in LowerLever["SC_FlowCardSend"].LowerLever["SC_FlowCardSendBarCode"].Record.Rows)
                    {
                        if (adddr.RowState == DataRowState.Added && QConvert.ToInt32(adddr["SysNo"]).Equals(0))
                        {
                            adddr["SysNo"] = GetBillSysNoValue("SC_FlowCardSendBarCode");
                        }
                        
                    }
                }
                
                
                // The four child tables are saved in this order inside the transaction opened
                // above, so a failure in any of them rolls back the card row as well.
                Save(LowerLever["SC_FlowCardAccept"].Record);
                Save(LowerLever["SC_FlowCardAccept"].LowerLever["SC_FlowCardAcceptBarCode"].Record);
                Save(LowerLever["SC_FlowCardSend"].Record);
                Save(LowerLever["SC_FlowCardSend"].LowerLever["SC_FlowCardSendBarCode"].Record);
                Commit();
                // After a successful commit every table in the DataSet is marked Unchanged,
                // including the newly assigned SysNo and key values.
                Record.DataSet.AcceptChanges();
                
                return iReturn;
            }
            catch(Exception ex)
            {
                // In-memory changes are reverted, which also removes Added rows and the SysNo
                // values just assigned. The database work is then rolled back and the exception is
                // rethrown.
                Record.DataSet.RejectChanges();
                Rollback();
                throw ex;
            }
		}
        /// <summary>
        /// GetAllFlowCard 根据流转卡号获取所有流转卡信息
        /// </summary>
        /// <param name="flowCardNo"></param>
        /// <returns></returns>
        public DataTable GetAllFlowCard(string flowCardNo)
        {
            // The flow card number is the procedure's only argument.
            return DataAccess.GetDataTableByProc("proc_SC_FlowCardByFlowCardNo", new string[]{flowCardNo});
        }
        /// <summary>
        /// GetNeedStorageFlowCard 获取完工未入库流转卡
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetNeedStorageFlowCard(string filter)
        {
            // The filter string is passed unchanged as the procedure's only argument.
            return DataAccess.GetDataTableByProc("proc_GetNeedStorageFlowCard", new string[] { filter });
        }
        /// <summary>
        /// isAlreadyStorageFlowdCardSysNo 判断流转卡是否已入库
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public int isAlreadyStorageFlowdCardSysNo(int sysNo)
        {
            // This looks for a storage-in detail row that is not deleted (Dr null or not 1) and
            // whose related table is SC_FlowCard with RelSysNo equal to the given number.
            string sql = string.Format("select sysNo from dbo.CK_StorageInBillDtl where RelBillTableName='SC_FlowCard' and isnull(CK_StorageInBillDtl.Dr,0)<>1  and RelSysNo={0}", sysNo);
            object obj = DataAccess.GetObject(sql);
            // No matching row gives 0, so any nonzero result means the card row is already on a
            // storage-in bill, and the value is that detail row's sysNo.
            if (obj == null)
                return 0;
            return QConvert.ToInt32(obj);
        }
		/// <summary>
		/// 构造函数
		/// </summary>
		public SC_FlowCard()
		{
			// The relation object gives the base class its table, bill-number column, key and the
			// single-table load and delete SQL.
			DataObjectRelation doRelation = new DataObjectRelation();
			doRelation.TableName = TABLENAME;
			doRelation.BillID = ObjectID;
			doRelation.RelParam = INObjectID;
			doRelation.PrimaryKey = INObjectID;
			doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = doRelation;
		}
		/// <summary>
		/// 通过载入主键等于inObjectIDValue的记录
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource">载入的DataSet</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{		
			// A null DataSet returns without loading and leaves all Record references as they
			// were.
			if (dsSource == null)
			{
				return;
			}
			// One batch returns six result sets, in this order: card, accept, send, accept
			// barcodes, send barcodes, process scans. Accept rows use inner joins to the previous
			// card (alias A), operation, goods and user, so an accept row missing any of these is
			// not returned. In send rows, WorkOperationName holds the operation name when SendType
			// is 1 and otherwise the warehouse name, both looked up from Next_InWorkOperationID.
			// Accept and send rows with Dr set are skipped, and the barcode and scan queries have
			// no Dr filter.
			string strSql = @"select * from SC_FlowCard where InFlowCardID = @InFlowCardID select SC_FlowCardAccept.*,A.FlowCardID,SC_WorkOperation.WorkOperationName,GoodsName,UserName from SC_FlowCardAccept  inner join SC_FlowCard on SC_FlowCardAccept.InFlowCardID = SC_FlowCard.InFlowCardID inner join SC_FlowCard as A  on SC_FlowCardAccept.Pre_InFlowCardID = A.InFlowCardID inner join SC_WorkOperation on SC_WorkOperation.InWorkOperationID=SC_FlowCardAccept.Pre_InWorkOperationID inner join Base_Goods on Base_Goods.InGoodsID=SC_FlowCardAccept.Pre_InGoodsID inner join Base_User on Base_User.InUserID=SC_FlowCardAccept.DealUser where  SC_FlowCard.InFlowCardID = @InFlowCardID and (SC_FlowCardAccept.Dr=0 or SC_FlowCardAccept.Dr is null) select SC_FlowCardSend.*,WorkOperationName=(case SendType when 1 then SC_WorkOperation.WorkOperationName else WareHouseName end) ,UserName from SC_FlowCardSend  left join SC_WorkOperation on SC_WorkOperation.InWorkOperationID=SC_FlowCardSend.Next_InWorkOperationID inner join Base_User on Base_User.InUserID=SC_FlowCardSend.DealUser left join Base_WareHouse on InWareHouseID= Next_InWorkOperationID where  SC_FlowCardSend.InFlowCardID = @InFlowCardID and (SC_FlowCardSend.Dr=0 or SC_FlowCardSend.Dr is null) select SC_FlowCardAcceptBarCode.* from SC_FlowCardAcceptBarCode Inner Join SC_FlowCardAccept On SC_FlowCardAccept.SysNo = SC_FlowCardAcceptBarCode.ParentSysNo Where SC_FlowCardAccept.InFlowCardID = @InFlowCardID select SC_FlowCardSendBarCode.* from SC_FlowCardSendBarCode Inner Join SC_FlowCardSend On SC_FlowCardSend.SysNo = SC_FlowCardSendBarCode.ParentSysNo Where SC_FlowCardSend.InFlowCardID = @InFlowCardID select SC_FlowCardProcessScan.*,UserName,WorkPostName,Main.GoodsName as MainGoodsName,Sub.GoodsName as SubGoodsName from SC_FlowCardProcessScan  left join base_user on SC_FlowCardProcessScan.ScanUserID=InUserID  left join SC_WorkPost on SC_FlowCardProcessScan.InWorkPostID=SC_WorkPost.InWorkPostID  left join Base_Goods as Main on Main.InGoodsID=MainInGoodsID  left join Base_Goods as Sub on Sub.InGoodsID=SubInGoodsID  Where SC_FlowCardProcessScan.InFlowCardID = @InFlowCardID ";
			// The names are mapped to the result sets by position, so this array must list the
			// tables in the same order as the SELECTs above.
			base.LoadDataByInObjectIDSql(strSql, inObjectIDValue, new string[]{TABLENAME,"SC_FlowCardAccept","SC_FlowCardSend","SC_FlowCardAcceptBarCode","SC_FlowCardSendBarCode","SC_FlowCardProcessScan"}, dsSource);
			Record = dsSource.Tables[TABLENAME];
			LowerLever["SC_FlowCardAccept"].Record = dsSource.Tables["SC_FlowCardAccept"];
			LowerLever["SC_FlowCardSend"].Record = dsSource.Tables["SC_FlowCardSend"];
			// Barcode tables hang under their parent child object rather than under the card,
			// matching the nesting that SaveBill walks.
			LowerLever["SC_FlowCardAccept"].LowerLever["SC_FlowCardAcceptBarCode"].Record = dsSource.Tables["SC_FlowCardAcceptBarCode"];
			LowerLever["SC_FlowCardSend"].LowerLever["SC_FlowCardSendBarCode"].Record = dsSource.Tables["SC_FlowCardSendBarCode"];
			// Process scans are bound for reading only, and SaveBill does not write this table
			// back.
			LowerLever["SC_FlowCardProcessScan"].Record = dsSource.Tables["SC_FlowCardProcessScan"];
			// Marking everything Unchanged keeps freshly loaded rows from being treated as
			// additions on the next SaveBill.
			dsSource.AcceptChanges();
		}						
		
		
		/// <summary>
		/// 通过InObjectIDValue值删除本数据库及服务器的数据
		/// </summary>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int iReturn = 0;
			// The batch first hard-deletes the accept and send barcode rows found through their
			// parent rows. It then sets Dr=1 on the accept rows, the send rows and finally the
			// card itself. The barcode rows are physically removed while the others stay in the
			// table with Dr=1.
			iReturn = base.DeleteByInObjectID(@"Delete SC_FlowCardAcceptBarCode from SC_FlowCardAcceptBarCode Inner Join SC_FlowCardAccept On SC_FlowCardAccept.SysNo = SC_FlowCardAcceptBarCode.ParentSysNo Where SC_FlowCardAccept.InFlowCardID = @InFlowCardID Delete SC_FlowCardSendBarCode from SC_FlowCardSendBarCode Inner Join SC_FlowCardSend On SC_FlowCardSend.SysNo = SC_FlowCardSendBarCode.ParentSysNo Where SC_FlowCardSend.InFlowCardID = @InFlowCardID update SC_FlowCardAccept  set Dr=1   from SC_FlowCardAccept inner join SC_FlowCard on SC_FlowCardAccept.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID update SC_FlowCardSend  set Dr=1   from SC_FlowCardSend inner join SC_FlowCard on SC_FlowCardSend.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID update SC_FlowCard  set Dr=1   where InFlowCardID = @InFlowCardID", inObjectIDValue);
			return iReturn;
		}					
		
		/// <summary>
		/// 删除当前的SC_FlowCard
		/// </summary>
		public override int DeleteByInObjectID()
		{
			if(Record == null)
			{
				return 0;
			}
			if(Record.Rows == null)
			{
				return 0;
			}
			if(Record.Rows.Count <= 0)
			{
				return 0;
			}	
			int iReturn = 0;
			// The card key comes from the first row of Record. If Record is missing or empty, the
			// method returns 0 and runs no SQL.
			iReturn = base.DeleteByInObjectID(@"Delete SC_FlowCardAcceptBarCode from SC_FlowCardAcceptBarCode Inner Join SC_FlowCardAccept On SC_FlowCardAccept.SysNo = SC_FlowCardAcceptBarCode.ParentSysNo Where SC_FlowCardAccept.InFlowCardID = @InFlowCardID Delete SC_FlowCardSendBarCode from SC_FlowCardSendBarCode Inner Join SC_FlowCardSend On SC_FlowCardSend.SysNo = SC_FlowCardSendBarCode.ParentSysNo Where SC_FlowCardSend.InFlowCardID = @InFlowCardID update SC_FlowCardAccept  set Dr=1   from SC_FlowCardAccept inner join SC_FlowCard on SC_FlowCardAccept.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID update SC_FlowCardSend  set Dr=1   from SC_FlowCardSend inner join SC_FlowCard on SC_FlowCardSend.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID update SC_FlowCard  set Dr=1   where InFlowCardID = @InFlowCardID", QConvert.ToInt32(Record.Rows[0]["InFlowCardID"]));
			return iReturn;
		}
		
		/// <summary>
		/// 删除InObjectID属性在ArrayList数组中的SC_FlowCard
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if (deleteBill == null)
			{
				return 0;
			}
			int iReturn = 0;
			// Each ID runs the full cascade batch in its own call, and the per-call results are
			// summed. A null list returns 0.
			foreach (object objValue in deleteBill)
			{
				iReturn += base.DeleteByInObjectID(@"Delete SC_FlowCardAcceptBarCode from SC_FlowCardAcceptBarCode Inner Join SC_FlowCardAccept On SC_FlowCardAccept.SysNo = SC_FlowCardAcceptBarCode.ParentSysNo Where SC_FlowCardAccept.InFlowCardID = @InFlowCardID Delete SC_FlowCardSendBarCode from SC_FlowCardSendBarCode Inner Join SC_FlowCardSend On SC_FlowCardSend.SysNo = SC_FlowCardSendBarCode.ParentSysNo Where SC_FlowCardSend.InFlowCardID = @InFlowCardID update SC_FlowCardAccept  set Dr=1   from SC_FlowCardAccept inner join SC_FlowCard on SC_FlowCardAccept.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID update SC_FlowCardSend  set Dr=1   from SC_FlowCardSend inner join SC_FlowCard on SC_FlowCardSend.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID update SC_FlowCard  set Dr=1   where InFlowCardID = @InFlowCardID", QConvert.ToInt32(objValue));
			}
			return iReturn;
		}
		/// <summary>
		/// 删除InObjectID属性在数组中的SC_FlowCard
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if (inObjectIDValues == null)
			{
				return 0;
			}
			int iReturn = 0;
			// Each int is boxed, converted back with QConvert.ToInt32, and deleted and summed
			// exactly as in the ArrayList overload.
			foreach (object objValue in inObjectIDValues)
			{
				iReturn += base.DeleteByInObjectID(@"Delete SC_FlowCardAcceptBarCode from SC_FlowCardAcceptBarCode Inner Join SC_FlowCardAccept On SC_FlowCardAccept.SysNo = SC_FlowCardAcceptBarCode.ParentSysNo Where SC_FlowCardAccept.InFlowCardID = @InFlowCardID Delete SC_FlowCardSendBarCode from SC_FlowCardSendBarCode Inner Join SC_FlowCardSend On SC_FlowCardSend.SysNo = SC_FlowCardSendBarCode.ParentSysNo Where SC_FlowCardSend.InFlowCardID = @InFlowCardID update SC_FlowCardAccept  set Dr=1   from SC_FlowCardAccept inner join SC_FlowCard on SC_FlowCardAccept.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID update SC_FlowCardSend  set Dr=1   from SC_FlowCardSend inner join SC_FlowCard on SC_FlowCardSend.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID update SC_FlowCard  set Dr=1   where InFlowCardID = @InFlowCardID", QConvert.ToInt32(objValue));
			}
			return iReturn;
		}
	}
}
