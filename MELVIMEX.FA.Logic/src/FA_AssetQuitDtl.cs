/*
 * Describes the detail rows of an FA_AssetQuit bill for the DataObject base class, keyed by SysNo
 * and tied to their header through InAssetQuitID. The select returns the live detail rows of one
 * header, matched to the asset by AssetBarCode. It adds the asset's name, code, spec, model,
 * quantity, cost and purchase date, plus the names of its type, company, department, keeper and
 * storage place. Rows whose Dr is 1 are left out, and the delete statement sets that flag on every
 * detail of a header at once.
 */
using System.Data.SqlClient;
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 实现BillDetail业务对象类(BillDetailName)，类层次为基础业务对象层/基础业务类
	/// </summary>
	public class FA_AssetQuitDtl : DataObject
	{
		/// <summary>
		/// 表名.
		/// </summary>
		public const string TABLENAME = "FA_AssetQuitDtl";

		/// <summary>
		/// 主键.
		/// </summary>
		public const string PRIMARYKEY = "SysNo";
		/// <summary>
		/// 外键.
		/// </summary>
		public const string FOREIGNKEY = "InAssetQuitID";
		/// <summary>
		/// 内码字段.
		/// </summary>
		public const string INBillID = "InAssetQuitID";
		/// <summary>
		/// 单号字段.
		/// </summary>
		public const string BillID = "AssetQuitID";

		//{-- 对象操作Transact-SQL
		/// <summary>
		/// 对象操作Transact-SQL.
		/// </summary>
		public const string SELECT_BY_INBillID    = "select\tFA_AssetQuitDtl.* " +
             ",    FA_AssetType.AssetTypeName" + 
             ",    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate" + 
             ",    Base_Company.CompanyName " + 
             ",Base_Dept.DeptName " + 
             ",Base_User.UserName " + 
             ",FA_StoragePlace.StoragePlaceName from FA_AssetQuitDtl" +
             "    inner join FA_AssetQuit on FA_AssetQuitDtl.InAssetQuitID = FA_AssetQuit.InAssetQuitID" + 
             "    left JOIN FA_AssetInfo ON FA_AssetQuitDtl.AssetBarCode = FA_AssetInfo.AssetBarCode" + 
             "    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID" + 
             "    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID" + 
             "    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID" + 
             "    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID" + 
             "    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where " +
			" FA_AssetQuit.InAssetQuitID = @InAssetQuitID " +
            " and (FA_AssetQuitDtl.Dr=0 or FA_AssetQuitDtl.Dr is null)";
		/// <summary>
		/// Flags all details of the given header in one update, not a single line. The inner join
		/// matches only details whose header row exists. Each concatenated fragment relies on its
		/// own spaces to keep keywords apart.
		/// </summary>
		public const string DELETE_BY_INBillID    = "update FA_AssetQuitDtl  set Dr=1  " +
             "  from FA_AssetQuitDtl " +
            "inner join FA_AssetQuit on FA_AssetQuitDtl.InAssetQuitID = FA_AssetQuit.InAssetQuitID where " +
			" FA_AssetQuit.InAssetQuitID = @InAssetQuitID";
		//}

		//{-- 业务对象属性
		private FA_AssetQuit _FA_AssetQuit = null;		/// <summary>
		/// 【描述】FA_AssetQuit对象.
		/// </summary>
		public FA_AssetQuit FA_AssetQuit
		{
			// Nothing in this class assigns the parent object, so it stays null until a caller
			// sets it.
			get { return _FA_AssetQuit; } 
			set { _FA_AssetQuit = value; }
		}
		//}

        /// <summary>
        /// 构造函数.
        /// </summary>
        public FA_AssetQuitDtl()
		{
			//{-- 关系描述
			DataObjectRelation objectRelation = new DataObjectRelation();
			objectRelation.TableName = TABLENAME;
			objectRelation.BillID = BillID;
			objectRelation.RelParam = INBillID;
			objectRelation.PrimaryKey = PRIMARYKEY;
			// Unlike the header classes, this relation also names InAssetQuitID as the foreign key
			// that links each detail row to its header.
			objectRelation.Foreignkey = FOREIGNKEY;
			objectRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			objectRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			DORelation = objectRelation;
			//}
		}
	}//ClassEnd
}
