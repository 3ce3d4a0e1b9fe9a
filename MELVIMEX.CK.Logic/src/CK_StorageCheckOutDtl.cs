/*
 * Describes the detail rows of a storage check-out bill: table CK_StorageCheckOutDtl, with SysNo
 * as key and InStorageCheckOutID linking each row to its header. The constructor gives the base
 * class SQL that loads one bill's non-deleted details, enriched with goods and unit data. It also
 * gives SQL that deletes them by flagging Dr=1. A header object can be attached through a
 * property.
 */
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
	public class CK_StorageCheckOutDtl:DataObject
	{

		#region meber variable and  propertys 

		/// <summary>
		/// 对应的数据库表CK_StorageCheckOutDtl
		/// </summary>
		public const string TABLENAME="CK_StorageCheckOutDtl";
		/// <summary>
		/// 主键SysNo
		/// </summary>
		public const string PRIMARYKEY="SysNo" ;

		/// <summary>
		/// 外键 InStorageCheckOutID
		/// </summary>
		public const string FOREIGNKEY="InStorageCheckOutID";

		

		/// <summary>
		/// 内单据编号 InStorageCheckOutID
		/// </summary>
		public const string INBillID = "InStorageCheckOutID" ;

		/// <summary>
		/// 单据编号 StorageCheckOutID
		/// </summary>
		public const string BillID = "StorageCheckOutID" ;
		
		/// <summary>
		/// 查询的SQL
		/// </summary>
		public const string SELECT_BY_INBillID = @"SELECT CK_StorageCheckOutDtl.*, V_Base_Unit1.UnitName as BaseUnitName,
    GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
    PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
    UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
    GoodsCustomAName,GoodsCustomBName
FROM CK_StorageCheckOutDtl
    INNER JOIN CK_StorageCheckOut ON CK_StorageCheckOutDtl.InStorageCheckOutID = CK_StorageCheckOut.InStorageCheckOutID
    INNER JOIN V_Base_Goods_Info ON CK_StorageCheckOutDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CK_StorageCheckOutDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID
WHERE
    CK_StorageCheckOut.InStorageCheckOutID = @InStorageCheckOutID  and (CK_StorageCheckOutDtl.Dr=0 or CK_StorageCheckOutDtl.Dr is null)";
		
		/// <summary>
		/// 数据库中，删除的SQL;需要自定义
		/// </summary>
		public const string DELETE_BY_INBillID ="update CK_StorageCheckOutDtl  set Dr=1   from CK_StorageCheckOutDtl inner join CK_StorageCheckOut on CK_StorageCheckOutDtl.InStorageCheckOutID = CK_StorageCheckOut.InStorageCheckOutID where  CK_StorageCheckOut.InStorageCheckOutID = @InStorageCheckOutID";

        /// <summary>
        /// Holds whatever header object a caller assigns; it starts null and nothing in this class
        /// sets it.
        /// </summary>
        public CK_StorageCheckOut CK_StorageCheckOut
        {
            get { return _CK_StorageCheckOut; }
            set { _CK_StorageCheckOut = value; }
        }
        private CK_StorageCheckOut _CK_StorageCheckOut = null;


		#endregion
		
		#region constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public CK_StorageCheckOutDtl()
		{
            // RelParam is the header's inner ID, the @InStorageCheckOutID value that both SQL
            // texts filter on.
            DataObjectRelation objRel = new DataObjectRelation();
            objRel.TableName = TABLENAME;
            objRel.BillID = BillID;
            objRel.RelParam = INBillID;
            objRel.PrimaryKey = PRIMARYKEY;
            objRel.Foreignkey = FOREIGNKEY;
            // Deleting by the header ID only sets Dr=1 on the details, which the load query then
            // skips.
            objRel.Delete_By_RelSql = DELETE_BY_INBillID;
            // The load uses inner joins for the goods view and the goods' base unit, so detail
            // rows lacking either are not returned. The row's own unit is a left join and may come
            // back null. The base unit name is returned as BaseUnitName so it does not clash with
            // UnitName.
            objRel.LoadData_By_RelSql = SELECT_BY_INBillID;
			this.DORelation = objRel;
		}
		#endregion
	}
}
