/*
 * Maps barcode rows that belong to CK_DailyReceiveDtl lines. It gives the DataObject base the SQL
 * to load or remove all of them for one CK_DailyReceive bill. A barcode row links to its detail
 * line through ParentSysNo. It reaches the bill only through that detail table's InDailyReceiveID,
 * which is why both statements join the detail table.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 	业务单据条码表
    /// </summary>
    public class CK_DailyReceiveBarCode : DataObject
    {
        /// <summary>
        /// 业务单据条码表
        /// </summary>
        public const string TABLENAME = "CK_DailyReceiveBarCode";
        /// <summary>
        /// CK_DailyReceiveBarCode表的键值 
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// CK_DailyReceiveBarCode表的外键 
        /// </summary>
        public const string FOREIGNKEY = "ParentSysNo";

        /// <summary>
        /// 业务单据ID，指向CK_DailyReceive表中对应的行
        /// </summary>
        public const string INObjectID = "InDailyReceiveID";
        /// <summary>
        /// 业务单据ID，指向CK_DailyReceive表中对应的行
        /// </summary>
        public const string ObjectID = "DailyReceiveID";

        /// <summary>
        /// 根据出入库单内部单号查询它的条码
        /// </summary>
        public const string SELECT_BY_INBillID = "select CK_DailyReceiveBarCode.* from CK_DailyReceiveBarCode " +
            "Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo " +
            "Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID";
        /// <summary>
        /// 根据入库单内部单号删除它的条码
        /// </summary>
        public const string DELETE_BY_INBillID = "Delete CK_DailyReceiveBarCode from CK_DailyReceiveBarCode " +
            "Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo " +
            "Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID";

        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_DailyReceiveBarCode()
        {
            // Both SQL texts filter on @InDailyReceiveID, matching RelParam, even though the row's
            // own foreign key is ParentSysNo. The delete here is a real DELETE rather than a Dr
            // flag. The load has no Dr condition, so removed barcodes are gone rather than hidden.
            DORelation = new DataObjectRelation
            {
                TableName = TABLENAME,
                BillID = ObjectID,
                RelParam = INObjectID,
                PrimaryKey = PRIMARYKEY,
                Foreignkey = FOREIGNKEY,
                LoadData_By_RelSql = SELECT_BY_INBillID,
                Delete_By_RelSql = DELETE_BY_INBillID
            };
        }
    }
}
