/*
 * Describes the detail table of a CW_PurchaseVoice bill to the data object base: SysNo is its key,
 * InStorageInBillID its foreign key and InPurchaseVoiceID its link to the header. Each detail row
 * ties the bill to one CK_StorageInBill record and adds a VoiceMoney amount and a remark. The
 * class also supplies the SQL that loads and soft-deletes detail rows by header ID, and it can
 * hold a reference to its CW_PurchaseVoice header.
 */
namespace MELVIMEX.CW.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;

    public class CW_PurchaseVoiceDtl : DataObject
    {
        public const string TABLENAME = "CW_PurchaseVoiceDtl";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InStorageInBillID";
        public const string INBillID = "InPurchaseVoiceID";
        public const string BillID = "PurchaseVoiceID";
        /// <summary>
        /// Each detail row is joined to its header, its storage-in bill and V_Base_Supplier, where
        /// the supplier is matched on the storage-in bill's InCompanyID. Because the joins are
        /// inner, a row missing any match is not returned. Rows marked Dr=1 are left out.
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT     CW_PurchaseVoiceDtl.sysNo, CW_PurchaseVoiceDtl.InPurchaseVoiceID, CW_PurchaseVoiceDtl.InStorageInBillID,StorageInBillID,  V_Base_Supplier.SupplierName,CK_StorageInBill.StorageBillTime, CK_StorageInBill.TotalQuantity,  CK_StorageInBill.TotalMainMoney,CW_PurchaseVoiceDtl.VoiceMoney,CW_PurchaseVoiceDtl.Remark  FROM         CW_PurchaseVoiceDtl INNER JOIN CW_PurchaseVoice ON CW_PurchaseVoiceDtl.InPurchaseVoiceID = CW_PurchaseVoice.InPurchaseVoiceID INNER JOIN CK_StorageInBill ON CW_PurchaseVoiceDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID INNER JOIN V_Base_Supplier ON CK_StorageInBill.InCompanyID=V_Base_Supplier.InSupplierID  where  CW_PurchaseVoice.InPurchaseVoiceID = @InPurchaseVoiceID  and (CW_PurchaseVoiceDtl.Dr=0 or CW_PurchaseVoiceDtl.Dr is null)";
        /// <summary>
        /// Soft delete: sets Dr=1 on every detail row of the given CW_PurchaseVoice and leaves the
        /// header itself alone.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CW_PurchaseVoiceDtl  set Dr=1   from CW_PurchaseVoiceDtl inner join CW_PurchaseVoice on CW_PurchaseVoiceDtl.InPurchaseVoiceID = CW_PurchaseVoice.InPurchaseVoiceID where  CW_PurchaseVoice.InPurchaseVoiceID = @InPurchaseVoiceID";
        /// <summary>
        /// Only stored and returned by the property; nothing shown here sets it.
        /// </summary>
        private CW_PurchaseVoice _CW_PurchaseVoice = null;

        public CW_PurchaseVoiceDtl()
        {
            DataObjectRelation relation = default(DataObjectRelation);
            relation.TableName = TABLENAME;
            relation.BillID = BillID;
            relation.RelParam = INBillID;
            relation.PrimaryKey = PRIMARYKEY;
            relation.Foreignkey = FOREIGNKEY;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            this.DORelation = relation;
        }

        public CW_PurchaseVoice CW_PurchaseVoice
        {
            get
            {
                return this._CW_PurchaseVoice;
            }
            set
            {
                this._CW_PurchaseVoice = value;
            }
        }
    }
}
