/*
 * Data object with nothing of its own beyond an empty constructor; all of its behaviour comes from
 * DataObjectBase.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// &lt;summary&gt;
	/// Sys_KisBillType_XBBillType 的摘要说明。
	/// &lt;/summary&gt;
	public class Sys_KisBillType_XBBillType : DataObjectBase
	{
        public Sys_KisBillType_XBBillType()
        {
        }
	}
}
