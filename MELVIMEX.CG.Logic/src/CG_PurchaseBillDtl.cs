/*
 * Holds the logic for purchase bill detail lines. The constructor registers the table, its SysNo
 * key, the InPurchaseBillID foreign key, and the load and soft-delete SQL. CG_PurchaseBill reuses
 * DELETE_BY_INBillID in front of its own delete batch. The remaining methods are queries over
 * detail lines joined to goods and unit views, a single-column lookup by SysNo, and a
 * finish-quantity update whose SQL comes from GetUpdateFinishQuantitySQL. The CG_PurchaseBill
 * property only holds a header reference; nothing in this class reads it.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CG.Logic
{
    /// <summary>
    /// CG_PurchaseBillDtl 的逻辑层
    /// </summary>
    public class CG_PurchaseBillDtl : DataObject
    {
        /// <summary>
        /// 数据库表名
        /// </summary>
        public const string TABLENAME = "CG_PurchaseBillDtl";
        /// <summary>
        /// 数据表主键字段名
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 数据表外键字段名
        /// </summary>
        public const string FOREIGNKEY = "InPurchaseBillID";
        /// <summary>
        /// 数据库表上层关联表外键的字段名
        /// </summary>
        public const string INBillID = "InPurchaseBillID";
        /// <summary>
        /// 数据库表得上层关联表外部关健字段名
        /// </summary>
        public const string BillID = "PurchaseBillID";
        /// <summary>
        /// Same text as the detail part of CG_PurchaseBill's load batch, so a change to one needs
        /// the same change in the other. Lines whose goods or goods' base unit is missing are
        /// dropped, and lines with Dr other than 0 or null are excluded.
        /// </summary>
        public const string SELECT_BY_INBillID = @"SELECT CG_PurchaseBillDtl.*,V_Base_Unit1.UnitName as BaseUnitName,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName FROM CG_PurchaseBillDtl
    INNER JOIN CG_PurchaseBill ON CG_PurchaseBillDtl.InPurchaseBillID = CG_PurchaseBill.InPurchaseBillID
    INNER JOIN V_Base_Goods_Info ON CG_PurchaseBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CG_PurchaseBillDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID
WHERE   CG_PurchaseBill.InPurchaseBillID = @InPurchaseBillID
  and (CG_PurchaseBillDtl.Dr=0 or CG_PurchaseBillDtl.Dr is null)";
        /// <summary>
        /// Marks every detail line of a bill with Dr=1 through a join to the header. If the header
        /// row itself is absent, no line matches and nothing is marked.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update CG_PurchaseBillDtl  set Dr=1
   from CG_PurchaseBillDtl
inner join CG_PurchaseBill on CG_PurchaseBillDtl.InPurchaseBillID = CG_PurchaseBill.InPurchaseBillID
where  CG_PurchaseBill.InPurchaseBillID = @InPurchaseBillID";

        #region 以下是扩充你自己的方法
        /// <summary>
        /// 采购单表头
        /// </summary>
        public CG_PurchaseBill CG_PurchaseBill
        {
            get { return _CG_PurchaseBill; }
            set { _CG_PurchaseBill = value; }
        }
        private CG_PurchaseBill _CG_PurchaseBill = null;

        public CG_PurchaseBillDtl()
        {
            // Unlike the header's relation, this one also names InPurchaseBillID as the foreign
            // key linking lines to their header.
            DataObjectRelation re = new DataObjectRelation();
            re.TableName = CG_PurchaseBillDtl.TABLENAME;
            re.BillID = CG_PurchaseBillDtl.BillID;
            re.RelParam = CG_PurchaseBillDtl.INBillID;
            re.PrimaryKey = CG_PurchaseBillDtl.PRIMARYKEY;
            re.Foreignkey = CG_PurchaseBillDtl.FOREIGNKEY;
            re.Delete_By_RelSql = DELETE_BY_INBillID;
            re.LoadData_By_RelSql = SELECT_BY_INBillID;
            this.DORelation = re;
        }


        /// <summary>
        /// 获得采购物资明细
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <returns></returns>
        public DataTable GetPurchaseBillDtl(int inPurchaseBillID)
        {
            // Differs from SELECT_BY_INBillID: the line's own unit is INNER JOINed, so lines with
            // no unit are dropped. Warehouse columns are added, and BaseUnitName comes from the
            // goods view. The id is an int, so formatting it into the SQL adds no quoting.
            string sql = string.Format(@"select  CG_PurchaseBillDtl.*,
 GoodsName,ShortName,GoodsID,BarCode,Spec,Model,V_Base_Unit.UnitName,V_Base_Goods_Info.UnitName as BaseUnitName,V_Base_Goods_Info.InWareHouseID,V_Base_Goods_Info.WareHouseName,
 BarCode,GoodsTypeName,PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
 UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
 V_Base_Goods_Info.GoodsCustomAName,V_Base_Goods_Info.GoodsCustomBName
 from CG_PurchaseBillDtl  
  inner join CG_PurchaseBill on CG_PurchaseBillDtl.InPurchaseBillID = CG_PurchaseBill.InPurchaseBillID  
  inner join V_Base_Goods_Info on CG_PurchaseBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID  
  inner join V_Base_Unit on CG_PurchaseBillDtl.InUnitID = V_Base_Unit.InUnitID 
 where  CG_PurchaseBill.InPurchaseBillID = {0} and isNull(CG_PurchaseBillDtl.Dr,0)<>1 ", inPurchaseBillID);
            return this.DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 获得采购单明细(物资代码，商品名称，数量，单价，折扣，折后价，税率，税金，指示金额)
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public DataTable GetPurcasheBillInfoDtl(int sysNo)
        {
            // Fetches one line by SysNo with no Dr filter, so a soft-deleted line is still
            // returned.
            string sql = string.Format(@"SELECT  v_Base_Goods.GoodsID, v_Base_Goods.GoodsName,CG_PurchaseBillDtl.Quantity, 
CG_PurchaseBillDtl.Price, CG_PurchaseBillDtl.Discount, CG_PurchaseBillDtl.DiscountPrice, CG_PurchaseBillDtl.TaxRate, 
CG_PurchaseBillDtl.TaxMoney, CG_PurchaseBillDtl.TotalMoney FROM         CG_PurchaseBillDtl INNER JOIN
 v_Base_Goods ON CG_PurchaseBillDtl.InGoodsID = v_Base_Goods.InGoodsID where sysNo={0}", sysNo);
            return this.DataAccess.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// 获取采购明细数据
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <returns></returns>
        public DataTable GetPurcasheBillDtl(int inPurchaseBillID)
        {
            // LEFT JOINs keep lines whose goods are missing, with GoodsID and GoodsName null.
            // Deleted lines are excluded.
            string sql = string.Format(@"SELECT     v_Base_Goods.GoodsID, v_Base_Goods.GoodsName,
 CG_PurchaseBillDtl.Quantity, 
CG_PurchaseBillDtl.Price,
 CG_PurchaseBillDtl.Discount,
 CG_PurchaseBillDtl.DiscountPrice, 
CG_PurchaseBillDtl.TaxRate, 
CG_PurchaseBillDtl.TaxMoney, CG_PurchaseBillDtl.TotalMoney FROM        
 CG_PurchaseBillDtl left JOIN
 v_Base_Goods ON CG_PurchaseBillDtl.InGoodsID = v_Base_Goods.InGoodsID left JOIN
 CG_PurchaseBill ON CG_PurchaseBillDtl.InPurchaseBillID = CG_PurchaseBill.InPurchaseBillID  where CG_PurchaseBillDtl.inPurchaseBillID={0} and isNull(CG_PurchaseBillDtl.Dr,0)<>1", inPurchaseBillID);
            return this.DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 获取相关值
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public Object GetObjectValue(string columnName, int sysNo)
        {
            // Only the column name is caller text; it is bracket-quoted before being placed in the
            // SQL.
            string sql = string.Format("select {0} from CG_PurchaseBillDtl where sysNo={1}", QuoteColumnName(columnName), sysNo);
            return this.DataAccess.GetObject(sql);
        }

        /// <summary>
        /// 将列名(可带表名前缀)转为带方括号的标识符
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private static string QuoteColumnName(string columnName)
        {
            // Each dot-separated part is quoted on its own: "dbo.Price" becomes "[dbo].[Price]",
            // and null becomes "[]".
            string[] parts = (columnName ?? string.Empty).Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim();
                // A part that is already bracketed is unwrapped and its doubled "]]" restored
                // first, so "[Tax]]Rate]" becomes "Tax]Rate" and is not wrapped twice.
                if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
                    part = part.Substring(1, part.Length - 2).Replace("]]", "]");
                // Any "]" inside the name is doubled as T-SQL requires, so "Tax]Rate" is emitted
                // as "[Tax]]Rate]".
                parts[i] = "[" + part.Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }

        /// <summary> 
        /// 物资请购状态更新确认 
        /// </summary> 
        /// <param name="dtCG_PurchaseBillDtl"></param> 
        public int UpdateFinishQuantity(DataTable dtCG_PurchaseBillDtl, bool isRatify, string relinBillIDName)
        {
            // Builds the update SQL from the table, the approval flag and the link column name,
            // and returns the row count reported by DataAccess.Update.
            string sql = this.GetUpdateFinishQuantitySQL(dtCG_PurchaseBillDtl, isRatify, relinBillIDName);
            return this.DataAccess.Update(sql);
        }

        #endregion

    }
}
