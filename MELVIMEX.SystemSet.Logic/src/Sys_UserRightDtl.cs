/*
 * Describes the Sys_UserRightDtl table to the DataObject base class. It gives the table name, the
 * primary key SysNo, the foreign key InUserID, the bill column InUserRightID and its counterpart
 * UserRightID, plus the SQL for loading and deleting detail rows by bill number. The constructor
 * packs these into a DataObjectRelation and assigns it to DORelation, and the Sys_UserRight
 * property holds a parent object.
 */
using System.Data;			//DataSet
using MELVIMEX.ListData;		//DataObject DataObjectRelation
using MELVIMEX.SolveZa;		//QConvert

//命名空间：MELVIMEX.SystemSet.Logic
namespace MELVIMEX.SystemSet.Logic
{
	#region 基本数据表对象定义 (Model)---------------------------

	/// <summary>
	///Class : Sys_UserRightDtl
	///<para>基本数据表对象，对应的数据库表：Sys_UserRightDtl;表说明：用户权限明细</para>
	///<para>核心属性：业务编号:PRIMARYKEY[SysNo];业务表外键:FOREIGNKEY[InUserID];业务单号:INBillID[InUserRightID];业务对应号:BillID[UserRightID]</para>
	/// </summary>
	public class Sys_UserRightDtl : DataObject
	{
		/// <summary>
		/// 对应的表名
		/// </summary>
		public const string TABLENAME="Sys_UserRightDtl";

		/// <summary>
		/// 业务编号：SysNo
		/// </summary>
		public const string PRIMARYKEY="SysNo";

		/// <summary>
		/// 业务表外键（外键与引用的表之间的主键字段同名）：InUserID
		/// </summary>
		public const string FOREIGNKEY="InUserID";

		/// <summary>
		/// 业务单号（如采购单单号，入库单单号等）：InUserRightID
		/// </summary>
		public const string INBillID="InUserRightID";

		/// <summary>
		/// 业务对应号（列名称可与业务单号名称不同，但含义类似,如：采购单单号 = 入库单的对应号）：UserRightID
		/// </summary>
		public const string BillID="UserRightID";

		#region SQL定义(由二部分组成：核心SQL[默认]+扩展SQL)

		//以下资源要特别注意：SQL字符串中参数名的引用。整个写法上有几个特点，说明如下：
		//1、引用某个字符变量（SELECT_BY_INBillID）；
		//2、SQL字符串中引用的参数名称要用 {} 包住，如：{InUserRightID}等于{INBillID}
		//3、最好在参数名前加上标识字符，如{@InUserRightID}写法中的"@"，因为这样可以该免此参数名是其它任
		//一参数名的子集的可能性，而导致误操作。

		/// <summary>
		/// 根据业务单号查询业务数据的SQL
		/// </summary>
		public const string SELECT_BY_INBillID="select Sys_UserRightDtl.* from Sys_UserRightDtl  inner join Sys_UserRight on Sys_UserRightDtl.InUserRightID = Sys_UserRight.InUserRightID where  Sys_UserRight.InUserRightID = @InUserRightID and (Sys_UserRightDtl.Dr=0 or Sys_UserRightDtl.Dr is null)";


		/// <summary>
		/// 根据业务单号删除业务数据的SQL（实质是赋删除标识）
		/// </summary>
		public const string DELETE_BY_INBillID="update Sys_UserRightDtl  set Dr=1   from Sys_UserRightDtl inner join Sys_UserRight on Sys_UserRightDtl.InUserRightID = Sys_UserRight.InUserRightID where  Sys_UserRight.InUserRightID = @InUserRightID";


		#endregion

		#region 表关系
		/// <summary>
		/// 对应的上级数据库表对象：Sys_UserRight
		/// </summary>
		public Sys_UserRight Sys_UserRight
		{
			get{ return _Sys_UserRight;}
			set{ _Sys_UserRight=value;}
		}
		/// <summary>
		/// Starts null. Sys_UserRightManager links the parent through HigherUp and never sets this
		/// property.
		/// </summary>
		private Sys_UserRight _Sys_UserRight=null;
		#endregion

		#region Constructor - 构造函数---------------------------
		/// <summary>
		/// 构造函数
		/// </summary>
		public Sys_UserRightDtl()			//构造函数与类名相同
		{
			// The relation is filled completely before it is assigned to DORelation.
			// Delete_By_RelSql only sets Dr=1 on rows of the given InUserRightID, and
			// LoadData_By_RelSql reads only rows whose Dr is 0 or null. As a result, a deleted
			// bill's details stop loading while the rows stay in the table.
			DataObjectRelation dr = new DataObjectRelation();
			dr.TableName=TABLENAME;				//表名
			dr.BillID=BillID;					//单据ID
			// RelParam is InUserRightID, the same name as the @InUserRightID placeholder in both
			// SQL strings.
			dr.RelParam=INBillID;               //对应单据ID
			dr.PrimaryKey=PRIMARYKEY;			//主键
			dr.Foreignkey=FOREIGNKEY;			//外键
			dr.Delete_By_RelSql=DELETE_BY_INBillID;			//按业务单号删除数据的SQL
			dr.LoadData_By_RelSql=SELECT_BY_INBillID;		//按业务单号查询数据的SQL
			DORelation=dr;
		}
		#endregion

	}
#endregion
}
