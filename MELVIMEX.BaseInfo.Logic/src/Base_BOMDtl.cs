/*
 * Describes the detail rows of a bill of materials to the DataObject base class. Each row is
 * linked by InBOMID to a Base_BOM row. The constructor builds a DataObjectRelation that carries
 * the SQL for loading and deleting all detail rows of one InBOMID, together with the key and
 * column names that tie them to the parent. A parent Base_BOM object can be kept on the Base_BOM
 * property.
 */
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_BOMDtl :DataObject
    {
        
        public const string TABLENAME = "Base_BOMDtl";

        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InBOMID";
        public const string INBillID = "InBOMID";
        public const string BillID = "BOMID";

        
        /// <summary>
        /// Returns only rows whose Dr is 0 or null. The inner join with v_Base_Goods adds GoodsName
        /// and drops any detail row whose InGoodsID has no match in that view.
        /// </summary>
        public const string SELECT_BY_INBillID = @"SELECT     Base_BOMDtl.SysNo, Base_BOMDtl.InBOMID,Base_BOMDtl.InGoodsID, v_Base_Goods.GoodsName,Base_BOMDtl.ParentSysNo, Base_BOMDtl.Quantity, Base_BOMDtl.LossRatio,Base_BOMDtl.ToRootQty,Base_BOMDtl.Dr,Base_BOMDtl.InGoodsID1,Base_BOMDtl.InGoodsID2,Base_BOMDtl.InGoodsID3,Base_BOMDtl.InGoodsID4,Base_BOMDtl.InGoodsID5,Base_BOMDtl.Remark FROM         Base_BOMDtl INNER JOIN Base_BOM ON Base_BOMDtl.InBOMID = Base_BOM.InBOMID INNER JOIN v_Base_Goods ON Base_BOMDtl.InGoodsID = v_Base_Goods.InGoodsID WHERE     (Base_BOM.InBOMID = @InBOMID)  and (Base_BOMDtl.Dr=0 or Base_BOMDtl.Dr is null)";

        /// <summary>
        /// Removes the rows outright, while the select above hides rows by their Dr flag. Because
        /// of the inner join, only rows whose InBOMID also exists in Base_BOM are deleted.
        /// </summary>
        public const string DELETE_BY_INBillID = @"delete Base_BOMDtl from Base_BOMDtl inner join Base_BOM on Base_BOMDtl.InBOMID = Base_BOM.InBOMID where  Base_BOM.InBOMID = @InBOMID";

        /// <summary>
		/// 父对象
		/// </summary>
        public Base_BOM Base_BOM
        {
			get{return _Base_BOM;}
            set{_Base_BOM = value;}
        }
        private Base_BOM _Base_BOM = null;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_BOMDtl()
        {
            #region 设置关联
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = Base_BOMDtl.TABLENAME;
            relation.BillID = Base_BOMDtl.BillID;
            // This name matches the @InBOMID placeholder used in both SQL strings above.
            relation.RelParam = "InBOMID";
            relation.PrimaryKey = Base_BOMDtl.PRIMARYKEY;
            relation.Foreignkey = Base_BOMDtl.FOREIGNKEY;
			
            relation.Delete_By_RelSql = Base_BOMDtl.DELETE_BY_INBillID;
            relation.LoadData_By_RelSql = Base_BOMDtl.SELECT_BY_INBillID;

            DORelation = relation;
            #endregion
        }
        #endregion 构造函数
        
    }
}
