/*
 * Loads, creates, copies, saves and deletes one goods record together with its six child tables:
 * suppliers, units, pictures, process outputs, process materials and warehouses. The constructor
 * registers the table, the key names and the single-table SQL in DORelation.
 * LoadDataByInObjectIDSql fills a caller-supplied DataSet and binds the master table to Record and
 * each child table to a LowerLever entry keyed by table name. NewBill and CopyBill prepare a new
 * master row in that same DataSet. SaveBill then writes the master first and the children after
 * it, inside one transaction. Each delete overload passes a script of UPDATE statements that set
 * Dr=1 on the children and then on the master, so rows are marked rather than removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// Base_Goods_BLL类 说明
    /// </summary>
    public class Base_Goods:DataObjectBase
    {

        #region 常量

        
        /// <summary>
        /// The same string names the database table, the master DataTable inside the DataSet, and
        /// the key passed to the id generators in NewBill and CopyBill.
        /// </summary>
        public const string TABLENAME = "Base_Goods";
        /// <summary>
        /// PRIMARYKEY and INObjectID name the same integer column. DeleteByInObjectID() reads the
        /// loaded row's id through INObjectID.
        /// </summary>
        public const string PRIMARYKEY = "InGoodsID";//数据库内部关键字段
        public const string INObjectID = "InGoodsID";//对象主键
        /// <summary>
        /// This is the readable goods code column. NewBill and CopyBill fill it from
        /// Sys_BillIDRuleManager after the internal id has been assigned.
        /// </summary>
        public const string ObjectID = "GoodsID";//对象编码
        /// <summary>
        /// This single-table select is only registered in DORelation. LoadDataByInObjectIDSql
        /// builds its own wider batch instead.
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Base_Goods where InGoodsID = @InGoodsID";
        /// <summary>
        /// The master-only soft delete sets Dr=1, writes the upload status text and blanks OldID.
        /// The multi-table delete scripts below end with this same statement.
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_Goods  set Dr=1,UploadStatus='删除后同步',OldID='' where InGoodsID = @InGoodsID";
       

        #endregion

        #region  构造函数
        /// <summary>
        /// 商品对象构造函数
        /// </summary>
        public Base_Goods()
        {
            // RelParam holds the same name as the @InGoodsID placeholder that every statement in
            // this class uses.
            DORelation = new DataObjectRelation()
            {
                TableName = Base_Goods.TABLENAME,
                BillID = Base_Goods.ObjectID,
                RelParam = Base_Goods.INObjectID,
                PrimaryKey = Base_Goods.PRIMARYKEY,
                LoadData_By_RelSql = SELECT_BY_INBillID,
                Delete_By_RelSql=DELETE_BY_INBillID

            };
        }

        #endregion

        #region 载入一张单据
        /// <summary>
        /// 载入一张单据
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            
            // A null DataSet returns at once, leaving Record and the LowerLever bindings as they
            // were.
            if (dsSource == null) return;
            // Each statement in the batch yields one result set, in this order: master, suppliers
            // joined to supplier name, units joined to unit and rule names, pictures, process
            // outputs with output goods and operation names, and process materials. Units are not
            // filtered on Dr, while the other child sets keep only rows whose Dr is 0 or null.
            // Materials are reached through ParentSysNo on the process-output table.
            string sqlGoods = "select * from Base_Goods where InGoodsID = @InGoodsID " +
                              @"SELECT     Base_GoodsSupplier.SysNo, Base_GoodsSupplier.InGoodsID, Base_GoodsSupplier.InSupplierID, Base_Supplier.SupplierName
FROM         Base_GoodsSupplier INNER JOIN
                      Base_Goods ON Base_GoodsSupplier.InGoodsID = Base_Goods.InGoodsID INNER JOIN
                      Base_Supplier ON Base_GoodsSupplier.InSupplierID = Base_Supplier.InSupplierID
WHERE     (Base_Goods.InGoodsID = @InGoodsID)  and (Base_GoodsSupplier.Dr=0 or Base_GoodsSupplier.Dr is null) " +
                              @"SELECT  Base_Unit.UnitName,  Base_GoodsUnit.InUnitID, Base_GoodsUnit.ExchangeRate, Base_GoodsUnit.BarCode, Base_GoodsUnit.InDefRuleID, Code_DefRule.DefRuleName, Base_GoodsUnit.SysNo, Base_GoodsUnit.InGoodsID, Base_GoodsUnit.PackIndex, Base_GoodsUnit.PurchasePrice, Base_GoodsUnit.SalePrice, Base_GoodsUnit.FirstSalePrice, Base_GoodsUnit.SecondSalePrice, Base_GoodsUnit.ThirdSalePrice, Base_GoodsUnit.SerialNumber, Base_GoodsUnit.CostPrice FROM            Base_GoodsUnit INNER JOIN                       Base_Goods ON Base_GoodsUnit.InGoodsID = Base_Goods.InGoodsID left join Base_Unit ON Base_GoodsUnit.InUnitID = Base_Unit.InUnitID left join Code_DefRule ON Base_GoodsUnit.InDefRuleID = Code_DefRule.InDefRuleID WHERE     (Base_Goods.InGoodsID = @InGoodsID)" +
                              @" select Base_GoodsPic.* from Base_GoodsPic  inner join Base_Goods on Base_GoodsPic.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID " +
                              @" and (Base_GoodsPic.Dr=0 or Base_GoodsPic.Dr is null)  " +
                              @" select Base_GoodsProcessOutProduct.*,GoodsName,WorkOperationName   from Base_GoodsProcessOutProduct        left join dbo.Base_Goods on Base_Goods.InGoodsID=Base_GoodsProcessOutProduct.OutInGoodsID        left join dbo.SC_WorkOperation on SC_WorkOperation.InWorkOperationID=Base_GoodsProcessOutProduct.InWorkOperationID " +
                              @"   where  Base_GoodsProcessOutProduct.InGoodsID = @InGoodsID       and (Base_GoodsProcessOutProduct.Dr=0 or Base_GoodsProcessOutProduct.Dr is null)  " +
                              @"   select Base_GoodsProcessNeedMaterials.*,GoodsName,WorkOperationName   from Base_GoodsProcessNeedMaterials       inner join Base_GoodsProcessOutProduct on  Base_GoodsProcessOutProduct.SysNO=Base_GoodsProcessNeedMaterials.ParentSysNo      left join dbo.Base_Goods on Base_Goods.InGoodsID=Base_GoodsProcessNeedMaterials.NeedInGoodsID        left join dbo.SC_WorkOperation on SC_WorkOperation.InWorkOperationID=Base_GoodsProcessNeedMaterials.InWorkOperationID   " +
                              @"   where  Base_GoodsProcessNeedMaterials.InGoodsID = @InGoodsID       and (Base_GoodsProcessNeedMaterials.Dr=0 or Base_GoodsProcessNeedMaterials.Dr is null) " +String.Format(@"  and (Base_GoodsProcessNeedMaterials.Dr=0 or Base_GoodsProcessNeedMaterials.Dr is null)  ");
        // The warehouse rows are limited to the current user's company and ordered by InCompanyID.
        // Because the joins are inner joins, a row whose warehouse or company record is missing is
        // dropped.
        string sql =@"  select Base_GoodsWareHouse.*,Base_Company.CompanyName,Base_WareHouse.WareHouseID ,Base_WareHouse.WareHouseName" +
                              @"   from Base_GoodsWareHouse        " +
                              @" inner join Base_Goods on Base_GoodsWareHouse.InGoodsID = Base_Goods.InGoodsID" +
                              @" inner join Base_WareHouse on Base_GoodsWareHouse.InWareHouseID = Base_WareHouse.InWareHouseID" +
                              @" inner join Base_Company on Base_GoodsWareHouse.InCompanyID = Base_Company.InCompanyID" +
                              @"   where  Base_Goods.InGoodsID = @InGoodsID       and (Base_GoodsWareHouse.Dr=0 or Base_GoodsWareHouse.Dr is null)       and  Base_GoodsWareHouse.InCompanyID=@inCompanyID  order by Base_GoodsWareHouse.InCompanyID asc";      

            // The company id is written into the text as a literal, so @InGoodsID remains the only
            // parameter. The warehouse query becomes the seventh result set.
            sqlGoods = sqlGoods + sql.Replace("@inCompanyID", UserInfo.InCompanyID.ToString()) ;
            // The seven names in this array follow the same order as the result sets built above.
            // The last one is Base_GoodsWareHouse, which matches the query appended last.
            base.LoadDataByInObjectIDSql(sqlGoods, inObjectIDValue,
                                         new string[]
                                             {TABLENAME, "Base_GoodsSupplier", "Base_GoodsUnit", "Base_GoodsPic","Base_GoodsProcessOutProduct","Base_GoodsProcessNeedMaterials","Base_GoodsWareHouse" }, dsSource);
            
            // SaveBill, CopyBill and DeleteByInObjectID() all work on these bindings, so they must
            // be set before any of them is called.
            Record = dsSource.Tables[TABLENAME];
            LowerLever["Base_GoodsSupplier"].Record = dsSource.Tables["Base_GoodsSupplier"];
            LowerLever["Base_GoodsUnit"].Record = dsSource.Tables["Base_GoodsUnit"];
            LowerLever["Base_GoodsPic"].Record = dsSource.Tables["Base_GoodsPic"];
            LowerLever["Base_GoodsProcessOutProduct"].Record = dsSource.Tables["Base_GoodsProcessOutProduct"];
            LowerLever["Base_GoodsProcessNeedMaterials"].Record = dsSource.Tables["Base_GoodsProcessNeedMaterials"];
            LowerLever["Base_GoodsWareHouse"].Record = dsSource.Tables["Base_GoodsWareHouse"];
           
            // Loaded rows are marked Unchanged. A following SaveBill therefore writes only the
            // edits made after loading.
            dsSource.AcceptChanges();

        }

        #endregion

        #region 删除一张单据
        /// <summary>
        /// 删除一张表

        /// </summary>
        /// <returns></returns>                              
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            // The script marks the children first and the master last, and the method returns
            // whatever the base call reports for the whole script.
            int ret = 0;
            // The four joined updates mark a child row only while its Base_Goods row exists. The
            // two process tables are matched on their own InGoodsID column, with no join.
            ret = base.DeleteByInObjectID(@"update Base_GoodsWareHouse  set Dr=1   from Base_GoodsWareHouse inner join Base_Goods on Base_GoodsWareHouse.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsPic  set Dr=1   from Base_GoodsPic inner join Base_Goods on Base_GoodsPic.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsUnit  set Dr=1   from Base_GoodsUnit inner join Base_Goods on Base_GoodsUnit.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsSupplier  set Dr=1   from Base_GoodsSupplier inner join Base_Goods on Base_GoodsSupplier.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsProcessOutProduct  set Dr=1   from Base_GoodsProcessOutProduct where  InGoodsID = @InGoodsID
update Base_GoodsProcessNeedMaterials  set Dr=1   from Base_GoodsProcessNeedMaterials where  InGoodsID = @InGoodsID
update Base_Goods  set Dr=1,UploadStatus='删除后同步',OldID='' where InGoodsID = @InGoodsID", inObjectIDValue);            
            return ret;
        }
        /// <summary>
        /// 删除一张单据，需先通过LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)载入
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            // These guards return 0 without touching the database when nothing has been loaded or
            // the master table has no rows.
            if (Record == null) return 0;
            if (Record.Rows == null) return 0;
            if (Record.Rows.Count <= 0) return 0;

            int ret = 0;
            ret = 0;
            // The id comes from the first master row, that is, the goods bound by the last load or
            // new bill.
            ret = base.DeleteByInObjectID(@"update Base_GoodsWareHouse  set Dr=1   from Base_GoodsWareHouse inner join Base_Goods on Base_GoodsWareHouse.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsPic  set Dr=1   from Base_GoodsPic inner join Base_Goods on Base_GoodsPic.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsUnit  set Dr=1   from Base_GoodsUnit inner join Base_Goods on Base_GoodsUnit.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsSupplier  set Dr=1   from Base_GoodsSupplier inner join Base_Goods on Base_GoodsSupplier.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsProcessOutProduct  set Dr=1   from Base_GoodsProcessOutProduct where  InGoodsID = @InGoodsID
update Base_GoodsProcessNeedMaterials  set Dr=1   from Base_GoodsProcessNeedMaterials where  InGoodsID = @InGoodsID
update Base_Goods  set Dr=1,UploadStatus='删除后同步',OldID='' where InGoodsID = @InGoodsID", (QConvert.ToInt32(Record.Rows[0][INObjectID])));            
            
            return ret;
        }
        /// <summary>
        /// 批量删除,需先通过LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)载入
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // A null list returns 0. Each element is converted with QConvert.ToInt32 and deleted
            // in its own base call, and ret adds up the result of every call.
            if (deleteBill == null) return 0;
            int ret = 0;
            foreach (object obj in deleteBill)
            {
                ret += base.DeleteByInObjectID(@"update Base_GoodsWareHouse  set Dr=1   from Base_GoodsWareHouse inner join Base_Goods on Base_GoodsWareHouse.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsPic  set Dr=1   from Base_GoodsPic inner join Base_Goods on Base_GoodsPic.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsUnit  set Dr=1   from Base_GoodsUnit inner join Base_Goods on Base_GoodsUnit.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsSupplier  set Dr=1   from Base_GoodsSupplier inner join Base_Goods on Base_GoodsSupplier.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsProcessOutProduct  set Dr=1   from Base_GoodsProcessOutProduct where  InGoodsID = @InGoodsID
update Base_GoodsProcessNeedMaterials  set Dr=1   from Base_GoodsProcessNeedMaterials where  InGoodsID = @InGoodsID
update Base_Goods  set Dr=1,UploadStatus='删除后同步',OldID='' where InGoodsID = @InGoodsID", QConvert.ToInt32(obj));
            }
            return ret;
        }
        /// <summary>
        /// 批量删除,需先通过LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)载入
        /// </summary>
        /// <param name="inObjectIDValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // A null array returns 0, and an empty array also returns 0 because the loop never
            // runs. Otherwise each id gets its own base call, and the results are summed.
            if (inObjectIDValues == null) return 0;
            int ret = 0;
            foreach (object obj in inObjectIDValues)
            {
                ret += base.DeleteByInObjectID(@"update Base_GoodsWareHouse  set Dr=1   from Base_GoodsWareHouse inner join Base_Goods on Base_GoodsWareHouse.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsPic  set Dr=1   from Base_GoodsPic inner join Base_Goods on Base_GoodsPic.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsUnit  set Dr=1   from Base_GoodsUnit inner join Base_Goods on Base_GoodsUnit.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsSupplier  set Dr=1   from Base_GoodsSupplier inner join Base_Goods on Base_GoodsSupplier.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID
update Base_GoodsProcessOutProduct  set Dr=1   from Base_GoodsProcessOutProduct where  InGoodsID = @InGoodsID
update Base_GoodsProcessNeedMaterials  set Dr=1   from Base_GoodsProcessNeedMaterials where  InGoodsID = @InGoodsID
update Base_Goods  set Dr=1,UploadStatus='删除后同步',OldID='' where InGoodsID = @InGoodsID", QConvert.ToInt32(obj));
            }
            return ret;
        }

        #endregion

        #region 得到所有单据
        /// <summary>
        /// 得到所有单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
          // The result of GetDataObjects is returned unchanged.
          return    GetDataObjects();
        }

        #endregion

        #region 新增加一张单据
        /// <summary>
        /// 新增加一张单据
        /// </summary>
        public bool NewBill(DataSet dsBase_Goods)
        {
            // A null DataSet returns false and nothing is changed.
            if (dsBase_Goods == null) return false;
            // Rows.Clear removes every row from every table rather than marking it Deleted. The
            // new bill therefore starts with empty child tables, and a later save issues no
            // deletes for the cleared rows.
            foreach (DataTable d in dsBase_Goods.Tables)//清除所有表的数据
            {
                d.Rows.Clear();
            }
            DataRow drBase_Goods = dsBase_Goods.Tables[TABLENAME].NewRow();
            // The internal id must be assigned first, because GetBillIDValue derives the readable
            // code from it.
            drBase_Goods["InGoodsID"] = Sys_BillInIDValueManager.GetBillInIDValue(Base_Goods.TABLENAME);
            drBase_Goods[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(Base_Goods.TABLENAME, drBase_Goods["InGoodsID"]);
            // The defaults include the current user and the date formatted by
            // SysParameter.DateFormat. They also set 365 pass days, a stock maximum of 100, unit
            // quantity, pack index and exchange rate of 1, and the cost method from SysParameter.
            // All prices and dimensions start at 0, and IsOpen starts at 1.
            drBase_Goods["DoBillUser"] = UserInfo.InUserID;
            drBase_Goods["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drBase_Goods["PassDays"] = 365;
            drBase_Goods["StockMostCount"] = 100;
            drBase_Goods["UnitQty"] = 1;
            drBase_Goods["IsDownToPDA"] = 0;
            drBase_Goods["IsAssDisembly"] = 0;
            drBase_Goods["ExchangeRate"] = 1;
            drBase_Goods["CostMethod"] = SysParameter.CostMethod;
            drBase_Goods["PackIndex"] = 1;
            drBase_Goods["PurchasePrice"] = 0;
            drBase_Goods["SalePrice"] = 0;
            drBase_Goods["FirstSalePrice"] = 0;
            drBase_Goods["SecondSalePrice"] = 0;
            drBase_Goods["ThirdSalePrice"] = 0;
            drBase_Goods["CostPrice"] = 0;
            drBase_Goods["Length"] = 0;
            drBase_Goods["Width"] = 0;
            drBase_Goods["Weight"] = 0;
            drBase_Goods["Height"] = 0;
            drBase_Goods["IsStorageFIFO"] = 0;
            drBase_Goods["IsOpen"] = 1;
            drBase_Goods["LowerSalePrice"] = 0;
            // The row is added in the Added state. Rebinding Record lets SaveBill insert it.
            dsBase_Goods.Tables[TABLENAME].Rows.Add(drBase_Goods);
            Record = dsBase_Goods.Tables[TABLENAME];
            return true;
        }
        #endregion

        #region 复制一张单据
        /// <summary>
        /// 复制一张单据
        /// </summary>
        public bool CopyBill(DataSet dsBase_Goods)
        {
            // A null DataSet returns false and nothing is changed.
            if (dsBase_Goods == null) return false;
 
            // The copy keeps the source values after the master table is cleared. Row 0 of the
            // copy must exist, or the indexer on the next loop throws.
            DataSet dsTem = dsBase_Goods.Copy();
            dsBase_Goods.Tables[TABLENAME].Clear();
            DataRow drBase_Goods = dsBase_Goods.Tables[TABLENAME].NewRow();
            // Every column is copied, including the old InGoodsID and code, which are overwritten
            // just below.
            foreach (DataColumn c in dsBase_Goods.Tables[TABLENAME].Columns)
            {
                drBase_Goods[c.ColumnName] = dsTem.Tables[TABLENAME].Rows[0][c.ColumnName];
            }
          
            drBase_Goods["InGoodsID"] = Sys_BillInIDValueManager.GetBillInIDValue(Base_Goods.TABLENAME);
            drBase_Goods[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(Base_Goods.TABLENAME, drBase_Goods["InGoodsID"]);
            drBase_Goods["DoBillUser"] = UserInfo.InUserID;
          
         
            // BarCode is blanked and the date is reset, while prices and the other copied fields
            // keep the source values.
            drBase_Goods["BarCode"] = "";
            drBase_Goods["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dsBase_Goods.Tables[TABLENAME].Rows.Add(drBase_Goods);
            ////清空子表以作新增单据
            dsBase_Goods.Tables["Base_GoodsUnit"].Clear();
            // Only the unit, warehouse and picture tables are cleared. The supplier and process
            // tables keep the rows they held.
            dsBase_Goods.Tables["Base_GoodsWareHouse"].Clear();
            dsBase_Goods.Tables["Base_GoodsPic"].Clear();
            // Record is rebound to the table that now holds the single new Added row.
            Record = dsBase_Goods.Tables[TABLENAME];
            // Disposing the temporary copy is safe here, because every value needed from it has
            // already been copied.
            dsTem.Dispose();
            return true;
        }
        #endregion

        #region 保存一张单据
        /// <summary>
        /// 保存一张单据
        /// </summary>
        public virtual int SaveBill()
        {
            // Both guards return 0 without starting a transaction.
            int ret = 0;
            if (Record == null) return 0;
            if (Record.Rows == null) return 0;
            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = Record.DataSet.Copy();
            try
            {
                // The master save, the SysNo stamping and all six child saves run between
                // BeginTransaction and Commit.
                base.BeginTransaction();
                // The master is saved first. Its result is the value the method returns, and the
                // child save results are not counted.
                ret = base.Save();
                
                //增加非关系和硬外键关系的子表
                if (LowerLever["Base_GoodsSupplier"].Record == null)
                {
                    // After NewBill or CopyBill no LowerLever binding is set. Each child table is
                    // then bound to the same-named table in the master's DataSet.
                    LowerLever["Base_GoodsSupplier"].Record = Record.DataSet.Tables["Base_GoodsSupplier"];
                }

                // GetChanges(Added) returns null when no row was added, which skips the stamping
                // loop.
                if (LowerLever["Base_GoodsSupplier"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Base_GoodsSupplier"].Record.Rows)
                    {
                        // For suppliers, a SysNo is assigned only when the current value converts
                        // to 0, so a preset SysNo is kept. InGoodsID is written to every row
                        // except deleted ones, because reading or writing a deleted row's current
                        // values throws.
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            dr["SysNo"] = GetBillSysNoValue("Base_GoodsSupplier");
                        }
                        if (dr.RowState!=DataRowState.Deleted)dr["InGoodsID"] = Record.Rows[0]["InGoodsID"];
                    }
                }
  
                if (LowerLever["Base_GoodsUnit"].Record == null)
                {
                    LowerLever["Base_GoodsUnit"].Record = Record.DataSet.Tables["Base_GoodsUnit"];
                }

                if (LowerLever["Base_GoodsUnit"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Base_GoodsUnit"].Record.Rows)
                    {
                        // In units, pictures and warehouses, every added row gets a fresh SysNo
                        // and the master's InGoodsID, whatever SysNo it already had.
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["SysNo"] = GetBillSysNoValue("Base_GoodsUnit");
                            dr["InGoodsID"] = Record.Rows[0]["InGoodsID"];
                        }
                    }
                }
                if (LowerLever["Base_GoodsPic"].Record == null)
                {
                    LowerLever["Base_GoodsPic"].Record = Record.DataSet.Tables["Base_GoodsPic"];
                }

                if (LowerLever["Base_GoodsPic"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Base_GoodsPic"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["SysNo"] = GetBillSysNoValue("Base_GoodsPic");
                            dr["InGoodsID"] = Record.Rows[0]["InGoodsID"];
                        }
                    }
                }
                if (LowerLever["Base_GoodsWareHouse"].Record == null)
                {
                    LowerLever["Base_GoodsWareHouse"].Record = Record.DataSet.Tables["Base_GoodsWareHouse"];
                }

                if (LowerLever["Base_GoodsWareHouse"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Base_GoodsWareHouse"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["SysNo"] = GetBillSysNoValue("Base_GoodsWareHouse");
                            dr["InGoodsID"] = Record.Rows[0]["InGoodsID"];
                        }
                    }
                }
                //加工子表
                if (LowerLever["Base_GoodsProcessOutProduct"].Record == null)
                {
                    LowerLever["Base_GoodsProcessOutProduct"].Record = Record.DataSet.Tables["Base_GoodsProcessOutProduct"];
                }

                if (LowerLever["Base_GoodsProcessOutProduct"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Base_GoodsProcessOutProduct"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            // Process-output rows only receive InGoodsID here, and their SysNo is
                            // left as supplied.
                            dr["InGoodsID"] = Record.Rows[0]["InGoodsID"];
                        }
                    }
                }
                if (LowerLever["Base_GoodsProcessNeedMaterials"].Record == null)
                {
                    LowerLever["Base_GoodsProcessNeedMaterials"].Record = Record.DataSet.Tables["Base_GoodsProcessNeedMaterials"];
                }

                if (LowerLever["Base_GoodsProcessNeedMaterials"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Base_GoodsProcessNeedMaterials"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            // Material rows get a fresh SysNo and InGoodsID. ParentSysNo, which
                            // links them to an output row, is not set here.
                            dr["SysNo"] = GetBillSysNoValue("Base_GoodsProcessNeedMaterials");
                            dr["InGoodsID"] = Record.Rows[0]["InGoodsID"];
                        }
                    }
                }
                // The children are saved in a fixed order after the master, with process outputs
                // saved before the materials that point to them.
                Save(LowerLever["Base_GoodsSupplier"].Record);
                Save(LowerLever["Base_GoodsUnit"].Record);
                Save(LowerLever["Base_GoodsPic"].Record);
                Save(LowerLever["Base_GoodsWareHouse"].Record);
                Save(LowerLever["Base_GoodsProcessOutProduct"].Record);
                Save(LowerLever["Base_GoodsProcessNeedMaterials"].Record);
                // Only after Commit succeeds are the changes accepted.
                Commit();
                // Changes are accepted only after the commit, so if the commit throws the
                // snapshot below can restore the rows still marked as pending.
                Record.DataSet.AcceptChanges();
                return ret;
            }
            catch (Exception ex)
            {
                // On failure, the snapshot puts back the user's pending edits for a retry, the
                // transaction is rolled back, and the exception is rethrown. Any SysNo or InGoodsID
                // values already stamped are undone along with the snapshot.
                Record.DataSet.Clear();
                Record.DataSet.Merge(dsSnapshot);
                Rollback();
                throw ex;
            }


        }


        #endregion
    }

}
