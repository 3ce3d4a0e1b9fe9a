/*
 * Maps barcode lines that belong to a flow card acceptance row, linked to their parent
 * SC_FlowCardAccept row through ParentSysNo. The constructor fills a DataObjectRelation with the
 * table, key and foreign-key names and two statements. Both statements reach these lines only
 * through the parent's InFlowCardID, so the base class can load or remove every barcode of one
 * flow card in a single statement.
 */
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;  

namespace MELVIMEX.PMS.Logic{
	public class SC_FlowCardAcceptBarCode:DataObject{

		public const string TABLENAME = "SC_FlowCardAcceptBarCode";
		public const string PRIMARYKEY = "SysNo";
		public const string FOREIGNKEY = "ParentSysNo";
      		public const string INObjectID = "InFlowCardID";
      		public const string ObjectID = "FlowCardID";
      
		public const string SELECT_BY_INBillID = "select SC_FlowCardAcceptBarCode.* from SC_FlowCardAcceptBarCode Inner Join SC_FlowCardAccept On SC_FlowCardAccept.SysNo = SC_FlowCardAcceptBarCode.ParentSysNo Where SC_FlowCardAccept.InFlowCardID = @InFlowCardID";
              /// <summary>
              /// Rows are physically removed here, not flagged with Dr.
              /// </summary>
              public const string DELETE_BY_INBillID = "Delete SC_FlowCardAcceptBarCode from SC_FlowCardAcceptBarCode Inner Join SC_FlowCardAccept On SC_FlowCardAccept.SysNo = SC_FlowCardAcceptBarCode.ParentSysNo Where SC_FlowCardAccept.InFlowCardID = @InFlowCardID";

		public SC_FlowCardAcceptBarCode():base(){
          			DataObjectRelation DORelation = new DataObjectRelation();
			DORelation.TableName = TABLENAME;
			DORelation.BillID = ObjectID;
          			DORelation.RelParam = INObjectID;
          
			DORelation.PrimaryKey = PRIMARYKEY;
          			DORelation.Foreignkey = FOREIGNKEY;
          
          			DORelation.LoadData_By_RelSql = SELECT_BY_INBillID; 
          			DORelation.Delete_By_RelSql = DELETE_BY_INBillID;
          			base.DORelation = DORelation;
		}	
	}
}
