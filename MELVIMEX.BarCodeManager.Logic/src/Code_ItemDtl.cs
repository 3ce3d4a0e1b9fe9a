/*
 * Describes Code_ItemDtl rows for the base DataObject as children of Code_Item. InItemID serves
 * both as the foreign key and as the parameter for loading and soft-deleting them.
 */
using System.Data;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
namespace MELVIMEX.BarCodeManager.Logic
{
	public class Code_ItemDtl : DataObject
{

	public const string TABLENAME="Code_ItemDtl";//Code_ItemDtl
	public const string PRIMARYKEY="SysNo";
	public const string FOREIGNKEY="InItemID";
	
	//单据内部关联键
	public const string INBillID="InItemID";
	//业务键
	public const string BillID="ItemID";
	/// <summary>
	/// The join to Code_Item returns only detail rows whose parent item exists.
	/// </summary>
	public const string SELECT_BY_INBillID="select Code_ItemDtl.* from Code_ItemDtl  inner join Code_Item on Code_ItemDtl.InItemID = Code_Item.InItemID where  Code_Item.InItemID = @InItemID";
	public const string DELETE_BY_INBillID="update Code_ItemDtl  set Dr=1  from Code_ItemDtl inner join Code_Item on Code_ItemDtl.InItemID = Code_Item.InItemID where  Code_Item.InItemID = @InItemID";
	
	#region 家长对象
	private Code_Item _Code_Item = null;
	public Code_Item Code_Item
	{
		get{ return _Code_Item;}
		set { _Code_Item = value; }
	}
	#endregion
	
	#region 构造函数
	
		public Code_ItemDtl()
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

	/// <summary>
	/// 加载数据行
	/// </summary>
	public DataTable GetAllDtlBill()
	{
		// Returns every row of the table, including rows flagged Dr=1.
		string cmd="select * from Code_ItemDtl";
		return DataAccess.GetDataTableBySQL(cmd);
	}

  }
}
