/*
 * Holds the per-level packing rows of a barcode application as a detail data object. Its
 * constructor puts the table name, keys and two SQL texts into a relation object, so the base
 * class can load and soft-delete level rows by the parent's internal InApplyBarCodeID.
 * getTableInfo reads the same rows directly, joined to their unit and rule names.
 */
using System;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BarCodeManager.Logic
{
	public class Code_ApplyBarCodeLevel : MELVIMEX.ListData.DataObject
	{

		public const string TABLENAME = "Code_ApplyBarCodeLevel";
	
		public const string PRIMARYKEY = "SysNo";

		public const string FOREIGNKEY = "InApplyBarCodeID";

		public const string INBillID = "InApplyBarCodeID";

		public const string BillID = "ApplyBarCodeID";
		
		public const string SELECT_BY_INBillID=
			@"SELECT     Code_ApplyBarCodeLevel.SysNo, Code_ApplyBarCodeLevel.InApplyBarCodeID, Code_ApplyBarCodeLevel.InDefRuleID, 
				Code_ApplyBarCodeLevel.InUnitID, Code_ApplyBarCodeLevel.Packlevel, Code_ApplyBarCodeLevel.Count, 
				Code_ApplyBarCodeLevel.Rate, Code_ApplyBarCodeLevel.IsCreate, Code_DefRule.DefRuleName, Base_Unit.UnitName
			FROM         Code_ApplyBarCodeLevel left JOIN
				Base_Unit ON Code_ApplyBarCodeLevel.InUnitID = Base_Unit.InUnitID left JOIN
				Code_DefRule ON Code_ApplyBarCodeLevel.InDefRuleID = Code_DefRule.InDefRuleID 
			WHERE     (Code_ApplyBarCodeLevel.InApplyBarCodeID = @InApplyBarCodeID) ";

		/// <summary>
		/// Soft delete: sets Dr to 1 on every level row whose parent Code_ApplyBarCode has the
		/// given ID. Because of the inner join, level rows with no matching parent row are left
		/// unchanged.
		/// </summary>
		public const string DELETE_BY_INBillID=
			"update Code_ApplyBarCodeLevel  set Dr=1   from Code_ApplyBarCodeLevel inner join  Code_ApplyBarCode on Code_ApplyBarCode.InApplyBarCodeID = Code_ApplyBarCodeLevel.InApplyBarCodeID where  Code_ApplyBarCode.InApplyBarCodeID = @InApplyBarCodeID";

		/// <summary>
		/// Parent bill reference, exposed through the Code_ApplyBarCode property; the constructor
		/// leaves it null.
		/// </summary>
		private Code_ApplyBarCode _Code_ApplyBarCode=null;

		public DataTable getTableInfo(int inApplyBarCodeID)
		{
			// Same join as SELECT_BY_INBillID but without SysNo and InApplyBarCodeID, and the ID
			// is formatted into the text rather than bound, so 42 yields "= 42".
			string strSql=string.Format(
				@"SELECT     Code_ApplyBarCodeLevel.InDefRuleID, 
						Code_ApplyBarCodeLevel.InUnitID, Code_ApplyBarCodeLevel.Packlevel, Code_ApplyBarCodeLevel.Count, 
						Code_ApplyBarCodeLevel.Rate, Code_ApplyBarCodeLevel.IsCreate, Code_DefRule.DefRuleName, Base_Unit.UnitName
					FROM         Code_ApplyBarCodeLevel left JOIN
						Base_Unit ON Code_ApplyBarCodeLevel.InUnitID = Base_Unit.InUnitID left JOIN
						Code_DefRule ON Code_ApplyBarCodeLevel.InDefRuleID = Code_DefRule.InDefRuleID 
					WHERE     (Code_ApplyBarCodeLevel.InApplyBarCodeID = {0}) ",inApplyBarCodeID);
			return this.DataAccess.GetDataTableBySQL(strSql);
		}

		public Code_ApplyBarCode Code_ApplyBarCode
		{
			get
			{
				return _Code_ApplyBarCode;
			}
			set
			{
				_Code_ApplyBarCode = value;
			}
		}
		public Code_ApplyBarCodeLevel()
		{
			MELVIMEX.ListData.DataObjectRelation dor = new MELVIMEX.ListData.DataObjectRelation();
			dor.TableName = TABLENAME;
			dor.BillID = BillID;
			dor.RelParam = "InApplyBarCodeID";
			dor.PrimaryKey = PRIMARYKEY;
			dor.Foreignkey = "InApplyBarCodeID";
			dor.Delete_By_RelSql = DELETE_BY_INBillID;
			dor.LoadData_By_RelSql  = SELECT_BY_INBillID;
			this.DORelation = dor;
		}
	}
}
