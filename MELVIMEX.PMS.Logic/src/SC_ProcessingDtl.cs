/*
 * Registers the SC_ProcessingDtl lines of an SC_Processing order with the DataObject framework
 * through a DataObjectRelation built from the constants. The load text returns each line whose Dr
 * is 0 or null, together with the listed goods and unit columns. The inner join to v_Base_Goods
 * drops lines whose InGoodsID has no row in that view. The left join to V_Base_Unit keeps lines
 * without a unit and leaves UnitName null. The delete text sets Dr=1 on every line of the order.
 */
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// Summary description for SC_ProcessingDtl.
	/// </summary>
	public class SC_ProcessingDtl:DataObject
	{
		#region table's fields define
		/// <summary>
		///表名:加工单明细
		/// </summary>
		public const string  TABLENAME="SC_ProcessingDtl";
		///<summary>
		///表的主键:加工单明细
		///</summary>
		public const string   PRIMARYKEY="SysNo";
		///<summary>
		///表的外键:加工单明细
		///</summary>
		public const string  FOREIGNKEY="InGoodsID";
		///<summary>
		///表的对象主键.注意:命名规则如果不一致出错.
		///</summary>
		public const string  INBillID="InProcessingID";
		///<summary>
		///字符对象ID号.注意:命名规则如果不一致出错.
		///</summary>
		public const string  BillID="ProcessingID";
		///<summary>
		///通过INBillID查询语句名称.
		///</summary>
		public const string  SELECT_BY_INBillID="select " 
												+"	SC_ProcessingDtl.*,"
												+"	GoodsID,BarCode,GoodsName,V_Base_Unit.UnitName,ShortName,Spec,GoodsTypeName,PassDays,"
												+"	MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,"
												+"	UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 "
												+",GoodsCustomAName,GoodsCustomBName"
												+" from SC_ProcessingDtl "
												+" inner join SC_Processing on SC_ProcessingDtl.InProcessingID = SC_Processing.InProcessingID "
												+"	inner join v_Base_Goods on v_Base_Goods.InGoodsID=SC_ProcessingDtl.InGoodsID "
												+"	LEFT JOIN V_Base_Unit ON SC_ProcessingDtl.InUnitID=V_Base_Unit.InUnitID "
												+" where "
												+" SC_Processing.InProcessingID = @InProcessingID"
												+" and (SC_ProcessingDtl.Dr=0 or SC_ProcessingDtl.Dr is null)";
		///<summary>
		///通过INBillID删除语句名称.
		///</summary>
		public const string  DELETE_BY_INBillID="update SC_ProcessingDtl  set Dr=1   " 
												+" from SC_ProcessingDtl " 
												+" inner join SC_Processing on SC_ProcessingDtl.InProcessingID = SC_Processing.InProcessingID    where  SC_Processing.InProcessingID = @InProcessingID";
		#endregion
		
		#region 业务对象的属性
	
		/// <summary>
		/// 对象关系object
		/// </summary>
		public SC_Processing SC_Processing
		{
			get{return _SC_Processing;}
			set{_SC_Processing = value;}
		}
		/// <summary>
		/// Holds a reference to the parent order object; nothing in this class reads it.
		/// </summary>
		private SC_Processing   _SC_Processing=null;
				
		#endregion


		public SC_ProcessingDtl()
		{
			//构造对象关系		
			DataObjectRelation relation = new DataObjectRelation();
			relation.TableName	= TABLENAME;
			relation.BillID		= BillID;
			relation.RelParam	= INBillID;
			relation.PrimaryKey	= PRIMARYKEY;			
			// Foreignkey is set to InGoodsID, the goods column, while RelParam is InProcessingID,
			// which both SQL texts expect as @InProcessingID.
			relation.Foreignkey = SC_ProcessingDtl.FOREIGNKEY;
			relation.Delete_By_RelSql = SC_ProcessingDtl.DELETE_BY_INBillID;
			relation.LoadData_By_RelSql = SC_ProcessingDtl.SELECT_BY_INBillID;
			
			this.DORelation = relation;
		}

	}
}
