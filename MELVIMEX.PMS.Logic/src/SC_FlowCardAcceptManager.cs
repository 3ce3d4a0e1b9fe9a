// 源文件名:SC_FlowCardAcceptManager.cs


using MELVIMEX.SolveZa;
using MELVIMEX.ListData;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// 派工单表
	/// </summary>
	public class SC_FlowCardAccept:DataObject
	{
        /// <summary>
        /// Table name, key column and related-column names that the constructor copies into the
        /// DataObjectRelation; the two SQL strings below use the same InFlowCardID and
        /// Pre_InFlowCardID columns.
        /// </summary>
        public const string TABLENAME = "SC_FlowCardAccept";
	    public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "Pre_InFlowCardID";
        public const string INBillID = "InFlowCardID";
        public const string BillID = "FlowCardID"; 
		public const string SELECT_BY_INBillID = @"select SC_FlowCardAccept.*,A.FlowCardID,SC_WorkOperation.WorkOperationName,GoodsName,UserName from SC_FlowCardAccept  inner join SC_FlowCard on SC_FlowCardAccept.InFlowCardID = SC_FlowCard.InFlowCardID inner join SC_FlowCard as A  on SC_FlowCardAccept.Pre_InFlowCardID = A.InFlowCardID inner join SC_WorkOperation on SC_WorkOperation.InWorkOperationID=SC_FlowCardAccept.Pre_InWorkOperationID inner join Base_Goods on Base_Goods.InGoodsID=SC_FlowCardAccept.Pre_InGoodsID inner join Base_User on Base_User.InUserID=SC_FlowCardAccept.DealUser where  SC_FlowCard.InFlowCardID = @InFlowCardID and (SC_FlowCardAccept.Dr=0 or SC_FlowCardAccept.Dr is null)";
		public const string DELETE_BY_INBillID = @"update SC_FlowCardAccept  set Dr=1   from SC_FlowCardAccept inner join SC_FlowCard on SC_FlowCardAccept.InFlowCardID = SC_FlowCard.InFlowCardID where  SC_FlowCard.InFlowCardID = @InFlowCardID";

		#region 关系对象
		/// <summary>
		/// 单据类型
		/// </summary>
		public SC_FlowCard SC_FlowCard 
		{
			get{return _SC_FlowCard;}
			set{_SC_FlowCard = value;}
		}

		/// <summary>
		/// 对象集合
		/// </summary>
		private	SC_FlowCard _SC_FlowCard = null;
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		public SC_FlowCardAccept()
		{
			// Table, key names and both relation SQL statements are filled into one
			// DataObjectRelation before it is assigned, so DORelation is set once with every field
			// in place.
			DataObjectRelation DO = new DataObjectRelation();
			DO.TableName 		  = TABLENAME;
			DO.BillID     		  = BillID;
			DO.RelParam   		  = INBillID;
			DO.PrimaryKey 		  = PRIMARYKEY;
			DO.Foreignkey 		  = FOREIGNKEY;
			DO.Delete_By_RelSql   = DELETE_BY_INBillID;
			DO.LoadData_By_RelSql = SELECT_BY_INBillID;
			this.DORelation 	  = DO;
		}
     
	}

    public class SC_FlowCardSendBarCode : DataObject
    {
        public const string TABLENAME = "SC_FlowCardSendBarCode";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "ParentSysNo";
        public const string INObjectID = "InFlowCardID";
        public const string ObjectID = "FlowCardID";   
        /// <summary>
        /// Barcode rows have no flow-card column of their own, so they are reached through their
        /// parent SC_FlowCardSend row (ParentSysNo = SysNo) and that parent's InFlowCardID.
        /// </summary>
        public const string SELECT_BY_INBillID = @"select SC_FlowCardSendBarCode.* from SC_FlowCardSendBarCode Inner Join SC_FlowCardSend On SC_FlowCardSend.SysNo = SC_FlowCardSendBarCode.ParentSysNo Where SC_FlowCardSend.InFlowCardID = @InFlowCardID";
        /// <summary>
        /// Unlike the accept table, barcode rows are removed physically here, and the select above
        /// has no Dr filter.
        /// </summary>
        public const string DELETE_BY_INBillID = @"Delete SC_FlowCardSendBarCode from SC_FlowCardSendBarCode Inner Join SC_FlowCardSend On SC_FlowCardSend.SysNo = SC_FlowCardSendBarCode.ParentSysNo Where SC_FlowCardSend.InFlowCardID = @InFlowCardID";

        public SC_FlowCardSendBarCode()
        {
            // Same wiring as SC_FlowCardAccept, with ObjectID and INObjectID in the BillID and
            // RelParam roles.
            DataObjectRelation DO = new DataObjectRelation();
            DO.TableName = TABLENAME;
            DO.BillID = ObjectID;
            DO.RelParam = INObjectID;
            DO.PrimaryKey = PRIMARYKEY;
            DO.Foreignkey = FOREIGNKEY;
            DO.LoadData_By_RelSql = SELECT_BY_INBillID;
            DO.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = DO;
        }

    }
}
