/*
 * Describes the picture child table of a consumer complaint as a DataObject. SysNo is the row key,
 * and InConsumerID ties each picture to its complaint. XFZ_ConsumerComplaint loads, keys and
 * soft-deletes these rows using the constants defined here.
 */
using System;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.Consumer.Logic
{
	/// <summary>
	///		XFZ_ConsumerComplaintPic 的摘要说明。
	/// </summary>
	public class XFZ_ConsumerComplaintPic : DataObject
	{
		public new const String TABLENAME = "XFZ_ConsumerComplaintPic";
		public new const String PRIMARYKEY = "SysNo";
		public new const String FOREIGNKEY = "InConsumerID";
		public const String INBillID = "InConsumerID";
		public const String BillID = "ConsumerID";
		/// <summary>
		/// Only picture rows with Dr equal to 0 or NULL are returned, so flagged pictures drop out
		/// when a complaint is loaded.
		/// </summary>
		public const String SELECT_BY_INBillID = "select XFZ_ConsumerComplaintPic.* from XFZ_ConsumerComplaintPic  inner join XFZ_ConsumerComplaint on XFZ_ConsumerComplaintPic.InConsumerID = XFZ_ConsumerComplaint.InConsumerID where  XFZ_ConsumerComplaint.InConsumerID = @InConsumerID  and (XFZ_ConsumerComplaintPic.Dr=0 or XFZ_ConsumerComplaintPic.Dr is null)";
		/// <summary>
		/// One update flags every picture of the complaint with Dr=1. XFZ_ConsumerComplaint puts
		/// this command in front of its own delete command.
		/// </summary>
		public const String DELETE_BY_INBillID = "update XFZ_ConsumerComplaintPic  set Dr=1   from XFZ_ConsumerComplaintPic inner join XFZ_ConsumerComplaint on XFZ_ConsumerComplaintPic.InConsumerID = XFZ_ConsumerComplaint.InConsumerID where  XFZ_ConsumerComplaint.InConsumerID = @InConsumerID";
		#region 表单对象
		public XFZ_ConsumerComplaint XFZ_ConsumerComplaint
		{
			set
			{
				this._XFZ_ConsumerComplaint = value;
			}
			get
			{
				return this._XFZ_ConsumerComplaint;
			}
		}
		private XFZ_ConsumerComplaint _XFZ_ConsumerComplaint = null;
		#endregion

		public XFZ_ConsumerComplaintPic()
		{

			DataObjectRelation relation = new DataObjectRelation();
			relation.TableName = TABLENAME ;
			relation.BillID = BillID ;
			relation.RelParam = INBillID;
			relation.PrimaryKey = PRIMARYKEY;
			relation.Foreignkey = FOREIGNKEY;
			relation.Delete_By_RelSql = DELETE_BY_INBillID ;
			relation.LoadData_By_RelSql = SELECT_BY_INBillID;
			this.DORelation =relation;

		} 
	}
}
