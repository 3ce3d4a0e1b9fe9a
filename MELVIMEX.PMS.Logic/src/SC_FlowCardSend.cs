/*
 * Reads and links the transfer records of a flow card. Each record sends part of a card's quantity
 * either to a next work operation or, when SendType is 2, to a warehouse, and both are looked up
 * through the same Next_InWorkOperationID column. The constructor packs the table name, key
 * columns and the two relation SQL statements into a DataObjectRelation. The DataObject base uses
 * it to load child rows by the master's InFlowCardID and to mark them deleted with Dr=1. The two
 * query methods build SQL text from an int and return a DataTable from DataAccess.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using Owf=MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;

namespace MELVIMEX.PMS.Logic
{
	///<summary>
	///SC_FlowCardSend操作类
	///</summary>
	public class SC_FlowCardSend:DataObject
	{
        /// <summary>
        /// 根据SysNo查询
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public DataTable Get_SCFlowdCardSend(int sysNo)
        {
            // sysNo is an int, so the formatted text holds only digits. The view gives back an
            // empty table, not an error, when no SysNo matches.
            string sql = string.Format("select * from v_SC_FlowCardSendStorage where SysNo={0}", sysNo);
            return this.DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 得到工序流转单的转交记录
        /// </summary>
        /// <returns></returns>
        public DataTable Get_SCFlowCardSendInfo(int inFlowCardID)
        {
            // The CASE picks the destination name by SendType: 1 reads SC_WorkOperation, 2 reads
            // Base_WareHouse, and any other value yields NULL. Left joins keep a transfer row even
            // when its destination or user is missing. isnull(Dr,0)=0 counts a NULL Dr as not
            // deleted, so only rows with a non-zero Dr are skipped.
            string sql = string.Format("SELECT   SC_FlowCardSend.InFlowCardID,   SC_FlowCardSend.SendID, (case when dbo.SC_FlowCardSend.SendType =1 then SC_WorkOperation.WorkOperationName " + 
                                                                                                " when dbo.SC_FlowCardSend.SendType =2 then Base_WareHouse.WareHouseName end)WorkOperationName, SC_FlowCardSend.DoDate,v_Base_User.UserName, SC_FlowCardSend.Quantity_Y, SC_FlowCardSend.Quantity_N,  SC_FlowCardSend.Remark FROM         SC_FlowCardSend Left JOIN SC_WorkOperation ON SC_FlowCardSend.Next_InWorkOperationID = SC_WorkOperation.InWorkOperationID Left JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID =SC_FlowCardSend.Next_InWorkOperationID Left JOIN v_Base_User ON SC_FlowCardSend.DealUser = v_Base_User.InUserID Left JOIN SC_FlowCard ON SC_FlowCardSend.InFlowCardID = SC_FlowCard.InFlowCardID  where  SC_FlowCardSend.InFlowCardID={0} and  isnull(SC_FlowCardSend.Dr,0)=0", inFlowCardID);

            return this.DataAccess.GetDataTableBySQL(sql);
        }
		///<summary>
		///主表
		///</summary>
		public SC_FlowCard SC_FlowCard
		{
			get { return  _SC_FlowCard;}
			set { _SC_FlowCard = value;}
		}
		private SC_FlowCard _SC_FlowCard = null;
	

		/// <summary>
		/// SC_FlowCardSend - 表名 
		/// </summary>
		public const String TABLENAME = "SC_FlowCardSend";

		/// <summary>
		/// SysNo - 表的主键
		/// </summary>
		public const String PRIMARYKEY = "SysNo";

		/// <summary>
		/// InFlowCardID - 子表的外键
		/// </summary>
		public const String FOREIGNKEY = "InFlowCardID";

		/// <summary>
		/// InFlowCardID - 主表的Key
		/// </summary>
		public const String INBillID = "InFlowCardID";

		/// <summary>
		/// FlowCardID - 主表的Key
		/// </summary>
		public const String BillID = "FlowCardID";

		/// <summary>
		/// 通过主键值查询子表条的Sql
		/// </summary>
		public const String SELECT_BY_INBillID = @"select SC_FlowCardSend.*,WorkOperationName=(case SendType when 1 then SC_WorkOperation.WorkOperationName else WareHouseName end) ,UserName from SC_FlowCardSend  left join SC_WorkOperation on SC_WorkOperation.InWorkOperationID=SC_FlowCardSend.Next_InWorkOperationID inner join Base_User on Base_User.InUserID=SC_FlowCardSend.DealUser left join Base_WareHouse on InWareHouseID= Next_InWorkOperationID where  SC_FlowCardSend.InFlowCardID = @InFlowCardID and (SC_FlowCardSend.Dr=0 or SC_FlowCardSend.Dr is null)";
		
		/// <summary>
		/// 通过主键值删除子表条的Sql
		/// </summary>
		public const String DELETE_BY_INBillID = @"update SC_FlowCardSend  set Dr=1   from SC_FlowCardSend inner join SC_FlowCard on SC_FlowCardSend.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID";


		public SC_FlowCardSend():base()
		{
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = SC_FlowCardSend.TABLENAME;
			dor.BillID = SC_FlowCardSend.BillID;
			dor.RelParam = SC_FlowCardSend.INBillID;
			dor.PrimaryKey = SC_FlowCardSend.PRIMARYKEY;
			dor.Foreignkey = SC_FlowCardSend.FOREIGNKEY;
			// The delete statement only sets Dr=1, so the rows stay in the table. The select
			// statement's Dr test then leaves them out.
			dor.Delete_By_RelSql = SC_FlowCardSend.DELETE_BY_INBillID;
			dor.LoadData_By_RelSql = SC_FlowCardSend.SELECT_BY_INBillID;
			this.DORelation = dor;
		}
	}
}
