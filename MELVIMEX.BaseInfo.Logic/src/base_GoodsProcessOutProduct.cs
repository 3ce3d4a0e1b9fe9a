/*
 * Binds the Base_GoodsProcessOutProduct table to the DataObject base as detail rows of a goods
 * record, keyed by SysNo and linked by InGoodsID. The load statement adds GoodsName from
 * Base_Goods, matched on OutInGoodsID, and WorkOperationName from SC_WorkOperation. Both are left
 * joins, so rows without a match still come back with those names NULL. Only rows whose Dr is 0 or
 * NULL are kept. The delete statement sets Dr to 1 on every row for one goods id.
 */
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.BaseInfo.Logic
{
    ///<summary>
    /// Base_GoodsProcessOutProduct 的摘要说明。
    ///</summary>
    public class Base_GoodsProcessOutProduct : DataObject
    {
        #region 静态变量设置
        /// <summary>
        /// Database table name and the DataTable name the base class uses.
        /// </summary>
        public const string TABLENAME = "Base_GoodsProcessOutProduct";
        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 外键字段名
        /// </summary>
        public const string FOREIGNKEY = "InGoodsID";
        /// <summary>
        /// 内码字段名
        /// </summary>
        public const string INBillID = "InGoodsID";
        /// <summary>
        /// 单据字段名
        /// </summary>
        public const string BillID = "GoodsID";
        /// <summary>
        /// 根据内码查询
        /// </summary>
        public const string SELECT_BY_INBillID = "  select Base_GoodsProcessOutProduct.*,GoodsName,WorkOperationName   from Base_GoodsProcessOutProduct        left join dbo.Base_Goods on Base_Goods.InGoodsID=Base_GoodsProcessOutProduct.OutInGoodsID        left join dbo.SC_WorkOperation on SC_WorkOperation.InWorkOperationID=Base_GoodsProcessOutProduct.InWorkOperationID    where  Base_GoodsProcessOutProduct.InGoodsID = @InGoodsID        and (Base_GoodsProcessOutProduct.Dr=0 or Base_GoodsProcessOutProduct.Dr is null) ";
        /// <summary>
        /// 根据内码删除
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_GoodsProcessOutProduct  set Dr=1   from Base_GoodsProcessOutProduct where  InGoodsID = @InGoodsID";
        #endregion

        #region 字段变量设置
        /// <summary>
        /// Link to a parent goods object; it starts null and nothing here sets it, so callers must
        /// assign it.
        /// </summary>
        public Base_Goods Base_Goods
        {
            get { return _Base_Goods; }
            set { _Base_Goods = value; }
        }
        private Base_Goods _Base_Goods = null;
        #endregion
        /// <summary>
        /// Base_GoodsProcessOutProduct 的构造函数。
        /// </summary>
        public Base_GoodsProcessOutProduct()
        {
            // BillID and RelParam name the goods columns, so rows are loaded and deleted by the
            // owning goods' internal id rather than by SysNo.
            DataObjectRelation dataRelation = new DataObjectRelation();
            dataRelation.TableName = TABLENAME;
            dataRelation.BillID = BillID;
            dataRelation.RelParam = INBillID;
            dataRelation.PrimaryKey = PRIMARYKEY;
            // InGoodsID, the column that ties each row to its goods record.
            dataRelation.Foreignkey = FOREIGNKEY;
            dataRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            dataRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            base.DORelation = dataRelation;

        }
    }
}
