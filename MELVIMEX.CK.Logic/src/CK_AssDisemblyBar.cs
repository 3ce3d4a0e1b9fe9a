/*
 * Binds a data object to the CK_AssDisemblyBar table, whose rows are keyed by the pair of inner
 * bill ID and barcode value. It also registers SQL that loads every row of one bill by
 * InAssDisemblyID, and SQL that physically deletes them.
 */
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
    public class CK_AssDisemblyBar : DataObject
    {
        #region 数据库基本字段定义

        /// <summary>
        /// 对应的数据库表 CK_AssDisemblyBar
        /// </summary>
        public const string TABLENAME = "CK_AssDisemblyBar";
        /// <summary>
        /// 主键 InAssDisemblyID
        /// </summary>
        public const string PRIMARYKEY = "InAssDisemblyID,BarCodeValue";

        /// <summary>
        ///外键 
        /// </summary>
        public const string FOREIGNKEY = "";

        /// <summary>
        /// 内单据编号 InAssDisemblyID
        /// </summary>
        public const string INObjectID = "InAssDisemblyID";

        /// <summary>
        /// 单据编号 AssDisemblyID
        /// </summary>
        public const string ObjectID = "AssDisemblyID";

        /// <summary>
        /// 主、子表查询的SQL
        /// </summary>
        public const string SELECT_BY_INBillID = @"select CK_AssDisemblyBar.* from CK_AssDisemblyBar  Where InAssDisemblyID = @InAssDisemblyID";

        /// <summary>
        /// 数据库中，删除主、子表的SQL;需要自定义
        /// </summary>
        public const string DELETE_BY_INBillID = @"Delete CK_AssDisemblyBar from CK_AssDisemblyBar  Where InAssDisemblyID = @InAssDisemblyID";
        #endregion

        #region 构造函数

        public CK_AssDisemblyBar()
        {
            DataObjectRelation objRel = new DataObjectRelation();
            objRel.TableName = TABLENAME;
            objRel.BillID = ObjectID;
            objRel.RelParam = INObjectID;
            objRel.PrimaryKey = PRIMARYKEY;
            // No foreign key is set, so rows are tied to their bill only through InAssDisemblyID,
            // which is also half of the composite key.
            objRel.Foreignkey = "";
            objRel.LoadData_By_RelSql = SELECT_BY_INBillID;
            objRel.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = objRel;
        }

        #endregion
    }
}
