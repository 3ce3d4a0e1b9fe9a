/*
 * Describes the detail lines of a recall application, stored in table Recall_ApplyDtl, for the
 * shared data-object framework. The constructor puts the key SysNo, the foreign key InApplyID and
 * two statements into a DataObjectRelation. One statement reads a header's lines with client,
 * goods and outbound bill names, and the other marks them Dr=1. GetReCall_ApplyDtlInfo runs the
 * same read directly through DataAccess and returns a DataTable.
 */
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.Recall.Logic
{
    /// <summary>
    /// Recall_ApplyDtl类
    /// </summary>
    public class Recall_ApplyDtl : DataObject
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Recall_ApplyDtl";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 关联关系主键
        /// </summary>
        public const string FOREIGNKEY = "InApplyID";
        /// <summary>
        /// 单据内码
        /// </summary>
        public const string INBillID = "InApplyID";
        /// <summary>
        /// 单据编号
        /// </summary>
        public const string BillID = "ApplyID";


        /// <summary>
        /// 通过关联的单据内码查询关联的单据内容的语句
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT "
                                                            + "     Recall_ApplyDtl.SysNo, "
                                                            + "     Recall_ApplyDtl.InApplyID, "
                                                            + "     Recall_ApplyDtl.InSalesBillID,"
                                                            + "     SalesBillID = CK_StorageOutBill.StorageOutBillID, "
                                                            + "     Recall_ApplyDtl.InClientID, "
                                                            + "     Base_Client.ClientName, "
                                                            + "     Recall_ApplyDtl.InGoodsID, "
                                                            + "     Base_Goods.GoodsName, "
                                                            + "     Recall_ApplyDtl.Quantity, "
                                                            + "     Recall_ApplyDtl.Reason "
                                                            + "FROM "
                                                            + "     Recall_ApplyDtl "
                                                            + "    Left JOIN Recall_Apply ON Recall_ApplyDtl.InApplyID = Recall_Apply.InApplyID "
                                                            + "    Left JOIN Base_Client ON Recall_ApplyDtl.InClientID = Base_Client.InClientID "
                                                            + "    Left JOIN Base_Goods ON Recall_ApplyDtl.InGoodsID = Base_Goods.InGoodsID "
                                                            + "    Left JOIN CK_StorageOutBill ON Recall_ApplyDtl.InSalesBillID = CK_StorageOutBill.InStorageOutBillID "
                                                            + "WHERE "
                                                            + "     Recall_Apply.InApplyID = @InApplyID "
                                                            + " and (Recall_ApplyDtl.Dr=0 or Recall_ApplyDtl.Dr is null)";

        /// <summary>
        /// 删除的语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Recall_ApplyDtl " +
                                               " set Dr=1  " +
                                               " from Recall_ApplyDtl inner join Recall_Apply on Recall_ApplyDtl.InApplyID = Recall_Apply.InApplyID where  " +
                                                       " Recall_Apply.InApplyID = @InApplyID";

        #region  属性
        /// <summary>
        /// 召回申请单
        /// </summary>
        public Recall_Apply Recall_Apply
        {
            get
            {
                // The backing field starts as null and holds a header object only after a caller
                // assigns this property.
                return _Recall_Apply;
            }
            set
            {
                _Recall_Apply = value;
            }
        }
        #endregion

        #region 成员变量
        /// <summary>
        /// 召回申请单
        /// </summary>
        private Recall_Apply _Recall_Apply = null;
        #endregion

        #region 构造

        public Recall_ApplyDtl()
            : base()
        {
            // Unlike the header, this relation also sets Foreignkey to InApplyID, the column that
            // links each line to its Recall_Apply row. RelParam uses the same name as the
            // @InApplyID parameter in both statements.
            DataObjectRelation _DORelation = new DataObjectRelation();
            _DORelation.TableName = Recall_ApplyDtl.TABLENAME;

            // BillID reuses the header's bill number column name, ApplyID.
            _DORelation.BillID = Recall_ApplyDtl.BillID;
            _DORelation.RelParam = FOREIGNKEY;
            _DORelation.PrimaryKey = Recall_ApplyDtl.PRIMARYKEY;
            _DORelation.Foreignkey = Recall_ApplyDtl.FOREIGNKEY;
            // The delete statement sets Dr=1 on every line whose header has the given InApplyID.
            // The load statement keeps only lines whose Dr is 0 or null, so lines deleted this way
            // disappear on the next load.
            _DORelation.Delete_By_RelSql = Recall_ApplyDtl.DELETE_BY_INBillID;
            // This load statement returns the same columns as GetReCall_ApplyDtlInfo and as the
            // line query in Recall_Apply's load batch, so tables filled by any of these paths
            // share one column set.
            _DORelation.LoadData_By_RelSql = Recall_ApplyDtl.SELECT_BY_INBillID;

            DORelation = _DORelation;
        }

        #endregion

        #region 自定义方法
        /// <summary>
        /// 获取召回明细单
        /// </summary>
        /// <returns></returns>
        public DataTable GetReCall_ApplyDtlInfo(int inApplyID)
        {
            // Returns the same columns as the relation's load statement. Client, goods and sales
            // bill number are joined with left joins, so a missing reference gives nulls instead
            // of dropping the line. Like the load statement, only lines whose Dr is 0 or null
            // are returned.
            string sql = string.Format(@"SELECT 
                                                                                        Recall_ApplyDtl.SysNo, 
                                                                                        Recall_ApplyDtl.InApplyID, 
                                                                                        Recall_ApplyDtl.InSalesBillID,
                                                                                        SalesBillID = CK_StorageOutBill.StorageOutBillID, 
                                                                                        Recall_ApplyDtl.InClientID, 
                                                                                        Base_Client.ClientName, 
                                                                                        Recall_ApplyDtl.InGoodsID, 
                                                                                        Base_Goods.GoodsName, 
                                                                                        Recall_ApplyDtl.Quantity, 
                                                                                        Recall_ApplyDtl.Reason 
                                                                            FROM         
                                                                                        Recall_ApplyDtl 
                                                                            Left JOIN Recall_Apply ON Recall_ApplyDtl.InApplyID = Recall_Apply.InApplyID 
                                                                            Left JOIN Base_Client ON Recall_ApplyDtl.InClientID = Base_Client.InClientID 
                                                                            Left JOIN Base_Goods ON Recall_ApplyDtl.InGoodsID = Base_Goods.InGoodsID 
                                                                            Left JOIN CK_StorageOutBill ON Recall_ApplyDtl.InSalesBillID = CK_StorageOutBill.InStorageOutBillID 
                                                                        WHERE  
                                                                                        Recall_Apply.InApplyID = {0} 
                                                                                        and (Recall_ApplyDtl.Dr=0 or Recall_ApplyDtl.Dr is null)", inApplyID);
            // inApplyID is written into the SQL text as an integer literal by string.Format, not
            // passed as a parameter, so 42 yields "Recall_Apply.InApplyID = 42". Because the WHERE
            // tests the joined header column, a line whose header row is missing gets null there
            // and is excluded, so the join to Recall_Apply filters like an inner join.
            return DataAccess.GetDataTableBySQL(sql);
        }
        #endregion

    }
}
