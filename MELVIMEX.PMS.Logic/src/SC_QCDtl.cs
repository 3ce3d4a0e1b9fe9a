/*
 * Describes the QC detail table to the shared DataObject base. The constructor fills a
 * DataObjectRelation with the table name, key fields and two SQL statements, then assigns it as
 * this object's relation. The select returns detail rows for one InQCID joined to goods and unit
 * information, keeping only rows whose Dr is 0 or null. The delete statement marks every detail
 * row of one InQCID with Dr=1 instead of removing it.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// 质检单 数据实体层
	/// </summary>
	public class SC_QCDtl : DataObject
	{
		/// <summary>
		///表名
		/// </summary>
		public const string TABLENAME = "SC_QCDtl";
		/// <summary>
		/// 主键
		/// </summary>
		public const string PRIMARYKEY = "SysNo";
		/// <summary>
		/// 外键
		/// </summary>
		public const string FOREIGNKEY = "InQCID";
		/// <summary>
		/// 单据内部主键字段
		/// </summary>
		public const string INBillID = "InQCID";
		/// <summary>
		/// 单据外部编号字段
		/// </summary>
		public const string BillID = "QCID";
		/// <summary>
		/// 查询附属内容的查询语句
		/// </summary>
		public const string SELECT_BY_INBillID = @"SELECT SC_QCDtl.*, 
	GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays, 
	MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName, 
	UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12
FROM SC_QCDtl 
	INNER JOIN SC_QC
	ON SC_QCDtl.InQCID = SC_QC.InQCID 
	INNER JOIN V_Base_Goods_Info
	ON SC_QCDtl.InGoodsID = V_Base_Goods_Info.InGoodsID 
	LEFT JOIN V_Base_Unit ON SC_QCDtl.InUnitID=V_Base_Unit.InUnitID
WHERE 
	SC_QC.InQCID = @InQCID  and (SC_QCDtl.Dr=0 or SC_QCDtl.Dr is null)";
			/// <summary>
			/// 删除关联数据的字段
			/// </summary>
			public const string DELETE_BY_INBillID = @"update SC_QCDtl 
				set Dr=1 
  from SC_QCDtl 
	inner join SC_QC
	on SC_QCDtl.InQCID = SC_QC.InQCID 
WHERE 
	SC_QC.InQCID = @InQCID
	";

		/// <summary>
		/// 对应单据的用户接口
		/// </summary>
		public SC_QC SC_QC
		{
			get{return _SC_QC;}
			set{_SC_QC = value;}
		}
		// 对应单据的用户接口
		private SC_QC _SC_QC = null;

		/// <summary>
		/// 类构造：SC_QCDtl
		/// </summary>
		public SC_QCDtl()
		{
			// RelParam and Foreignkey are both set to InQCID, the same name as the @InQCID
			// parameter used in both SQL statements.
			DataObjectRelation dataR = new DataObjectRelation();
			dataR.TableName = TABLENAME;
			dataR.BillID = BillID;
			dataR.RelParam = FOREIGNKEY;
			dataR.PrimaryKey = PRIMARYKEY;
            dataR.Foreignkey = FOREIGNKEY;
			dataR.Delete_By_RelSql = DELETE_BY_INBillID;
			dataR.LoadData_By_RelSql = SELECT_BY_INBillID;
			this.DORelation = dataR;
		}
	}
}
