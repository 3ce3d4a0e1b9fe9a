/*
 * Describes the detail rows of a barcode application for the base DataObject; each row is tied to
 * a level row by ParentSysNo matching the level's SysNo. Loading and soft-deleting are both keyed
 * by the owning bill's InApplyBarCodeID through a join on Code_ApplyBarCodeLevel. Because of that
 * join, detail rows need no bill id column of their own.
 */
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
namespace MELVIMEX.BarCodeManager.Logic
{
	public class Code_ApplyBarCodeDtl : DataObject
{

	public const string TABLENAME="Code_ApplyBarCodeDtl";//Code_ApplyBarCodeDtl
	public const string PRIMARYKEY="SysNo";
	public const string FOREIGNKEY="ParentSysNo";
	
	//单据内部关联键
	public const string INBillID="InApplyBarCodeID";
	//业务键
	public const string BillID="ApplyBarCodeID";
	/// <summary>
	/// The inner join to Code_Item adds ItemName and drops any detail row whose item is missing.
	/// </summary>
	public const string SELECT_BY_INBillID=@"SELECT     Code_ApplyBarCodeDtl.SysNo, Code_ApplyBarCodeDtl.ParentSysNo,Code_ApplyBarCodeDtl.InDefRuleID, Code_ApplyBarCodeDtl.InItemID,   Code_Item.ItemName,Code_ApplyBarCodeDtl.Sequences, Code_ApplyBarCodeDtl.ItemPara, Code_ApplyBarCodeDtl.ItemLenght, Code_ApplyBarCodeDtl.ItemFomat, Code_ApplyBarCodeDtl.Remark
FROM         Code_ApplyBarCodeDtl INNER JOIN
                      Code_ApplyBarCodeLevel ON Code_ApplyBarCodeLevel.SysNo = Code_ApplyBarCodeDtl.ParentSysNo INNER JOIN
                      Code_Item ON Code_ApplyBarCodeDtl.InItemID = Code_Item.InItemID
WHERE     (Code_ApplyBarCodeLevel.InApplyBarCodeID = @InApplyBarCodeID) ";
	public const string DELETE_BY_INBillID="update Code_ApplyBarCodeDtl  set Dr=1  from Code_ApplyBarCodeDtl Inner Join Code_ApplyBarCodeLevel On Code_ApplyBarCodeLevel.SysNo = Code_ApplyBarCodeDtl.ParentSysNo where Code_ApplyBarCodeLevel.InApplyBarCodeID = @InApplyBarCodeID";
	
	#region 家长对象
	/// <summary>
	/// Reference to the owning header object; it stays null until a caller sets it.
	/// </summary>
	private Code_ApplyBarCode _Code_ApplyBarCode = null;
	public Code_ApplyBarCode Code_ApplyBarCode
	{
		get{ return _Code_ApplyBarCode;}
		set { _Code_ApplyBarCode = value; }
	}
	#endregion
	
	#region 构造函数
	
		public Code_ApplyBarCodeDtl()
	{
		DataObjectRelation dor = new DataObjectRelation();
		dor.TableName=TABLENAME;
		dor.BillID = BillID;
		dor.RelParam=INBillID;
		dor.PrimaryKey =PRIMARYKEY;
		dor.Foreignkey=FOREIGNKEY;
		dor.Delete_By_RelSql = DELETE_BY_INBillID;
		dor.LoadData_By_RelSql = SELECT_BY_INBillID;
		this.DORelation = dor;

		}
	#endregion


}
}
