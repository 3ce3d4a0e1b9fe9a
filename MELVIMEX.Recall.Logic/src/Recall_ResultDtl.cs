/*
 * Describes the detail lines of a recall result, stored in table Recall_ResultDtl, keyed by SysNo
 * and linked to a Recall_Result header through InResultID. The constructor hands the framework two
 * statements. The load statement reads a header's lines with goods and client names from the views
 * v_Base_Goods and v_Base_Client, plus the outbound bill number as SalesBillID. The delete
 * statement marks those lines Dr=1. Recall_ResultManager places this object between the result
 * header and its barcode rows.
 */
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.Recall.Logic
{
    /// <summary>
    /// Recall_ResultDtl类


    /// </summary>
    public class Recall_ResultDtl : DataObject
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Recall_ResultDtl";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 关联关系主键
        /// </summary>
        public const string FOREIGNKEY = "InResultID";
        /// <summary>
        /// 单据内码
        /// </summary>
        public const string INBillID = "InResultID";
        /// <summary>
        /// 单据编号
        /// </summary>
        public const string BillID = "ResultID";

        /// <summary>
        /// 通过关联的单据内码查询关联的单据内容的语句
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT " +
                                                            "    Recall_ResultDtl.SysNo, " +
                                                            "    Recall_ResultDtl.InResultID, "+
                                                            "  Recall_ResultDtl.InClientID,"+
                                                            "    Recall_ResultDtl.InSalesBillID,"+
                                                            "    Recall_ResultDtl.InGoodsID, " +
                                                            "    Recall_ResultDtl.Quantity,"+
                                                            "   SalesBillID=CK_StorageOutBill.StorageOutBillID," +
                                                            "    v_Base_Goods.GoodsName, "+
                                                            "    v_Base_Client.ClientName "+
                                                           
                                                            "FROM" +
                                                            "    Recall_ResultDtl "+
                                                     " Left JOIN Recall_Result" +
                                                            "    ON Recall_ResultDtl.InResultID = Recall_Result.InResultID " +
                                                  " Left JOIN CK_StorageOutBill" +
                                                            "    ON Recall_ResultDtl.InSalesBillID = CK_StorageOutBill.InStorageOutBillID" +
                                                    "  Left JOIN v_Base_Goods  " +
                                                           "    ON Recall_ResultDtl.InGoodsID = v_Base_Goods.InGoodsID " +
                                              "   Left JOIN  v_Base_Client " +
                                                            "    ON Recall_ResultDtl.InClientID = v_Base_Client.InClientID " +
                                                            "WHERE " +
                                                            "    (Recall_Result.InResultID = @InResultID) and (Recall_ResultDtl.Dr=0 or Recall_ResultDtl.Dr is null)";

        /// <summary>
        /// 删除的语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Recall_ResultDtl " +
                                               " set Dr=1  " +
                                               " from Recall_ResultDtl inner join Recall_Result on Recall_ResultDtl.InResultID = Recall_Result.InResultID where  " +
                                                       " Recall_Result.InResultID = @InResultID";

        #region  属性
        /// <summary>
        /// 召回结果单
        /// </summary>
        public Recall_Result Recall_Result
        {
            get
            {
                // The backing field starts as null. Recall_ResultManager links header and lines
                // through HigherUp and LowerLever and does not set this property.
                return _Recall_Result;
            }
            set
            {
                _Recall_Result = value;
            }
        }
        #endregion

        #region 成员变量
        /// <summary>
        /// 召回结果单
        /// </summary>
        private Recall_Result _Recall_Result = null;
        #endregion

        

        #region 构造

        public Recall_ResultDtl()
            : base()
        {
            // The relation follows the same pattern as Recall_ApplyDtl, but with InResultID and
            // ResultID. Its load statement has no Reason column and reads names from views instead
            // of Base_Goods and Base_Client.
            DataObjectRelation _DORelation = new DataObjectRelation();
            _DORelation.TableName = Recall_ResultDtl.TABLENAME;

            _DORelation.BillID = Recall_ResultDtl.BillID;
            _DORelation.RelParam = FOREIGNKEY;
            _DORelation.PrimaryKey = Recall_ResultDtl.PRIMARYKEY;
            _DORelation.Foreignkey = Recall_ResultDtl.FOREIGNKEY;
            // Deletion is logical: lines of the given @InResultID get Dr=1, and the load statement
            // then leaves them out because it keeps only Dr 0 or null. Both statements filter on
            // the joined Recall_Result.InResultID, so a line without a header row is neither
            // loaded nor marked.
            _DORelation.Delete_By_RelSql = Recall_ResultDtl.DELETE_BY_INBillID;
            _DORelation.LoadData_By_RelSql = Recall_ResultDtl.SELECT_BY_INBillID;

            DORelation = _DORelation;
        }
        #endregion


    }
}
