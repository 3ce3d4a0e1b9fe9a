/*
 * Handles sales order detail lines in XS_SalesOrderDtl, identified by SysNo and linked to their
 * order by InSalesOrderID. The constructor gives the base class the SQL to load an order's live
 * lines and to soft-delete them with Dr=1. The base class also builds the finished-quantity
 * update, which this class runs.
 */
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.Logic
{
    public class XS_SalesOrderDtl : DataObject
    {
        public const string TABLENAME = "XS_SalesOrderDtl";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InSalesOrderID";

        public const string INBillID = "InSalesOrderID";
        public const string BillID = "SalesOrderID";

        #region sql
        /// <summary>
        /// The INNER JOIN on the base unit alias drops lines whose goods have no base unit, while
        /// the LEFT JOIN keeps lines without their own unit. Lines flagged Dr=1 are excluded.
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT XS_SalesOrderDtl.*,V_Base_Unit1.UnitName as BaseUnitName, "
        + "        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,  "
        + "        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,"
         + "        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,"
             + "        GoodsCustomAName,GoodsCustomBName,LowerSalePrice "
        + "FROM XS_SalesOrderDtl "
        + "    INNER JOIN XS_SalesOrder ON XS_SalesOrderDtl.InSalesOrderID = XS_SalesOrder.InSalesOrderID "
        + "    INNER JOIN V_Base_Goods_Info ON XS_SalesOrderDtl.InGoodsID = V_Base_Goods_Info.InGoodsID "
        + "    LEFT JOIN V_Base_Unit ON XS_SalesOrderDtl.InUnitID=V_Base_Unit.InUnitID "
        + "    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID "
        + "WHERE   XS_SalesOrder.InSalesOrderID = @InSalesOrderID  and (XS_SalesOrderDtl.Dr=0 or XS_SalesOrderDtl.Dr is null)";

        /// <summary>
        /// Flags every line of the order with Dr=1 in one statement; the rows are not removed.
        /// </summary>
        public const string DELETE_BY_INBillID = "update XS_SalesOrderDtl  set Dr=1   from XS_SalesOrderDtl "
        + "inner join XS_SalesOrder on XS_SalesOrderDtl.InSalesOrderID = XS_SalesOrder.InSalesOrderID where  "
        + "XS_SalesOrder.InSalesOrderID = @InSalesOrderID";
        #endregion

        private XS_SalesOrder _XS_SalesOrder = null;
        public XS_SalesOrder XS_SalesOrder
        {
            get { return _XS_SalesOrder; }
            set { _XS_SalesOrder = value; }
        }

        public XS_SalesOrderDtl()
        {
            // The same parameter name, InSalesOrderID, serves as the foreign key and as the
            // @InSalesOrderID placeholder in both SQL constants.
            DataObjectRelation r = new DataObjectRelation();
            r.TableName = XS_SalesOrderDtl.TABLENAME;
            r.BillID = XS_SalesOrderDtl.BillID;
            r.RelParam = XS_SalesOrderDtl.INBillID;
            r.PrimaryKey = PRIMARYKEY;
            r.Foreignkey = XS_SalesOrderDtl.INBillID;
            r.Delete_By_RelSql = DELETE_BY_INBillID;
            r.LoadData_By_RelSql = SELECT_BY_INBillID;
            this.DORelation = r;
        }

        /// <summary>
        /// 更新完成数量
        /// </summary>
        /// <param name="dtXS_SalesOrderDtl"></param>
        /// <param name="isRatify">是否审核中调用当前方法</param>
        /// <returns></returns>
        public int UpdateFinishQuantity(DataTable dtXS_SalesOrderDtl, bool isRatify, string relinBillIDName)
        {
            // The base class builds the UPDATE text, and this method runs it and returns the
            // number of affected rows.
            string sqlUpdate = base.GetUpdateFinishQuantitySQL(dtXS_SalesOrderDtl, isRatify, relinBillIDName);
            return DataAccess.Update(sqlUpdate);
        }

        public DataTable GetSaleOrderDtl(int sysNo)
        {
            // Returns the goods, quantity, price, discount and tax of the one order line with this
            // SysNo, or nothing if that line is flagged Dr=1.
            string sqlGet = string.Format(
              @"SELECT     v_Base_Goods.GoodsID, v_Base_Goods.GoodsName, XS_SalesOrderDtl.Quantity, XS_SalesOrderDtl.Price, XS_SalesOrderDtl.Discount, XS_SalesOrderDtl.DiscountPrice, XS_SalesOrderDtl.TaxRate, XS_SalesOrderDtl.TaxMoney, XS_SalesOrderDtl.TotalMoney FROM         XS_SalesOrderDtl INNER JOIN v_Base_Goods ON XS_SalesOrderDtl.InGoodsID = v_Base_Goods.InGoodsID  where sysNo={0} and isNull(XS_SalesOrderDtl.dr,0)<>1", sysNo);
            return DataAccess.GetDataTableBySQL(sqlGet);
        }
    }
}
