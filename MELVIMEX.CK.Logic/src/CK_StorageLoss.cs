/*
 * Manages a goods loss bill, which is one header row in CK_StorageLoss and its CK_StorageLossDtl
 * detail rows. One batched SQL call loads both tables into a caller's DataSet and binds them to
 * Record and LowerLever. NewBill and CopyBill prepare a new header, and CopyBill also copies the
 * details, without writing anything. SaveBill then writes the header and the details in one
 * transaction. Deletes are soft and set Dr=1 on the details first and then on the header.
 * UpdateGoodsStock converts each detail quantity to the goods' base unit before passing it to the
 * stock manager.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 商品报损单据。
    /// </summary>
    public class CK_StorageLoss : DataObjectBase
    {
        /// <summary>
        /// The same name is used as the header table's name inside the DataSets handled here.
        /// </summary>
        public const string TABLENAME = "CK_StorageLoss";
        public const string PRIMARYKEY = "InStorageLossID";
        /// <summary>
        /// 数据库中保存的数据库ID字段
        /// </summary>
        public const string INObjectID = "InStorageLossID";
        /// <summary>
        /// 数据库中保存的显示ID字段
        /// </summary>
        public const string ObjectID = "StorageLossID";
        /// <summary>
        /// 根据InStorageLossID取得CK_StorageLoss的SQL语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from CK_StorageLoss where InStorageLossID = @InStorageLossID";

        /// <summary>
        /// 根据InStorageLossID删除StorageLoss的SQL语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_StorageLoss  set Dr=1   where InStorageLossID = @InStorageLossID";

        /// <summary>
        ///  商品报损单据。构造函数。
        /// </summary>
        public CK_StorageLoss()
            : base()
        {
            // This header-level relation sets no Foreignkey, unlike the detail object.
            DORelation = new DataObjectRelation
            {
                TableName = TABLENAME,
                BillID = ObjectID,
                RelParam = INObjectID,
                PrimaryKey = PRIMARYKEY,
                LoadData_By_RelSql = SELECT_BY_INBillID,
                Delete_By_RelSql = DELETE_BY_INBillID
            };
        }

        /// <summary>
        /// 由InStorageLossID加载报损单信息。
        /// </summary>
        /// <param name="inObjectIDValue">报损单内部ID。</param>
        /// <param name="dsSource">填充入数据的DataSet。</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
        {
            // With a null DataSet nothing is loaded, and Record and LowerLever keep their previous
            // tables.
            if (dsSource == null)
            {
                return;
            }

            // The batch runs two SELECTs with the same @InStorageLossID: the header row, then the
            // detail rows whose Dr is 0 or null.
            string sLoadSql =  @"select * from CK_StorageLoss where InStorageLossID = @InStorageLossID SELECT CK_StorageLossDtl.*, V_Base_Unit1.UnitName as BaseUnitName,        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CK_StorageLossDtl    INNER JOIN CK_StorageLoss ON CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID    INNER JOIN V_Base_Goods_Info ON CK_StorageLossDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_StorageLossDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CK_StorageLoss.InStorageLossID = @InStorageLossID  and (CK_StorageLossDtl.Dr=0 or CK_StorageLossDtl.Dr is null)";

            // The table names are in the same order as the two result sets in the batch.
            base.LoadDataByInObjectIDSql(sLoadSql,inObjectIDValue, new string[] { TABLENAME, "CK_StorageLossDtl" }, dsSource);

            // Binding Record and the detail LowerLever to these tables lets SaveBill and the
            // parameterless DeleteByInObjectID work on the loaded bill.
            base.Record = dsSource.Tables[TABLENAME];

            base.LowerLever["CK_StorageLossDtl"].Record = dsSource.Tables["CK_StorageLossDtl"];

            // Marks every loaded row as Unchanged, so that later GetChanges calls see only the
            // user's edits.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// One batch soft-deletes the detail rows and then the header for the given ID, and returns
        /// the base's result.
        /// </summary>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iRtn = 0;

            iRtn = base.DeleteByInObjectID(
"update CK_StorageLossDtl  set Dr=1  from CK_StorageLossDtl inner join CK_StorageLoss on CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID where  CK_StorageLoss.InStorageLossID = @InStorageLossID update CK_StorageLoss  set Dr=1   where InStorageLossID = @InStorageLossID", inObjectIDValue);

            return iRtn;
        }

        public override int DeleteByInObjectID()
        {
            // Returns 0 without touching the database when no header is loaded.
            if (base.Record == null || base.Record.Rows == null) return 0;
            if (base.Record.Rows.Count <= 0) return 0;

            int iRtn = 0;

            // Takes the bill ID from the first row of the loaded header table.
            iRtn = base.DeleteByInObjectID(
"update CK_StorageLossDtl  set Dr=1  from CK_StorageLossDtl inner join CK_StorageLoss on CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID where  CK_StorageLoss.InStorageLossID = @InStorageLossID update CK_StorageLoss  set Dr=1   where InStorageLossID = @InStorageLossID", QConvert.ToInt32(base.Record.Rows[0]["InStorageLossID"]));

            return iRtn;
        }

        /// <summary>
        /// Converts each element with QConvert.ToInt32 and adds up the base's results. A null or
        /// empty list gives 0, and a duplicate ID runs the update again.
        /// </summary>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            if (deleteBill == null) return 0;

            int iRtn = 0;

            foreach (object objInBillID in deleteBill)
            {
                iRtn += base.DeleteByInObjectID(
"update CK_StorageLossDtl  set Dr=1  from CK_StorageLossDtl inner join CK_StorageLoss on CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID where  CK_StorageLoss.InStorageLossID = @InStorageLossID update CK_StorageLoss  set Dr=1   where InStorageLossID = @InStorageLossID", QConvert.ToInt32(objInBillID));
            }


            return iRtn;
        }

        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null) return 0;

            int iRtn = 0;

            // Each int is boxed to object by the loop variable and converted back before the call.
            foreach (object objInBillID in inObjectIDValues)
            {
                iRtn += base.DeleteByInObjectID( 
"update CK_StorageLossDtl  set Dr=1  from CK_StorageLossDtl inner join CK_StorageLoss on CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID where  CK_StorageLoss.InStorageLossID = @InStorageLossID update CK_StorageLoss  set Dr=1   where InStorageLossID = @InStorageLossID", QConvert.ToInt32(objInBillID));
            }


            return iRtn;
        }

        /// <summary>
        /// 加载所有单据数据。
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            // Delegates to the base's GetDataObjects.
            return GetDataObjects();
        }

        /// <summary>
        /// 新建报损单
        /// </summary>
        /// <param name="dsCK_StorageLoss">填充入数据的DataSet。</param>
        public bool NewBill(DataSet dsCK_StorageLoss)
        {
            // Returns false and leaves everything unchanged when there is no DataSet.
            if (dsCK_StorageLoss == null)
            {
                return false;
            }
            //清空数据
            foreach (DataTable dtbl in dsCK_StorageLoss.Tables)
            {
                // Clears every table, including the details, so the new bill starts with no detail
                // rows.
                dtbl.Rows.Clear();
            }

            //增加新行
            DataRow drNew = dsCK_StorageLoss.Tables[TABLENAME].NewRow();

            //设置关键字段默认值
            drNew["InStorageLossID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // The display number is generated from the new internal ID, so the internal ID must be
            // set first.
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(
                TABLENAME,
                drNew["InStorageLossID"]
                );
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drNew["LossDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            // A new bill starts with RatifyState 1, and the maker and user fields come from the
            // current UserInfo.
            drNew["RatifyState"] = 1;
            drNew["InUserID"] = UserInfo.InUserID;
            drNew["InDeptID"] = UserInfo.InDeptID;

            dsCK_StorageLoss.Tables[TABLENAME].Rows.Add(drNew);

            // Only the header table is bound here. SaveBill binds the detail table later if
            // LowerLever has none.
            base.Record = dsCK_StorageLoss.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// 复制报损单
        /// </summary>
        /// <param name="dsCK_StorageLoss">填充入数据的DataSet。</param>
        public bool CopyBill(DataSet dsCK_StorageLoss)
        {
            if (dsCK_StorageLoss == null)
            {
                return false;
            }
            // The snapshot keeps the source rows readable after the live tables are cleared. The
            // header table must hold at least one row, because row 0 is read below.
            DataSet dsTemp = dsCK_StorageLoss.Copy();
            //清空数据
            dsCK_StorageLoss.Tables[TABLENAME].Clear();

            //增加新行
            DataRow drNew = dsCK_StorageLoss.Tables[TABLENAME].NewRow();

            foreach (DataColumn c in dsCK_StorageLoss.Tables[TABLENAME].Columns)
            {
                // Copies every header column from the source, and the key, user, date and state
                // fields below then overwrite it.
                drNew[c.ColumnName] = dsTemp.Tables[TABLENAME].Rows[0][c.ColumnName];
            }

            //设置关键字段默认值
            drNew["InStorageLossID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(
                TABLENAME,
                drNew["InStorageLossID"]
                );
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drNew["LossDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drNew["RatifyState"] = 1;
            drNew["InUserID"] = UserInfo.InUserID;
            drNew["InDeptID"] = UserInfo.InDeptID;
            // CopyBill sets InComID, which NewBill does not.
            drNew["InComID"] = UserInfo.InCompanyID;
            dsCK_StorageLoss.Tables[TABLENAME].Rows.Add(drNew);

            base.Record = dsCK_StorageLoss.Tables[TABLENAME];

            //清除明细表数据
            dsCK_StorageLoss.Tables["CK_StorageLossDtl"].Clear();

            //复制明细表数据
            foreach (DataRow dr in dsTemp.Tables["CK_StorageLossDtl"].Rows)
            {
                DataRow drDtlCopy = dsCK_StorageLoss.Tables["CK_StorageLossDtl"].NewRow();

                //给新记录赋值
                foreach (DataColumn c in dsCK_StorageLoss.Tables["CK_StorageLossDtl"].Columns)
                {
                    drDtlCopy[c.ColumnName] = dr[c.ColumnName];
                }

                // Each copied detail row gets its own new SysNo and points to the new header's
                // InStorageLossID.
                drDtlCopy["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageLossDtl");
                drDtlCopy["InStorageLossID"] = drNew["InStorageLossID"];
                dsCK_StorageLoss.Tables["CK_StorageLossDtl"].Rows.Add(drDtlCopy);
                // This runs on every iteration, so with no source detail rows LowerLever is not
                // rebound here.
                base.LowerLever["CK_StorageLossDtl"].Record = dsCK_StorageLoss.Tables["CK_StorageLossDtl"];
            }

            // The snapshot is no longer needed once all rows have been copied.
            dsTemp.Dispose();
            return true;
        }


        /// <summary>
        /// 保存报损单
        /// </summary>
        public virtual int SaveBill()
        {
            int iRtn = 0;

            // Returns 0 without saving when no header is bound.
            if (base.Record == null)
            {
                return 0;
            }
            if (base.Record.Rows == null)
            {
                return 0;
            }

            try
            {
                // The header save and the detail save share this transaction, so a failure in
                // either one undoes both.
                base.BeginTransaction();

                // The returned count is the header save's result only.
                iRtn = base.Save();

                if (base.LowerLever["CK_StorageLossDtl"].Record == null)
                {
                    // Covers bills made by NewBill, which bind only the header, by using the
                    // detail table of the same DataSet.
                    base.LowerLever["CK_StorageLossDtl"].Record = base.Record.DataSet.Tables["CK_StorageLossDtl"];
                }

                // The block runs only when at least one detail row was added.
                if(base.LowerLever["CK_StorageLossDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    //设置明细表的SysNo
                    foreach (DataRow drDtl in base.LowerLever["CK_StorageLossDtl"].Record.Rows)
                    {
                        // Added rows whose SysNo converts to 0 get a new value. Added rows that
                        // already have one, such as rows from CopyBill, keep it.
                        if(drDtl.RowState == DataRowState.Added && QConvert.ToInt32(drDtl["SysNo"]).Equals(0))
                        {
                            drDtl["SysNo"] = this.GetBillSysNoValue("CK_StorageLossDtl");
                        }

                        // Skips deleted rows because reading a field of a deleted DataRow throws.
                        // Every other row, added or not, is pointed at the header's
                        // InStorageLossID.
                        if (drDtl.RowState != DataRowState.Deleted)
                            drDtl["InStorageLossID"] = base.Record.Rows[0]["InStorageLossID"];
                    }
                }

                base.Save(base.LowerLever["CK_StorageLossDtl"].Record);

                // Rows are accepted only after the commit, so a failed save leaves their RowState
                // able to retry.
                base.Commit();

                base.Record.DataSet.AcceptChanges();
                return iRtn;
            }
            catch (Exception e)
            {
                // Reverts the in-memory edits, including SysNo values assigned above, then rolls
                // back and rethrows.
                base.Record.DataSet.RejectChanges();
                base.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// 更新库存数据，报损单更新库存
        /// </summary>
        public void UpdateGoodsStock(DataTable dtCK_StorageLossDtl,int inWareHouseID, bool isRatify)
        {
            // A goods lookup is made for each detail row to find the goods' base unit.
            CK_GoodsStockManager goodsStock = new CK_GoodsStockManager();
            MELVIMEX.BaseInfo.Logic.Base_GoodsManager baseGoodsManger = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();

            foreach (DataRow dr in dtCK_StorageLossDtl.Rows)
            {
                float iQuantity = MELVIMEX.SolveZa.QConvert.ToSingle(dr["Quantity"]);
                int iGoodsId = MELVIMEX.SolveZa.QConvert.ToInt32(dr["InGoodsID"]);
                DataTable dtGoods = baseGoodsManger.GetBase_Goods(iGoodsId);
                int iBasUnitId = 0;
                // Unknown goods give a base unit of 0, which forces conversion unless the row's
                // unit is also 0.
                if (dtGoods != null && dtGoods.Rows.Count > 0)
                    iBasUnitId = MELVIMEX.SolveZa.QConvert.ToInt32(dtGoods.Rows[0]["InUnitID"]);

                int iInUnitId = MELVIMEX.SolveZa.QConvert.ToInt32(dr["InUnitID"]);

                // For example, if GetRateByInUnitID returns 12 for the row's unit, a quantity of 2
                // becomes 24 base units.
                if (iInUnitId != iBasUnitId)
                {
                    iQuantity = baseGoodsManger.GetRateByInUnitID(iGoodsId, iInUnitId) * iQuantity;
                }

                // Rows whose converted quantity is zero are skipped and do not reach the stock
                // update.
                if (iQuantity == 0) continue;

                // Passes the base-unit quantity, the detail row's SysNO and the isRatify flag to
                // the stock manager. inWareHouseID is not passed on.
                goodsStock.UpdateStroageLossStock(iQuantity, MELVIMEX.SolveZa.QConvert.ToInt32(dr["SysNO"]), isRatify);
            }
        }
    }
}
