using System;

namespace MELVIMEX.Consumer.Logic.DTO
{
	/// <summary>
	/// 消费者投诉: table and key names of XFZ_ConsumerComplaint (as XFZ_ConsumerComplaint.TABLENAME / INObjectID).
	/// </summary>
	public class XFZ_ConsumerComplaintInfo
	{
		public const String TableName = XFZ_ConsumerComplaint.TABLENAME;
		public const String Field_InConsumerID = XFZ_ConsumerComplaint.INObjectID;
	}
}
