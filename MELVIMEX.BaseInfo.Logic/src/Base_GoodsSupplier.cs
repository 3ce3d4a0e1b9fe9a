/*
 * Maps goods-supplier link rows onto the DataObject base by filling a DataObjectRelation in the
 * constructor with the table name, keys and two SQL statements. One statement loads a goods item's
 * supplier rows, joined to supplier names. The other soft-deletes those rows by setting Dr to 1. A
 * row counts as live while Dr is 0 or null. GetSomeGoodsInfo queries the other way round, listing
 * goods for one supplier through the base class's DataAccess.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Link rows between goods and suppliers, keyed per row by SysNo and grouped by InGoodsID.
	/// </summary>
	public class Base_GoodsSupplier:DataObject
	{
		#region Constants or Readonly Fields 
		/// <summary>
		/// 实体（表、视图）名
		/// </summary>
		public const string TABLENAME="Base_GoodsSupplier";
		/// <summary>
		/// 主键
		/// </summary>
		public const string PRIMARYKEY="SysNo";
        /// <summary>
		/// 外键
		/// </summary>
		public const string FOREIGNKEY = "InGoodsID";

		/// <summary>
		/// 单据的内码（主对象关系参数）
		/// </summary>
		public const string INBillID="InGoodsID";

		/// <summary>
		/// 单据的外码（单据编号）
		/// </summary>
		public const string BillID="GoodsID";

        /// <summary>
        /// 根据内码查询单据的数据
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT     Base_GoodsSupplier.SysNo, Base_GoodsSupplier.InGoodsID, Base_GoodsSupplier.InSupplierID, Base_Supplier.SupplierName FROM         Base_GoodsSupplier INNER JOIN Base_Goods ON Base_GoodsSupplier.InGoodsID = Base_Goods.InGoodsID INNER JOIN Base_Supplier ON Base_GoodsSupplier.InSupplierID = Base_Supplier.InSupplierID WHERE     (Base_Goods.InGoodsID = @InGoodsID)  and (Base_GoodsSupplier.Dr=0 or Base_GoodsSupplier.Dr is null)";


        /// <summary>
        /// 根据内码删除单据数据
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_GoodsSupplier  set Dr=1   from Base_GoodsSupplier inner join Base_Goods on Base_GoodsSupplier.InGoodsID = Base_Goods.InGoodsID where  Base_Goods.InGoodsID = @InGoodsID";

		#endregion

        #region Fields

        private Base_Goods _Base_Goods = null;

        public Base_Goods Base_Goods
        {
            get { return _Base_Goods; }
            set { _Base_Goods = value; }
        }
        #endregion

        #region Constructors
        public Base_GoodsSupplier()
        {
            // RelParam and Foreignkey are both InGoodsID, so the @InGoodsID parameter in both SQL
            // statements and the foreign key all refer to the same column.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = BillID;
            dor.RelParam = INBillID;
            dor.PrimaryKey = PRIMARYKEY;
            dor.Foreignkey = FOREIGNKEY;
            // Deletion only marks rows with Dr=1. The load query and GetSomeGoodsInfo skip them
            // because both keep only rows where Dr is 0 or null.
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            // The relation is handed to the base class only after every field on it has been set.
            this.DORelation = dor;
        }
        #endregion

        #region public Methods
        /// <summary>
        /// 查询商品供应商信息
        /// </summary>
        /// <param name="inSupplierID"></param>
        /// <returns></returns>
        public DataTable GetSomeGoodsInfo(int inSupplierID)
        {
            // The ID is an int, so formatting it straight into the SQL cannot inject text.
            string sql = string.Format("SELECT Base_GoodsSupplier.InGoodsID,v_Base_Goods.GoodsID,v_Base_Goods.GoodsName,        v_Base_Goods.Spec,v_Base_Goods.Model,v_Base_Unit.UnitName FROM    Base_GoodsSupplier   INNER JOIN v_Base_Goods ON Base_GoodsSupplier.InGoodsID = v_Base_Goods.InGoodsID  INNER JOIN v_Base_Unit ON v_Base_Goods.InUnitID = v_Base_Unit.InUnitID where InSupplierID={0} and (Base_GoodsSupplier.Dr=0 or Base_GoodsSupplier.Dr is null) ", inSupplierID);
           // Because the joins are inner joins, a linked goods item is left out if it has no
           // matching row in v_Base_Goods or no unit in v_Base_Unit.
           return base.DataAccess.GetDataTableBySQL(sql);
        }
        #endregion
	}	
}
