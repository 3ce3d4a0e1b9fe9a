/*
 * Describes the barcode rows of CK_AssDisemblyDtl detail lines to the data layer by filling a
 * DataObjectRelation in the constructor. Each barcode row points at its detail through ParentSysNo
 * = detail SysNo. The load and delete SQL reach a whole bill's barcodes by joining to the detail
 * table on that key and filtering on the detail's InAssDisemblyID.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
    public class CK_AssDisemblyBarCode : DataObject
    {
        #region 常量定义

        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "CK_AssDisemblyBarCode";
        /// <summary>
        /// 主键名
        /// </summary>
        public const string PRIMARYKEY = "SysNo";

        /// <summary>
        /// 外键名
        /// </summary>
        public const string FOREIGNKEY = "ParentSysNo";

        public const string INObjectID = "InAssDisemblyID";//对象InID
        public const string ObjectID = "AssDisemblyID";//对象编号
        public const string SELECT_BY_INBillID = "select CK_AssDisemblyBarCode.* from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID";
        public const string DELETE_BY_INBillID = "Delete CK_AssDisemblyBarCode from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID";
        #endregion
        #region 构造函数
        public CK_AssDisemblyBarCode()
            : base()
        {
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = TABLENAME;
            relation.BillID = ObjectID;
            relation.RelParam = INObjectID;
            relation.PrimaryKey = PRIMARYKEY;
            relation.Foreignkey = FOREIGNKEY;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            // The delete statement removes rows outright rather than setting a Dr flag.
            this.DORelation = relation;
        }
        #endregion
    }
}
