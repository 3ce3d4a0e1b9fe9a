/*
 * Describes the barcode rows of a storage-in bill to the base DataObject: their table, their SysNo
 * key, and ParentSysNo, which links each row to a detail row's SysNo. Barcodes carry no bill id of
 * their own, so both the load statement and the delete statement reach the bill through an inner
 * join on CK_StorageInBillDtl.
 */
namespace MELVIMEX.CK.Logic
{
    using MELVIMEX.ListData;

    public class CK_StorageInBillBarCode : DataObject
    {
        public const string DELETE_BY_INBillID = "Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID";
        public const string FOREIGNKEY = "ParentSysNo";
        public const string INObjectID = "InStorageInBillID";
        public const string ObjectID = "StorageInBillID";
        public const string PRIMARYKEY = "SysNo";
        public const string SELECT_BY_INBillID = "select CK_StorageInBillBarCode.* from CK_StorageInBillBarCode Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID";
        public const string TABLENAME = "CK_StorageInBillBarCode";

        public CK_StorageInBillBarCode()
        {
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = "CK_StorageInBillBarCode";
            relation.BillID = "StorageInBillID";
            relation.RelParam = "InStorageInBillID";
            relation.PrimaryKey = "SysNo";
            relation.Foreignkey = "ParentSysNo";
            relation.LoadData_By_RelSql = "select CK_StorageInBillBarCode.* from CK_StorageInBillBarCode Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID";
            // This is a hard delete of every barcode row under any detail of the bill, with no Dr
            // flag; barcodes whose detail row is missing are not reached.
            relation.Delete_By_RelSql = "Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID";
            base.DORelation = relation;
        }
    }
}
