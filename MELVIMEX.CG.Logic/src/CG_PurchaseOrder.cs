/*
 * Manages purchase orders as a header row in CG_PurchaseOrder plus line rows in
 * CG_PurchaseOrderDtl, both held in one DataSet that the base class reaches through Record and
 * LowerLever["CG_PurchaseOrderDtl"]. A caller fills the DataSet with LoadDataByInObjectIDSql,
 * NewBill or CopyBill, edits it, then calls SaveBill, which writes the header and then the lines
 * inside one transaction. Deletion never removes rows: the delete batches set Dr=1 on the lines,
 * the header and the matching Sys_Ratify rows, and the loading queries leave out lines marked that
 * way. IsMulitUserUpdated reloads the order into a scratch DataSet to detect server-side edits
 * made while the user was editing. The remaining methods are read-only lookups through SQL text or
 * stored procedures.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;


namespace MELVIMEX.CG.Logic
{
	public class CG_PurchaseOrder : MELVIMEX.ListData.DataObjectBase
	{
        public const string TABLENAME = "CG_PurchaseOrder";
        /// <summary>
        /// PRIMARYKEY and INObjectID name the same internal integer key, while ObjectID names the
        /// bill-number column that NewBill and CopyBill derive from that key.
        /// </summary>
        public const string PRIMARYKEY = "InPurchaseOrderID";
        public const string INObjectID = "InPurchaseOrderID";
        public const string ObjectID = "PurchaseOrderID";
        /// <summary>
        /// Returns only the header row; the detail query with goods and unit names lives in
        /// LoadDataByInObjectIDSql.
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from CG_PurchaseOrder where InPurchaseOrderID = @InPurchaseOrderID";
        /// <summary>
        /// Marks the header and its Sys_Ratify rows with Dr=1 but leaves the detail rows alone,
        /// unlike the batch that the DeleteByInObjectID overloads in this class send.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CG_PurchaseOrder  set Dr=1   where InPurchaseOrderID = @InPurchaseOrderID update Sys_Ratify set Dr=1 where TableName='CG_PurchaseOrder' and KeyColumnName='InPurchaseOrderID' and KeyColumnValue=@InPurchaseOrderID";

        #region 构造函数
        public CG_PurchaseOrder()
        {
            // Passes the table, key and bill-number column names and the two relation statements
            // to the base class through DORelation.
            this.DORelation = new MELVIMEX.ListData.DataObjectRelation { TableName = CG_PurchaseOrder.TABLENAME, BillID = CG_PurchaseOrder.ObjectID, RelParam = "InPurchaseOrderID", PrimaryKey = CG_PurchaseOrder.PRIMARYKEY, LoadData_By_RelSql = CG_PurchaseOrder.SELECT_BY_INBillID, Delete_By_RelSql = CG_PurchaseOrder.DELETE_BY_INBillID };
        }
        #endregion

        #region 采用自定义sql语句加载订单数据
        /// <summary>
        /// 采用自定义sql语句加载订单数据
        /// </summary>
        /// <param name="inObjectIDValue">订单编号值</param>
        /// <param name="dsSource">结果DataSet</param>
        override public void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet returns without querying, so Record and the detail record keep
            // whatever they held before.
            if (dsSource == null)
            {
                return;
            }
            
            // Two statements in one batch give two result sets: the header, then its lines joined
            // to goods and unit views. BaseUnitName comes from the goods' own unit and UnitName
            // from the line's unit; the LEFT JOIN leaves UnitName null when the line has no unit.
            // The inner joins drop any line whose goods or base unit is missing from those views.
            string sCmdText="select * from CG_PurchaseOrder where InPurchaseOrderID = @InPurchaseOrderID "
			+"SELECT CG_PurchaseOrderDtl.*,V_Base_Unit1.UnitName as BaseUnitName, \n\r "
            +"       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,\n\r "
            +"       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,\n\r "
            +"       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,\n\r "
            +"       GoodsCustomAName,GoodsCustomBName "
            + "FROM CG_PurchaseOrderDtl  \n\r "
	        + "  INNER JOIN CG_PurchaseOrder ON CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID  \n\r "
	        + "  INNER JOIN V_Base_Goods_Info ON CG_PurchaseOrderDtl.InGoodsID = V_Base_Goods_Info.InGoodsID  \n\r "
	        + "  LEFT JOIN V_Base_Unit ON CG_PurchaseOrderDtl.InUnitID=V_Base_Unit.InUnitID \n\r "
	        + "  INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID "
            +"WHERE   CG_PurchaseOrder.InPurchaseOrderID = @InPurchaseOrderID  and (CG_PurchaseOrderDtl.Dr=0 or CG_PurchaseOrderDtl.Dr is null)";

			// The table-name array maps the result sets in order, so the first fills
			// CG_PurchaseOrder and the second fills CG_PurchaseOrderDtl.
			base.LoadDataByInObjectIDSql(sCmdText, inObjectIDValue, new string[]{TABLENAME,"CG_PurchaseOrderDtl" }, dsSource);

            // Binding Record and the detail record to the loaded tables is what lets SaveBill and
            // the parameterless DeleteByInObjectID act on this order later.
            base.Record = dsSource.Tables[TABLENAME];
            base.LowerLever["CG_PurchaseOrderDtl"].Record = dsSource.Tables["CG_PurchaseOrderDtl"];

            // Marks every loaded row Unchanged, so SaveBill writes back only what the user changes
            // and IsMulitUserUpdated's GetChanges(Modified) sees only real edits.
            dsSource.AcceptChanges();
        }
        #endregion

        #region 按照主键删除订单
        override public int DeleteByInObjectID(int inObjectIDValue)
        {
            int result=0;

            // One batch marks the lines (matched through a join on the header key), then the
            // header, then the Sys_Ratify rows with Dr=1; the return value is passed through from
            // the base call unchanged.
            result = base.DeleteByInObjectID("update CG_PurchaseOrderDtl  set Dr=1   from CG_PurchaseOrderDtl inner join CG_PurchaseOrder on CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID where  CG_PurchaseOrder.InPurchaseOrderID = @InPurchaseOrderID update CG_PurchaseOrder  set Dr=1   where InPurchaseOrderID = @InPurchaseOrderID update Sys_Ratify set Dr=1 where TableName='CG_PurchaseOrder' and KeyColumnName='InPurchaseOrderID' and KeyColumnValue=@InPurchaseOrderID", inObjectIDValue);

            return result;
        }
        #endregion

        #region 按照数据集中的InObjectID删除
        /// <summary>
        /// 按照数据集中的InObjectID删除
        /// </summary>
        override public int DeleteByInObjectID()
        {
            // No record, no rows collection or zero rows all return 0 without touching the
            // database.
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
            
            int result = 0;

            // Only the key in the first header row is used; any further rows in Record are not
            // deleted.
            result += base.DeleteByInObjectID("update CG_PurchaseOrderDtl  set Dr=1   from CG_PurchaseOrderDtl inner join CG_PurchaseOrder on CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID where  CG_PurchaseOrder.InPurchaseOrderID = @InPurchaseOrderID update CG_PurchaseOrder  set Dr=1   where InPurchaseOrderID = @InPurchaseOrderID update Sys_Ratify set Dr=1 where TableName='CG_PurchaseOrder' and KeyColumnName='InPurchaseOrderID' and KeyColumnValue=@InPurchaseOrderID", QConvert.ToInt32(base.Record.Rows[0]["InPurchaseOrderID"]));
             
            return result;
        }
        #endregion

        #region 按照主键批量删除订单
        /// <summary>
        /// 按照主键批量删除订单
        /// </summary>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list returns 0; an empty list also returns 0 because the loop never runs.
            if (deleteBill == null)
            {
                return 0;
            }
            
            int result = 0;

            foreach (object inObject in deleteBill)
            {
                // Each element goes through QConvert.ToInt32 and gets its own base call, and the
                // results are summed. An exception stops the loop at that id, so ids earlier in
                // the list have already been sent.
                result += base.DeleteByInObjectID("update CG_PurchaseOrderDtl  set Dr=1   from CG_PurchaseOrderDtl inner join CG_PurchaseOrder on CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID where  CG_PurchaseOrder.InPurchaseOrderID = @InPurchaseOrderID update CG_PurchaseOrder  set Dr=1   where InPurchaseOrderID = @InPurchaseOrderID update Sys_Ratify set Dr=1 where TableName='CG_PurchaseOrder' and KeyColumnName='InPurchaseOrderID' and KeyColumnValue=@InPurchaseOrderID", QConvert.ToInt32(inObject));
            }

            return result;
        }
        /// <summary>
		/// 按照主键批量删除订单
		/// </summary>
		/// <param name="inObjectIDValues">订单内码数组</param>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int result = 0;

            // The ints are boxed to object by the loop variable and converted back, so every id is
            // sent exactly as given, duplicates included.
            foreach (object inObject in inObjectIDValues)
            {
                result += base.DeleteByInObjectID("update CG_PurchaseOrderDtl  set Dr=1   from CG_PurchaseOrderDtl inner join CG_PurchaseOrder on CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID where  CG_PurchaseOrder.InPurchaseOrderID = @InPurchaseOrderID update CG_PurchaseOrder  set Dr=1   where InPurchaseOrderID = @InPurchaseOrderID update Sys_Ratify set Dr=1 where TableName='CG_PurchaseOrder' and KeyColumnName='InPurchaseOrderID' and KeyColumnValue=@InPurchaseOrderID", QConvert.ToInt32(inObject));
            }

            return result;
        }
        #endregion

        #region 数据增删改操作

        #region 取出全部订单
        /// <summary>
        /// 取出全部订单
        /// </summary>
        public System.Data.DataTable GetAllBill()
        {
            // Passes the base class's full table read through unchanged.
            return base.GetDataObjects();
        }
        #endregion

        #region 产生一个新订单
        /// <summary>
        /// 产生一个新订单
        /// </summary>
        /// <returns>产生件是否成功</returns>
        public bool NewBill(System.Data.DataSet dsCG_PurchaseOrder)
        {
            // A null DataSet returns false and nothing is generated.
            if (dsCG_PurchaseOrder == null)
            {
                return false;
            }

            //清空dsCG_PurchaseOrder

            foreach (DataTable dataContainer in dsCG_PurchaseOrder.Tables)
            {
                // Every table is emptied, details included, so the set holds only the new header
                // after this method.
                dataContainer.Rows.Clear();
            }

            // The new row takes the DataSet's own schema; it is added to the table only after all
            // fields are set.
            DataRow newBill = dsCG_PurchaseOrder.Tables[TABLENAME].NewRow();

            //这里对新产生单据列名为：InPurchaseOrderID的数据先产生
            newBill["InPurchaseOrderID"] = Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchaseOrder.TABLENAME);
            // The internal key must be drawn first because the bill number is generated from it.
            newBill[CG_PurchaseOrder.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CG_PurchaseOrder.TABLENAME, newBill["InPurchaseOrderID"]);

            // The batch number and the contract number each come from their own counters,
            // CG_BatchNo and CG_ContractNo, independent of the order key.
            int PurchaseBathNo = Sys_BillInIDValueManager.GetBillInIDValue("CG_BatchNo");
            newBill["PurchaseBathNo"] = Sys_BillIDRuleManager.GetBillIDValue("CG_BatchNo", PurchaseBathNo);

            int ContractNO = Sys_BillInIDValueManager.GetBillInIDValue("CG_ContractNo");
            newBill["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("CG_ContractNo", ContractNO);
            newBill["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as text in SysParameter.DateFormat; each of the five fields reads
            // DateTime.Now on its own.
            newBill["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["SendStartTime"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["AOGTime"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["OrderTime"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["POClearTime"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            // A new order starts with RatifyState 1 and IsMStop 0, and the buyer, department and
            // company are taken from the current user.
            newBill["RatifyState"] = 1;
            newBill["IsMStop"] = 0;
            newBill["BuyerUser"] = UserInfo.InUserID;
            newBill["InDeptID"] = UserInfo.InDeptID;
            newBill["InComID"] = UserInfo.InCompanyID;

            dsCG_PurchaseOrder.Tables[TABLENAME].Rows.Add(newBill);

            // Only the header is bound here; SaveBill later binds the detail record from the
            // DataSet's CG_PurchaseOrderDtl table when it finds it null.
            base.Record = dsCG_PurchaseOrder.Tables[TABLENAME];

            return true;
        }
        #endregion

        #region 复制订单信息
        /// <summary>
        /// Turns the loaded order into a new unsaved order with fresh keys and numbers. Every row
        /// it adds is in the Added state, so SaveBill inserts both header and lines.
        /// </summary>
        public bool CopyBill(System.Data.DataSet dsCG_PurchaseOrder)
        {
            if (dsCG_PurchaseOrder == null)
            {
                return false;
            }

            // The copy is taken before clearing so the source header and lines can still be read
            // afterwards.
            System.Data.DataSet dsTemp = dsCG_PurchaseOrder.Copy();

            //清空dsCG_PurchaseOrder
            dsCG_PurchaseOrder.Tables[TABLENAME].Clear();
            // The header table must have held at least one row, because values are read from
            // Rows[0] of the copy.
            DataRow newBill = dsCG_PurchaseOrder.Tables[TABLENAME].NewRow();

            foreach (DataColumn dataColumn in dsCG_PurchaseOrder.Tables[TABLENAME].Columns)
            {
                // RelBillID and TotalFinishQuantity are not carried over, so the copy is unlinked
                // from any source bill; TotalFinishQuantity is then set to 0.
                if (dataColumn.ColumnName.Equals("RelBillID") || dataColumn.ColumnName.Equals("TotalFinishQuantity"))
                {
                    continue;
                }
                newBill[dataColumn.ColumnName] = dsTemp.Tables[TABLENAME].Rows[0][dataColumn.ColumnName];
            }

            //这里对新产生单据列名为：InPurchaseOrderID的数据先产生
            newBill["InPurchaseOrderID"] = Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchaseOrder.TABLENAME);
            // As in NewBill, the key is drawn before the bill number that depends on it; all the
            // generated and user-stamped fields below replace the copied values.
            newBill[CG_PurchaseOrder.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CG_PurchaseOrder.TABLENAME, newBill["InPurchaseOrderID"]);
            newBill["TotalFinishQuantity"] = 0;

            int PurchaseBathNo = Sys_BillInIDValueManager.GetBillInIDValue("CG_BatchNo");
            newBill["PurchaseBathNo"] = Sys_BillIDRuleManager.GetBillIDValue("CG_BatchNo", PurchaseBathNo);

            int ContractNO = Sys_BillInIDValueManager.GetBillInIDValue("CG_ContractNo");
            newBill["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("CG_ContractNo", ContractNO);
            newBill["DoBillUser"] = UserInfo.InUserID;
            newBill["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["SendStartTime"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["AOGTime"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["OrderTime"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["POClearTime"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            newBill["RatifyState"] = 1;
            newBill["IsMStop"] = 0;
            newBill["BuyerUser"] = UserInfo.InUserID;
            newBill["InDeptID"] = UserInfo.InDeptID;
            newBill["InComID"] = UserInfo.InCompanyID;

            dsCG_PurchaseOrder.Tables[TABLENAME].Rows.Add(newBill);

            base.Record = dsCG_PurchaseOrder.Tables[TABLENAME];

            //进行数据拷贝
            dsCG_PurchaseOrder.Tables["CG_PurchaseOrderDtl"].Clear();

            // Each source line becomes a new Added row with the same column values, apart from the
            // finished quantity and the relation columns skipped below.
            foreach (DataRow dr in dsTemp.Tables["CG_PurchaseOrderDtl"].Rows)
            {
                DataRow newDr = dsCG_PurchaseOrder.Tables["CG_PurchaseOrderDtl"].NewRow();
                foreach (DataColumn dataColumn in dsCG_PurchaseOrder.Tables["CG_PurchaseOrderDtl"].Columns)
                {
                    if (dataColumn.ColumnName.Equals("FinishQuantity") || dataColumn.ColumnName.Equals("RelSysNo") || dataColumn.ColumnName.Equals("RelInBillID") || dataColumn.ColumnName.Equals("RelBillID") || dataColumn.ColumnName.Equals("RelBillTableName") || dataColumn.ColumnName.Equals("RelBillID") )
                    {
                        continue;
                    }
                    newDr[dataColumn.ColumnName] = dr[dataColumn.ColumnName];
                }

                // Each copied line gets a new SysNo from the CG_PurchaseOrderDtl counter and
                // points to the new header's key.
                newDr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CG_PurchaseOrderDtl");
                newDr["InPurchaseOrderID"] = newBill["InPurchaseOrderID"];
                dsCG_PurchaseOrder.Tables["CG_PurchaseOrderDtl"].Rows.Add(newDr);
                // The detail record is bound inside the loop, so an order with no lines leaves it
                // unbound here and SaveBill binds it instead.
                base.LowerLever["CG_PurchaseOrderDtl"].Record = dsCG_PurchaseOrder.Tables["CG_PurchaseOrderDtl"];
            }
            // The scratch copy is released once all header and line values have been copied out.
            dsTemp.Dispose();

            

            return true;
        }
        #endregion

        #region 保存订单
        /// <summary>
        /// 保存订单
        /// </summary>
        public virtual int SaveBill()
        {
            int returnResult = 0;

            // Without a record there is nothing to save and 0 is returned.
            if (base.Record == null || base.Record.Rows == null)
            {
                return 0;
            }

            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = base.Record.DataSet.Copy();

            try
            {
                // Header and lines are written in one transaction, so an error in either rolls
                // both back.
                base.BeginTransaction();

                //写入父记录
                returnResult = base.Save();

                // After NewBill, or after CopyBill with no lines, the detail record is still null,
                // so it is taken from the same DataSet.
                if (base.LowerLever["CG_PurchaseOrderDtl"].Record == null)
                {
                    base.LowerLever["CG_PurchaseOrderDtl"].Record = base.Record.DataSet.Tables["CG_PurchaseOrderDtl"];
                }

                // The line scan runs only when there are added lines; with only edits or
                // deletions, keys are neither stamped nor reassigned.
                if (base.LowerLever["CG_PurchaseOrderDtl"].Record.GetChanges(System.Data.DataRowState.Added) != null)
                {
                    foreach (DataRow dataRow in base.LowerLever["CG_PurchaseOrderDtl"].Record.Rows)
                    {
                        // Added lines whose SysNo converts to 0 (for example lines typed in after
                        // NewBill) get a number from the base class before insert.
                        if (dataRow.RowState == System.Data.DataRowState.Added && QConvert.ToInt32(dataRow["SysNo"]).Equals(0))
                        {
                            //重新取得一下进销存中的SysNo
                            dataRow["SysNo"] = base.GetBillSysNoValue("CG_PurchaseOrderDtl");
                        }
                        // Deleted rows are skipped because writing to a deleted DataRow throws.
                        if (dataRow.RowState != System.Data.DataRowState.Deleted)
                        {
                            // Every remaining line is tied to the first header row's key, so lines
                            // added under a new header insert with the right parent.
                            dataRow["InPurchaseOrderID"] = base.Record.Rows[0]["InPurchaseOrderID"];
                        }
                    }
                }

                //写入子记录
                base.Save(base.LowerLever["CG_PurchaseOrderDtl"].Record);

                // Only the header Save result is returned; the count from the line save is not
                // used.
                base.Commit();

                // AcceptChanges runs only after Commit, so if the commit throws the snapshot
                // below can restore the unsaved row states.
                base.Record.DataSet.AcceptChanges();

                return returnResult;
            }
            catch (Exception ex)
            {
                // Restoring the snapshot also undoes the SysNo and key values stamped above, so a
                // retry starts from the user's original edits.
                base.Record.DataSet.Clear();
                // The snapshot is merged back before the rollback, so the user's unsaved rows and
                // their Added or Modified states remain for another save.
                base.Record.DataSet.Merge(dsSnapshot);

                base.Rollback();

                throw ex;
            }
        }
        #endregion

        #region 判断在本地修改单据期间后台的数据是否已被修改
        /// <summary>
        /// 判断在本地修改单据期间后台的数据是否已被修改
        /// </summary>
        public virtual bool IsMulitUserUpdated()
        {
            // True is the "no conflict" answer: it is returned when there is no record, no
            // modified header, or no server-side difference.
            bool result = true;

            if (base.Record == null || base.Record.Rows == null)
            {
                return true;
            }
            
            // Only a modified header row triggers the check; edits that touch only lines, or only
            // add or delete rows, skip it.
            if (base.Record.GetChanges(System.Data.DataRowState.Modified) != null)
            {
                // Clone copies the schema only, giving an empty set shaped like the user's to
                // reload into.
                DataSet dsTemp = base.Record.DataSet.Clone();

				// This calls the base overload that takes SQL text, not this class's override, so
				// Record stays bound to the user's DataSet and the reload lands only in dsTemp.
				LoadDataByInObjectIDSql("select * from CG_PurchaseOrder where InPurchaseOrderID = @InPurchaseOrderID "
			+"SELECT CG_PurchaseOrderDtl.*,V_Base_Unit1.UnitName as BaseUnitName, \n\r "
            +"       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,\n\r "
            +"       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,\n\r "
            +"       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,\n\r "
            +"       GoodsCustomAName,GoodsCustomBName "
            + "FROM CG_PurchaseOrderDtl  \n\r "
	        + "  INNER JOIN CG_PurchaseOrder ON CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID  \n\r "
	        + "  INNER JOIN V_Base_Goods_Info ON CG_PurchaseOrderDtl.InGoodsID = V_Base_Goods_Info.InGoodsID  \n\r "
	        + "  LEFT JOIN V_Base_Unit ON CG_PurchaseOrderDtl.InUnitID=V_Base_Unit.InUnitID \n\r "
	        + "  INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID "
            +"WHERE   CG_PurchaseOrder.InPurchaseOrderID = @InPurchaseOrderID  and (CG_PurchaseOrderDtl.Dr=0 or CG_PurchaseOrderDtl.Dr is null)",
					QConvert.ToInt32(base.Record.Rows[0]["InPurchaseOrderID"]),
					new string[]{TABLENAME,"CG_PurchaseOrderDtl" },
					dsTemp);

                // When the base comparison finds the stored order differs from the user's copy,
                // all local edits, header and lines, are thrown away and false is returned.
                if (base.JudgeDataRowHasModify(base.Record.DataSet, dsTemp, TABLENAME, "CG_PurchaseOrderDtl"))
                {
                    base.Record.DataSet.RejectChanges();
                    result = false;
                }
            }

            return result;
        }
        #endregion

        #region 获取采购订单的基本属性
        /// <summary>
        /// 获取采购订单的基本属性
        /// </summary>
        public System.Data.DataTable GetPurchaseOrderInfo(string purchaseOrderNo)
        {            
            // Single quotes are doubled so the bill number stays inside the string literal, and
            // null becomes an empty string. Rows with Dr=1 are excluded, and the inner joins drop
            // orders lacking a matching supplier, department or buyer.
            string sql=string.Format(
            @"SELECT  CG_PurchaseOrder.InPurchaseOrderID, 
                     CG_PurchaseOrder.PurchaseOrderID, 
                     dbo.FormatDate(CG_PurchaseOrder.OrderTime)OrderTime
                     , Base_Supplier.SupplierName
                    ,CG_PurchaseOrder.SupContacter
                    ,CG_PurchaseOrder.SupPhone
                    ,CG_PurchaseOrder.ContractNO
                    ,v_Base_User.UserName AS BuyUserName
                    ,Base_Dept.DeptName
                    ,CG_PurchaseOrder.PurchaseBathNo
            FROM         CG_PurchaseOrder 
            INNER JOIN Base_Supplier ON CG_PurchaseOrder.InSupplierID = Base_Supplier.InSupplierID 
            INNER JOIN Base_Dept ON CG_PurchaseOrder.InDeptID = Base_Dept.InDeptID 
            INNER JOIN v_Base_User ON CG_PurchaseOrder.BuyerUser = v_Base_User.InUserID 
            where PurchaseOrderID='{0}' and  isNull(CG_PurchaseOrder.Dr,0)<>1 ", (purchaseOrderNo ?? string.Empty).Replace("'", "''"));
            
            // The result is the joined header table, with at most the rows whose PurchaseOrderID
            // matches.
            return DataAccess.GetDataTableBySQL(sql);
        }
        #endregion


        #region 取得流程卡对应的所有采购订单


        public DataTable GetAllPurchaseOrder(string flowCardNo)
        {
            // The flow card number is the stored procedure's only argument; the table it returns
            // is passed through unchanged.
            return DataAccess.GetDataTableByProc("proc_GetAllPurchaseOrderByFlowCardNo", new object[] { flowCardNo });
        }

        #endregion

        #region 采购进度报表


        public DataTable GetAllPurchaseOrderProcess(string filter, int beforeCGDay)
        {
            // The filter text and the beforeCGDay count are passed to the stored procedure in that
            // order.
            return DataAccess.GetDataTableByProc("proc_GetPurchaseNoDelivery", new object[] { filter, beforeCGDay });
        }

        #endregion

        #endregion
    }
}
