/*
 * Handles the purchase-plan header and its detail rows as one bill. The constructor sets up the
 * header's relation. LoadDataByInObjectIDSql runs one batch of two SELECTs, header and then live
 * detail rows, into a DataSet and binds the resulting tables to Record and to the
 * CG_PurchasePlanDtl lower level. Every delete overload prefixes
 * CG_PurchasePlanDtl.DELETE_BY_INBillID to this class's own delete text. One base call per ID
 * therefore sets Dr=1 on the detail rows, the header row and its Sys_Ratify rows. The overloads
 * differ only in where the IDs come from.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.CG.Logic
{
	/// <summary>
	/// 定义业务数据采购计划CG_PurchasePlan表的实际表，用于访问数据库的。
	/// </summary>	
	public partial class CG_PurchasePlan:DataObjectBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "CG_PurchasePlan";
		
		/// <summary>
		/// 关键字段名
		/// </summary>
		public const string PRIMARYKEY = "InPurchasePlanID";
		/// <summary>
		/// 单据在数据库里的列表---内码
		/// </summary>
		public const string INObjectID= "InPurchasePlanID";
		/// <summary>
		/// 单据在数据库里的列表----单号
		/// </summary>
		public const string ObjectID = "PurchasePlanID";
				
		/// <summary>
		/// 按采购计划内部编码列取得相关采购计划档案的sql语句
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from CG_PurchasePlan where InPurchasePlanID = @InPurchasePlanID";
		
		
		/// <summary>
		/// 按采购计划内部编码列删除采购计划档案的sql语句
		/// </summary>
		 public const string DELETE_BY_INBillID = @"update CG_PurchasePlan  set Dr=1   where InPurchasePlanID = @InPurchasePlanID update Sys_Ratify set Dr=1 where TableName='CG_PurchasePlan' and KeyColumnName='InPurchasePlanID' and KeyColumnValue=@InPurchasePlanID";
		

		
		
		/// <summary>
		/// 构造函数。
		/// </summary>
		public CG_PurchasePlan()
		{
			//初始化一些关系必须的信息，以便于调用其他操作方法。
			DataObjectRelation DORelation;
			DORelation=new DataObjectRelation();
			DORelation.TableName=TABLENAME;
			DORelation.BillID=ObjectID;
			DORelation.RelParam="InPurchasePlanID";
			// Unlike the detail classes, the header's key is its own internal ID, and no foreign
			// key is set.
			DORelation.PrimaryKey="InPurchasePlanID";
			
			DORelation.LoadData_By_RelSql=SELECT_BY_INBillID;
			// This text holds two updates: the header's Dr flag, then the Sys_Ratify rows for this
			// table, column and ID value.
			DORelation.Delete_By_RelSql=CG_PurchasePlan.DELETE_BY_INBillID;
			
			this.DORelation=DORelation;
			
						
			
			
		}
		/// <summary>
		/// 按内码获得相关订单档案和表体的信息
		/// </summary>
		/// <param name="inObjectIDValue">整型内码</param>
		/// <param name="dsSource">DataSet</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{			
			// A null DataSet returns at once and leaves Record and the lower level unchanged.
			if(dsSource==null){return;}			
			//当表身的时候
			string sqlLowerDtlLoad ="select * from CG_PurchasePlan where InPurchasePlanID = @InPurchasePlanID SELECT CG_PurchasePlanDtl.*,V_Base_Unit1.UnitName as BaseUnitName,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CG_PurchasePlanDtl    INNER JOIN CG_PurchasePlan ON CG_PurchasePlanDtl.InPurchasePlanID = CG_PurchasePlan.InPurchasePlanID    INNER JOIN V_Base_Goods_Info ON CG_PurchasePlanDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CG_PurchasePlanDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CG_PurchasePlan.InPurchasePlanID = @InPurchasePlanID and (CG_PurchasePlanDtl.Dr=0 or CG_PurchasePlanDtl.Dr is null)";

			// The table names follow the order of the SELECTs in the batch: the first result
			// becomes CG_PurchasePlan, the second CG_PurchasePlanDtl.
			base.LoadDataByInObjectIDSql(sqlLowerDtlLoad,inObjectIDValue,new string[]{TABLENAME,"CG_PurchasePlanDtl"},dsSource);			
			this.Record=dsSource.Tables[TABLENAME];
			// Expects a lower-level object keyed "CG_PurchasePlanDtl" to exist when this runs.
			this.LowerLever["CG_PurchasePlanDtl"].Record=dsSource.Tables["CG_PurchasePlanDtl"];
			// Marks all loaded rows as unchanged, so change tracking afterwards reflects only
			// edits made after the load.
			dsSource.AcceptChanges();
			
		}

		/// <summary>
		/// 按内码---删除相关采购计划或明细
		/// </summary>
		/// <returns>影响的行数</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int rev=0;		
			// Detail update first, then header and Sys_Ratify, all with the same value; for ID 7
			// each statement matches @InPurchasePlanID=7.
			rev=base.DeleteByInObjectID(CG_PurchasePlanDtl.DELETE_BY_INBillID+" "+DELETE_BY_INBillID,inObjectIDValue);
			return rev;
		}

		/// <summary>
		/// 根据Record表中的值 自动判断删除
		/// “InPurchasePlanID”列
		/// </summary>
		/// <returns>影响的行数</returns>
		public override int DeleteByInObjectID()
		{
			// A missing table or an empty Record returns 0 without touching the database.
			if(this.Record==null || this.Record.Rows==null )
			{
				return 0;
			}
			if(this.Record.Rows.Count <= 0 )
			{
				return 0;
			}
			int rev=0;
			rev=0;
			// Only the first row's InPurchasePlanID is used, converted with QConvert.ToInt32; any
			// further rows in Record are ignored.
			rev=base.DeleteByInObjectID(CG_PurchasePlanDtl.DELETE_BY_INBillID+" "+DELETE_BY_INBillID,MELVIMEX.SolveZa.QConvert.ToInt32(this.Record.Rows[0]["InPurchasePlanID"]));
			
			return rev;
		}
		
		/// <summary>
		/// 根据参数列表中的InPurchasePlanID 自动判断删除
		/// “InPurchasePlanID”列
		/// </summary>
		/// <returns>影响的行数</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			// A null list returns 0, and an empty list also returns 0 because the loop does
			// nothing.
			if(deleteBill==null)
			{
				return 0;
			}
			int rev=0;
			foreach(object iValue in deleteBill)
			{
				//删除表身及表头的记录
				rev+=base.DeleteByInObjectID(CG_PurchasePlanDtl.DELETE_BY_INBillID+" "+DELETE_BY_INBillID,MELVIMEX.SolveZa.QConvert.ToInt32(iValue));
				}return rev;
			}
			/// <summary>
			/// 根据参数列表中的InPurchasePlanID 自动判断删除
			/// “InPurchasePlanID”列
			/// </summary>
			/// <returns>影响的行数</returns>
			public int DeleteByInObjectID(int[] inObjectIDValues)
			{
				// Null returns 0, and an empty array also gives 0. The results per ID are summed,
				// so the total spans all listed bills.
				if(inObjectIDValues==null)
				{
					return 0;
				}
				int rev=0;
				foreach(int iValue in inObjectIDValues)
				{
					//删除表身及表头的记录
					rev+=base.DeleteByInObjectID(CG_PurchasePlanDtl.DELETE_BY_INBillID+" "+DELETE_BY_INBillID,iValue);
					
				}
				return rev;
			}

					
			/// <summary>
			/// 取得所有单据
			/// </summary>
			/// <returns></returns>
			public DataTable GetAllBill()
			{
				return this.GetDataObjects();
			}

	}
}
