/*
 * Describes purchase-order detail rows to the data-object layer and adds queries and an update
 * over them. The constructor sets up the relation the same way as the other detail classes: the
 * SysNo key, the InPurchaseOrderID link, a SELECT of rows with Dr 0 or null, and a delete that
 * sets Dr=1. UpdateFinishQuantity takes SQL text from the inherited GetUpdateFinishQuantitySQL and
 * runs it through DataAccess.Update. The three Get methods format an integer straight into their
 * SQL and return DataAccess.GetDataTableBySQL results. They differ in their filter, their joins
 * and their handling of the Dr flag.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.CG.Logic
{
	/// <summary>
	/// 定义业务数据CG_PurchaseOrderDtl表的明细表，用于访问数据库的。
	/// </summary>

	public class CG_PurchaseOrderDtl:MELVIMEX.ListData.DataObject
	{
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "CG_PurchaseOrderDtl";
		/// <summary>
		/// 关键字段名
		/// </summary>
		public const string PRIMARYKEY = "SysNo";
		/// <summary>
		/// 关系表的外键名
		/// </summary>
		public const string FOREIGNKEY = "InPurchaseOrderID";
		/// <summary>
		/// 单据号数据库里的名
		/// </summary>
		public const string INBillID = "InPurchaseOrderID";
		/// <summary>
		/// 单据号在数据库里表的名
		/// </summary>
		public const string BillID = "PurchaseOrderID";		
		//采购订单表头
		private  CG_PurchaseOrder _CG_PurchaseOrder = null;		
		/// <summary>
		/// 按订单内部编码列取得相关订单明细档案的sql语句
		/// </summary>
		public const string SELECT_BY_INBillID = @"SELECT CG_PurchaseOrderDtl.*,V_Base_Unit1.UnitName as BaseUnitName,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName FROM CG_PurchaseOrderDtl
    INNER JOIN CG_PurchaseOrder ON CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID
    INNER JOIN V_Base_Goods_Info ON CG_PurchaseOrderDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CG_PurchaseOrderDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE 
  CG_PurchaseOrder.InPurchaseOrderID = @InPurchaseOrderID  and (CG_PurchaseOrderDtl.Dr=0 or CG_PurchaseOrderDtl.Dr is null)";
		
		/// <summary>
		/// 按订单内部编码列删除订单明细档案的sql语句
		/// </summary>
		public const string DELETE_BY_INBillID = @"update CG_PurchaseOrderDtl  set Dr=1   from CG_PurchaseOrderDtl inner join CG_PurchaseOrder on CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID where  CG_PurchaseOrder.InPurchaseOrderID = @InPurchaseOrderID";

		/// <summary>
		/// 采购订单信息类
		/// </summary>
		public CG_PurchaseOrder CG_PurchaseOrder
		{
			get{return _CG_PurchaseOrder;}
			set{_CG_PurchaseOrder=value;}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public CG_PurchaseOrderDtl()
		{
			//设置关系表，
			MELVIMEX.ListData.DataObjectRelation DORelation;
			DORelation=new MELVIMEX.ListData.DataObjectRelation();
			DORelation.TableName=TABLENAME;
			DORelation.BillID=BillID;
			// Must stay equal to the @InPurchaseOrderID placeholder in SELECT_BY_INBillID and
			// DELETE_BY_INBillID.
			DORelation.RelParam="InPurchaseOrderID";
			DORelation.PrimaryKey=PRIMARYKEY;
			DORelation.Foreignkey=FOREIGNKEY;
			
			// Marks rows with Dr=1 instead of removing them; SELECT_BY_INBillID then skips them
			// because it keeps only Dr 0 or null.
			DORelation.Delete_By_RelSql=DELETE_BY_INBillID;
			DORelation.LoadData_By_RelSql=SELECT_BY_INBillID;
			this.DORelation=DORelation;

		}
		/// <summary>
		/// 更新完成数量
		/// </summary>
		/// <param name="dtCG_PurchaseOrderDtl">DataTable</param>
		/// <param name="isRatify">单据是否审核通过</param>
		/// <param name="relinBillIDName">单据在明细中的单据号名</param>
		/// <returns></returns>
		public int UpdateFinishQuantity(DataTable dtCG_PurchaseOrderDtl,bool isRatify,string relinBillIDName)
		{
			
			// The table rows, the approval flag and the name of the bill-ID column are passed
			// through unchanged; this method adds no logic of its own.
			string sqlUpdate=this.GetUpdateFinishQuantitySQL(dtCG_PurchaseOrderDtl,isRatify,relinBillIDName);
			// Returns whatever count DataAccess.Update reports for the generated SQL.
			return this.DataAccess.Update(sqlUpdate);

		}
		//获取采购单汇总信息
		public System.Data.DataTable GetPurchaseOrderInfoDtl(int sysNo)
		{
			// Selects a single detail row by SysNo, so it is keyed by the row and not by the
			// order. An int formats to plain digits, so sysNo=15 gives "where sysNo=15". It has no
			// Dr filter, so a row already marked Dr=1 is still returned. The inner join drops the
			// row if its goods are missing from v_Base_Goods.
			string sql= string.Format(@"SELECT     v_Base_Goods.GoodsName, v_Base_Goods.GoodsID, CG_PurchaseOrderDtl.Price, CG_PurchaseOrderDtl.Discount, CG_PurchaseOrderDtl.DiscountPrice, CG_PurchaseOrderDtl.Quantity, CG_PurchaseOrderDtl.TaxRate, CG_PurchaseOrderDtl.TotalMoney, 
                      CG_PurchaseOrderDtl.TaxMoney FROM         CG_PurchaseOrderDtl INNER JOIN
                      v_Base_Goods ON CG_PurchaseOrderDtl.InGoodsID = v_Base_Goods.InGoodsID  where sysNo={0}",sysNo);
			return this.DataAccess.GetDataTableBySQL(sql);
		}

		//获取采购单汇总信息
		public System.Data.DataTable GetPurchaseDtlInfo(int inPurchaseOrderID)
		{
			// Left joins keep every detail row of the order even when its goods are missing; the
			// goods columns then come back null. The join to CG_PurchaseOrder adds no columns and
			// filters nothing. isNull(Dr,0)<>1 keeps Dr null, 0 or any other value except 1, so a
			// row with Dr=2 appears here but not through SELECT_BY_INBillID.
			string sql=string.Format(@"SELECT     v_Base_Goods.GoodsName, v_Base_Goods.GoodsID, v_Base_Goods.Spec,v_Base_Goods.Model,v_Base_Goods.UnitName,CG_PurchaseOrderDtl.Price, CG_PurchaseOrderDtl.Discount, CG_PurchaseOrderDtl.DiscountPrice, CG_PurchaseOrderDtl.Quantity, CG_PurchaseOrderDtl.TaxRate, CG_PurchaseOrderDtl.TotalMoney, 
                       CG_PurchaseOrderDtl.TaxMoney FROM         CG_PurchaseOrderDtl left JOIN
                      v_Base_Goods ON CG_PurchaseOrderDtl.InGoodsID = v_Base_Goods.InGoodsID left JOIN
  CG_PurchaseOrder ON CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID  where CG_PurchaseOrderDtl.inPurchaseOrderID={0} and isNull(CG_PurchaseOrderDtl.Dr,0)<>1",inPurchaseOrderID);
			// An order with no live detail rows gives an empty table, not null, as far as this
			// query goes.
			return this.DataAccess.GetDataTableBySQL(sql);
		}
		//获取采购订单明细
		public System.Data.DataTable GetPurchaseOrderDtl(int inPurchaseOrderID)
		{
			// Unlike SELECT_BY_INBillID, this query inner-joins V_Base_Unit on the line unit, so a
			// row without a matching unit is dropped. It takes BaseUnitName from
			// V_Base_Goods_Info.UnitName and adds the goods' default warehouse columns
			// InWareHouseID and WareHouseName. Its Dr filter has the same <>1 form as
			// GetPurchaseDtlInfo.
			string sql=string.Format(@"select  CG_PurchaseOrderDtl.*, GoodsName,ShortName,GoodsID,BarCode,Spec,Model,V_Base_Unit.UnitName,V_Base_Goods_Info.UnitName as BaseUnitName,V_Base_Goods_Info.InWareHouseID,V_Base_Goods_Info.WareHouseName, BarCode,GoodsTypeName,PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
  UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
  V_Base_Goods_Info.GoodsCustomAName,V_Base_Goods_Info.GoodsCustomBName
  from CG_PurchaseOrderDtl 
   inner join CG_PurchaseOrder on CG_PurchaseOrderDtl.InPurchaseOrderID = CG_PurchaseOrder.InPurchaseOrderID 
   inner join V_Base_Goods_Info on CG_PurchaseOrderDtl.InGoodsID = V_Base_Goods_Info.InGoodsID 
   inner join V_Base_Unit on CG_PurchaseOrderDtl.InUnitID = V_Base_Unit.InUnitID
  where  CG_PurchaseOrder.InPurchaseOrderID = {0} and isNull(CG_PurchaseOrderDtl.Dr,0)<>1 ",inPurchaseOrderID);
			return this.DataAccess.GetDataTableBySQL(sql);
		}
	}
}
