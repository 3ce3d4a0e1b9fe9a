/*
 * Reads and deletes the packaging units of goods items; each Base_GoodsUnit row ties an InGoodsID
 * to a unit, exchange rate, barcode, prices and a PackIndex. The constructor gives the DataObject
 * base SysNo as primary key and InGoodsID as foreign key, with load and delete SQL keyed by
 * @InGoodsID, so the base handles all units of one goods item at a time. The other methods query
 * through DataAccess directly, formatting the IDs into the SQL text. Several of them union the
 * goods' own base unit from Base_Goods with its extra units and sort by PackIndex.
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
    /// 商品多单位换算
    /// </summary>
    public class Base_GoodsUnit : DataObject
    {
        public const string TABLENAME = "Base_GoodsUnit";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InGoodsID";

        public const string INBillID = "InGoodsID";
        public const string BillID = "GoodsID";

        /// <summary>
        /// 按流水号查询的SQL
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT  Base_Unit.UnitName,  Base_GoodsUnit.InUnitID, Base_GoodsUnit.ExchangeRate, Base_GoodsUnit.BarCode, Base_GoodsUnit.InDefRuleID, Code_DefRule.DefRuleName, Base_GoodsUnit.SysNo, Base_GoodsUnit.InGoodsID, Base_GoodsUnit.PackIndex, Base_GoodsUnit.PurchasePrice, Base_GoodsUnit.SalePrice, Base_GoodsUnit.FirstSalePrice, Base_GoodsUnit.SecondSalePrice, Base_GoodsUnit.ThirdSalePrice, Base_GoodsUnit.SerialNumber, Base_GoodsUnit.CostPrice FROM   Base_GoodsUnit INNER JOIN  Base_Goods ON Base_GoodsUnit.InGoodsID = Base_Goods.InGoodsID left join Base_Unit ON Base_GoodsUnit.InUnitID = Base_Unit.InUnitID left join Code_DefRule ON Base_GoodsUnit.InDefRuleID = Code_DefRule.InDefRuleID WHERE     (Base_Goods.InGoodsID = @InGoodsID) ";
        /// <summary>
        /// 按流水号删除的SQL
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_GoodsUnit  set Dr=1   from Base_GoodsUnit inner join Base_Goods on Base_GoodsUnit.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID";

        /// <summary>
        /// 从表商品主档属性
        /// </summary>
        public Base_Goods Base_Goods
        {
            get { return _Base_Goods; }
            set { _Base_Goods = value; }
        }private Base_Goods _Base_Goods=null;

        /// <summary>
        /// Rows are identified one by one by SysNo, but they are loaded and flagged deleted as a
        /// group through InGoodsID.
        /// </summary>
        public Base_GoodsUnit()
        {
            DataObjectRelation relation = new DataObjectRelation();

            relation.TableName = TABLENAME;
            relation.BillID = BillID;
            relation.RelParam = INBillID;
            relation.PrimaryKey = PRIMARYKEY;
            relation.Foreignkey = FOREIGNKEY;
            relation.Delete_By_RelSql= DELETE_BY_INBillID;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            DORelation = relation;
        }

        public int DeleteBase_GoodsUnit(int sysNo)
        {
            // This removes the row outright, while DELETE_BY_INBillID only sets Dr to 1; the
            // result is what ExecuteSql returns.
            return DataAccess.ExecuteSql(string.Format("Delete from Base_GoodsUnit Where SysNo={0}", sysNo));
        }

        #region 提供子系统使用的DataTable(单位、包装率)
        public DataTable GetBase_GoodsUnitExchangeRate(int inGoodsID)
        {
            // The first branch gives the base unit with rate 1, and the second gives each extra
            // unit whose Dr is not 1; both carry an empty 数量 column. For example, a goods item
            // with extra units of rate 12 and 144 yields three rows, with rates 1, 12 and 144,
            // ordered by their PackIndex values. UNION also drops exact duplicate rows.
            return DataAccess.GetDataTableBySQL(string.Format(" select Base_Unit.InUnitID,Base_Unit.UnitName as 单位,1 as 换算比率,'' as 数量,PackIndex  from Base_Goods  left join Base_Unit on Base_Goods.InUnitID=Base_Unit.InUnitID  Where InGoodsID={0}  union  Select Base_Unit.InUnitID,UnitName as 单位,ExchangeRate as 换算比率,'' as 数量,PackIndex from Base_GoodsUnit  left join Base_Unit on Base_GoodsUnit.InUnitID=Base_Unit.InUnitID  Where InGoodsID={0} and isNull(Base_GoodsUnit.Dr,0)<>1 order by PackIndex", inGoodsID));
        }

        public DataTable GetBase_GoodsUnitExchangeRateAndDefRule(int inGoodsID)
        {
            // Here the base branch reads Base_Goods.ExchangeRate instead of a fixed 1, and neither
            // branch filters on Dr.
            return DataAccess.GetDataTableBySQL(string.Format(@"   Select ExchangeRate ,Base_GoodsUnit.InDefRuleID,DefRuleName,PackIndex,
           Base_GoodsUnit.InUnitID,Base_Unit.UnitName
    from Base_GoodsUnit
        left join Base_Unit on Base_GoodsUnit.InUnitID=Base_Unit.InUnitID
        left join Code_DefRule on Code_DefRule.InDefRuleID=Base_GoodsUnit.InDefRuleID
    Where InGoodsID={0}
    union      
    select ExchangeRate,Base_Goods.InDefRuleID,DefRuleName,PackIndex,Base_Goods.InUnitID,Base_Unit.UnitName 
    from Base_Goods
        left join Base_Unit on Base_Goods.InUnitID=Base_Unit.InUnitID
        left join Code_DefRule on Code_DefRule.InDefRuleID=Base_Goods.InDefRuleID
    where InGoodsID={0} order by PackIndex ", inGoodsID));

        }
        public DataTable GetBase_GoodsUnit(int inGoodsID)
        {
            // This is the same union as GetBase_GoodsUnitExchangeRate with prices and barcode
            // added, but unit rows flagged Dr 1 are included.
            return DataAccess.GetDataTableBySQL(string.Format(" select Base_Unit.InUnitID,Base_Unit.UnitName as 单位,1 as 换算比率, PurchasePrice as 采购价格,SalePrice as 销售价格,FirstSalePrice as 价格1,SecondSalePrice as 价格2,ThirdSalePrice as 价格3,BarCode as 商品条码 ,PackIndex from Base_Goods  left join Base_Unit on Base_Goods.InUnitID=Base_Unit.InUnitID  Where InGoodsID={0}  union  Select Base_Unit.InUnitID,UnitName as 单位,ExchangeRate as 换算比率, Base_GoodsUnit.PurchasePrice as 采购价格,Base_GoodsUnit.SalePrice as 销售价格,Base_GoodsUnit.FirstSalePrice as 价格1,Base_GoodsUnit.SecondSalePrice as 价格2,Base_GoodsUnit.ThirdSalePrice as 价格3,Base_GoodsUnit.BarCode as 商品条码,PackIndex from Base_GoodsUnit  left join Base_Unit on Base_GoodsUnit.InUnitID=Base_Unit.InUnitID  Where InGoodsID={0} order by PackIndex", inGoodsID));
        }
        /// <summary>
        /// 取换算率
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <param name="packIndex"></param>
        /// <returns></returns>
        public decimal GetRate(int inGoodsID, int packIndex)
        {
            // Only Base_GoodsUnit is searched and Dr is not checked; when no value comes back, the
            // method returns 0.
            string sql = string.Format("select ExchangeRate from Base_GoodsUnit where InGoodsID={0} and packIndex={1}", inGoodsID, packIndex);
            object obj = DataAccess.GetObject(sql);
            if (obj == null) return 0;
            return Convert.ToDecimal(obj);
        }

        public int GetRateByInUnitID(int inGoodsID, int inUnitID)
        {
            // Convert.ToInt32 rounds a fractional rate to the nearest whole number, with halves
            // going to even, so 2.5 gives 2 and 3.5 gives 4; no value gives 0.
            string sql = string.Format("select ExchangeRate from Base_GoodsUnit where InGoodsID={0} and inUnitID={1}", inGoodsID, inUnitID);
            object obj = DataAccess.GetObject(sql);
            if (obj == null) return 0;
            return Convert.ToInt32(obj);
        }
        #endregion

        public DataTable GetBase_GoodsUnit()
        {
            // Every row is returned, including those with Dr 1; string.Format with no arguments
            // leaves the text as it is.
            string sqlUpdate = string.Format("select InGoodsID,packIndex,ExchangeRate,BarCode from Base_GoodsUnit");
            return DataAccess.GetDataTableBySQL(sqlUpdate);
        }

        /// <summary>
        /// 根据商品流水号取所有条码
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public DataTable GetBase_GoodsUnitByInGoodsID(int inGoodsID)
        {
            // The first branch takes UnitName from the goods base unit, and the second takes it
            // from each packaging unit row.
            string sqlSelect = string.Format(@"SELECT Base_Goods.BarCode, Base_Goods.InGoodsID,GoodsID,GoodsName,Spec,Model,ShortName,SalePrice,UnitName FROM Base_Goods LEFT JOIN Base_Unit ON Base_Goods.InUnitID=Base_Unit.InUnitID WHERE InGoodsID={0} UNION SELECT Base_GoodsUnit.BarCode, Base_GoodsUnit.InGoodsID, Base_Goods.GoodsID,Base_Goods.GoodsName, Base_Goods.Spec,Base_Goods.Model,Base_Goods.ShortName,Base_GoodsUnit.SalePrice,Base_Unit.UnitName FROM Base_GoodsUnit LEFT JOIN Base_Goods ON Base_GoodsUnit.InGoodsID=Base_Goods.InGoodsID LEFT JOIN Base_Unit ON Base_GoodsUnit.InUnitID=Base_Unit.InUnitID WHERE Base_GoodsUnit.InGoodsID={0} ", inGoodsID);
            // Each branch yields one row per barcode: the base unit's from Base_Goods and each
            // packaging unit's from Base_GoodsUnit. UNION lines the columns up by position and
            // drops duplicates.
            return DataAccess.GetDataTableBySQL(sqlSelect);
        }
    }
}
