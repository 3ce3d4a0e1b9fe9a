/*
 * Child data object for barcodes on transfer lines. Each barcode row is keyed by SysNo and linked
 * to a line of CK_TransferDtl through ParentSysNo. The relation gives the base SQL to load or
 * delete every barcode of one transfer by InTransferID.
 */
using System.Data.SqlTypes;
using MELVIMEX.ListData;
using System.Data.SqlClient;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// Summary description for CK_TransferBarCode.
	/// </summary>
	public class CK_TransferBarCode : DataObject                                          
	{
		public const string TABLENAME    = "CK_TransferBarCode";
		public const string PRIMARYKEY   = "SysNo";
		public const string FOREIGNKEY   = "ParentSysNo";
		public const string INObjectID   = "InTransferID";
		public const string ObjectID     = "TransferID";        
		/// <summary>
		/// Joins through CK_TransferDtl because barcode rows carry only their parent line's SysNo,
		/// not the transfer key.
		/// </summary>
		public const string SELECT_BY_INBillID = "select CK_TransferBarCode.* " +
													"from CK_TransferBarCode Inner Join CK_TransferDtl On " +
													"CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo Where CK_TransferDtl.InTransferID = @InTransferID";       
		/// <summary>
		/// A physical DELETE covering every line of the transfer; the removed barcodes cannot be
		/// recovered through Dr.
		/// </summary>
		public const string DELETE_BY_INBillID = "Delete CK_TransferBarCode from CK_TransferBarCode " + 
													"Inner Join CK_TransferDtl On " +
											"CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo Where CK_TransferDtl.InTransferID = @InTransferID";             

		public CK_TransferBarCode()
		{
			DataObjectRelation iInRelation;
			iInRelation = new DataObjectRelation();
			
			iInRelation.TableName = TABLENAME;
			iInRelation.BillID = ObjectID;
			iInRelation.RelParam = INObjectID;
			iInRelation.PrimaryKey = PRIMARYKEY;
			iInRelation.Foreignkey = FOREIGNKEY;
			iInRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			iInRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = iInRelation;
		}
	}
}
