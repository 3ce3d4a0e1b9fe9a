/*
 * Defines, as a DataObject, the materials a goods item needs for its process steps. The constants
 * name the table, its SysNo key and its InGoodsID link, and they supply the statements that load
 * and soft-delete all rows for one goods item. The constructor packs these into a
 * DataObjectRelation and assigns it to the base class, so every instance carries the relation from
 * creation.
 */
using MELVIMEX.ListData;
using System.Linq;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary> Base_GoodsProcessNeedMaterials的DataObject类。提供对应表格的数据存储、修改、更新等方法。
    ///产生日期:2009-03-16 14:55:12 
    /// </summary>
    public class Base_GoodsProcessNeedMaterials: DataObject
    {
        #region 常量
        /// <summary> 此对象对应的表名。
        ///产生日期:2009-03-16 14:55:12
        /// </summary>
        public const string TABLENAME = "Base_GoodsProcessNeedMaterials";

        /// <summary> 表的主键名。
        ///产生日期:2009-03-16 14:55:12
        /// </summary>
        public const string PRIMARYKEY = "SysNo";

        /// <summary> 表的外键名。
        ///产生日期:2009-03-16 14:55:12
        /// </summary>
        public const string FOREIGNKEY = "InGoodsID";

        /// <summary> DataObjectRelation的主体单据ID。
        ///产生日期:2009-03-16 14:55:12
        /// </summary>
        public const string INBillID = "InGoodsID";

        /// <summary> DataObjectRelation的主体单据ID名。
        ///产生日期:2009-03-16 14:55:12
        /// </summary>
        public const string BillID = "GoodsID";

        /// <summary>
        /// Loads one goods item's live material rows with display names. The inner join to
        /// Base_GoodsProcessOutProduct on ParentSysNo drops rows without a matching parent. The
        /// left joins keep rows whose goods or work operation is missing, leaving GoodsName or
        /// WorkOperationName null. A row is live when Dr is 0 or null.
        /// </summary>
        public const string SELECT_BY_INBillID =
        @"  select Base_GoodsProcessNeedMaterials.*,GoodsName,WorkOperationName   from Base_GoodsProcessNeedMaterials
        inner join Base_GoodsProcessOutProduct on  Base_GoodsProcessOutProduct.SysNO=Base_GoodsProcessNeedMaterials.ParentSysNo
       left join dbo.Base_Goods on Base_Goods.InGoodsID=Base_GoodsProcessNeedMaterials.NeedInGoodsID 
        left join dbo.SC_WorkOperation on SC_WorkOperation.InWorkOperationID=Base_GoodsProcessNeedMaterials.InWorkOperationID
    where  Base_GoodsProcessNeedMaterials.InGoodsID = @InGoodsID 
        and (Base_GoodsProcessNeedMaterials.Dr=0 or Base_GoodsProcessNeedMaterials.Dr is null) " +
                " and (Base_GoodsProcessNeedMaterials.Dr=0 or Base_GoodsProcessNeedMaterials.Dr is null) ";

        /// <summary> 表的删除SQL语句。
        ///产生日期:2009-03-16 14:55:12
        /// </summary>
        public const string DELETE_BY_INBillID = @"update Base_GoodsProcessNeedMaterials  set Dr=1   from Base_GoodsProcessNeedMaterials where  InGoodsID = @InGoodsID";


        #endregion 常量

        #region 属性
        /// <summary> 获取对应商品对象。
        /// </summary>
        public Base_Goods Base_Goods
        {
            // This property defaults to null and changes only through its setter.
            get { return _Base_Goods; }
            set { _Base_Goods = value; }
        }
        private Base_Goods _Base_Goods = null;

        #endregion

        #region 构造与析构方法
        /// <summary> Base_GoodsProcessNeedMaterials对象无参构造
        /// </summary>
        public Base_GoodsProcessNeedMaterials()
        {
            //实体关联
            DataObjectRelation DORelation = new DataObjectRelation()
            {
                TableName = TABLENAME,
                BillID = BillID,
                RelParam = INBillID,
                PrimaryKey = PRIMARYKEY,
                Foreignkey = FOREIGNKEY,
                Delete_By_RelSql = DELETE_BY_INBillID,
                LoadData_By_RelSql = SELECT_BY_INBillID
            };

            // The relation includes DELETE_BY_INBillID, which sets Dr to 1 on every row of the
            // goods instead of removing them, so those rows then fail the Dr filter in the load
            // statement.
            base.DORelation = DORelation;
        }
        #endregion 构造与析构方法

    }
}
