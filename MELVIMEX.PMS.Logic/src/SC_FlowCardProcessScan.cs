/*
 * Describes the flow-card process scan table to the shared data-object layer. The constructor
 * packs the table name, key columns and two SQL statements into a DataObjectRelation and hands it
 * to DORelation. This lets the base class load or delete all scan rows of one flow card by its
 * InFlowCardID.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// 流程卡工序扫描 的摘要说明。
	/// </summary>
	public class SC_FlowCardProcessScan  : DataObject
	{
		#region  定义常量

		public const string TABLENAME = "SC_FlowCardProcessScan";

		public const string PRIMARYKEY = "SysNo";
		public const string FOREIGNKEY = "InFlowCardID";

		public const string INObjectID = "InFlowCardID";

		public const string ObjectID = "FlowCardID";


		/// <summary>
		/// 根据子项传入表头ID
		/// </summary>
		public const string SELECT_BY_INBillID 
			= "select SC_FlowCardProcessScan.*,UserName,WorkPostName,Main.GoodsName as MainGoodsName,Sub.GoodsName as SubGoodsName from SC_FlowCardProcessScan  "
			+" left join base_user on SC_FlowCardProcessScan.ScanUserID=InUserID "
			+" left join SC_WorkPost on SC_FlowCardProcessScan.InWorkPostID=SC_WorkPost.InWorkPostID "
			+" left join Base_Goods as Main on Main.InGoodsID=MainInGoodsID "
			+" left join Base_Goods as Sub on Sub.InGoodsID=SubInGoodsID "
			+" Where SC_FlowCardProcessScan.InFlowCardID = @InFlowCardID " ;

		/// <summary>
		/// 根据表头ID删除扫描记录
		/// </summary>
		public const string DELETE_BY_INBillID = "Delete from SC_FlowCardProcessScan Where SC_FlowCardProcessScan.InFlowCardID = @InFlowCardID";





		#endregion



		#region  构造函数

		public SC_FlowCardProcessScan()
		{
		
			DataObjectRelation relation = new DataObjectRelation();

			relation.TableName = TABLENAME;
			relation.BillID = ObjectID;
			relation.RelParam = INObjectID;
			relation.PrimaryKey = PRIMARYKEY;
			relation.Foreignkey = FOREIGNKEY;
			// The load SQL uses left joins, so a scan row is still returned when its user, work
			// post or goods row is missing; those joined columns then come back null.
			relation.LoadData_By_RelSql = SELECT_BY_INBillID;
			relation.Delete_By_RelSql = DELETE_BY_INBillID;
			
			DORelation = relation;
		}

		#endregion

	}
}
