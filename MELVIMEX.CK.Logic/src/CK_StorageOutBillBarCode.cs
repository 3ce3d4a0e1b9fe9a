/*
 * Child data object for barcodes on outbound bill lines. Each barcode row is keyed by SysNo and
 * points at its line through ParentSysNo. The constructor gives the base SQL that selects or
 * removes every barcode of every line of one bill, using InStorageOutBillID as the parameter.
 */
using System.Data.SqlTypes;
using MELVIMEX.ListData;
using System.Data.SqlClient;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// Summary description for CK_StorageOutBillBarCode.
	/// </summary>
	public class CK_StorageOutBillBarCode : DataObject                                          
	{
		public const string TABLENAME    = "CK_StorageOutBillBarCode";
		public const string PRIMARYKEY   = "SysNo";
		public const string FOREIGNKEY   = "ParentSysNo";
		public const string INObjectID   = "InStorageOutBillID";
		public const string ObjectID     = "StorageOutBillID";        
		/// <summary>
		/// Barcodes have no bill key of their own, so they are reached through
		/// CK_StorageOutBillDtl. A barcode whose ParentSysNo matches no line is never loaded.
		/// </summary>
		public const string SELECT_BY_INBillID = "select CK_StorageOutBillBarCode.* " +
													"from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On " +
													"CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID";       
		/// <summary>
		/// This removes rows outright, whereas the header objects in this module only set Dr=1.
		/// </summary>
		public const string DELETE_BY_INBillID = "Delete CK_StorageOutBillBarCode from CK_StorageOutBillBarCode " + 
													"Inner Join CK_StorageOutBillDtl On " +
											"CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID";             

		public CK_StorageOutBillBarCode()
		{ 
			DataObjectRelation iInRelation;
			iInRelation = new DataObjectRelation();
			
			iInRelation.TableName = TABLENAME;
			iInRelation.BillID = ObjectID;
			iInRelation.RelParam = INObjectID;
			iInRelation.PrimaryKey = PRIMARYKEY;
			// Only the barcode child objects set Foreignkey; the header objects leave it unset.
			iInRelation.Foreignkey = FOREIGNKEY;
			iInRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			iInRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = iInRelation;
		}
	}
}
