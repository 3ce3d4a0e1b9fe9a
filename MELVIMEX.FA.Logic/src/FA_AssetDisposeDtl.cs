/*
 * Tells the data layer how to load and delete the detail rows of one asset disposal bill. The
 * constructor fills a DataObjectRelation with the table, the key columns and both SQL texts, then
 * hands it to the base class. Both SQL texts take the header's internal id through
 * @InAssetDisposeID, the same name that is set as RelParam.
 */
using System.Data.SqlClient;
using System.Data.Common;
using MELVIMEX.DataBaseAccess; 
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
    public class FA_AssetDisposeDtl : DataObject
    {

        public const string TABLENAME = "FA_AssetDisposeDtl";
        public const string PRIMARYKEY = "SysNo";
		public const string FOREIGNKEY = "InAssetDisposeID";
		
        public const string INBillID = "InAssetDisposeID";
		public const string BillID = "AssetDisposeID";

        /// <summary>
        /// Reads the detail rows of one disposal header and joins each row to its asset by
        /// AssetBarCode, then to the type, company, department, keeper user and storage place
        /// names. Rows with Dr 0 or null count as live, and rows with Dr 1 are left out.
        /// </summary>
        public const string SELECT_BY_INBillID = "select\r\n	FA_AssetDisposeDtl.* ,\r\n    FA_AssetType.AssetTypeName,\r\n    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,\r\n    Base_Company.CompanyName \r\n,Base_Dept.DeptName \r\n,Base_User.UserName \r\n,FA_StoragePlace.StoragePlaceName from FA_AssetDisposeDtl\r\n    Left join FA_AssetDispose on FA_AssetDisposeDtl.InAssetDisposeID = FA_AssetDispose.InAssetDisposeID\r\n    Left JOIN FA_AssetInfo ON FA_AssetDisposeDtl.AssetBarCode = FA_AssetInfo.AssetBarCode\r\n    Left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID\r\n    Left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID\r\n    Left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID\r\n    Left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID\r\n    Left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetDispose.InAssetDisposeID = @InAssetDisposeID  and (FA_AssetDisposeDtl.Dr=0 or FA_AssetDisposeDtl.Dr is null)";

		/// <summary>
		/// Unlike the Dr=1 updates in the header classes, this statement removes the detail rows
		/// outright.
		/// </summary>
		public const string DELETE_BY_INBillID = "delete FA_AssetDisposeDtl from FA_AssetDisposeDtl\r\n inner join FA_AssetDispose on FA_AssetDisposeDtl.InAssetDisposeID = FA_AssetDispose.InAssetDisposeID where  FA_AssetDispose.InAssetDisposeID = @InAssetDisposeID";
		
		#region 局部变量

		private FA_AssetDispose _FA_AssetDispose = null;

        public FA_AssetDispose FA_AssetDispose
        {
            get { return _FA_AssetDispose; }
            set { _FA_AssetDispose = value; }
        }

		#endregion
        #region 构造方法
        public FA_AssetDisposeDtl()
            : base()
		{
        	DataObjectRelation dorRelation = new DataObjectRelation();

			dorRelation.TableName = FA_AssetDisposeDtl.TABLENAME;
			dorRelation.BillID	= FA_AssetDisposeDtl.BillID;
			// This must match the parameter name used in both SQL texts above.
			dorRelation.RelParam  = "InAssetDisposeID";
			dorRelation.PrimaryKey = FA_AssetDisposeDtl.PRIMARYKEY;
			dorRelation.Foreignkey = "InAssetDisposeID";

            
			dorRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            dorRelation.LoadData_By_RelSql = SELECT_BY_INBillID;

			base.DORelation = dorRelation;
		}
		#endregion
    }
}
