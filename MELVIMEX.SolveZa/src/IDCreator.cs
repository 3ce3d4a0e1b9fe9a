using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 唯一编号生成: gives a new key text each call (bill numbers, shared/approval rows, menu rows,
    /// imported keys, account database names "XBDB" + id). Its callers store it in text columns and in
    /// INT keys (Base_Client.InClientID, Base_Supplier.InSupplierID, Sys_Ratify.InRatifyID,
    /// Sys_BillShare.InBillShareID), so it is the digits of a positive Int32: the seconds since
    /// 2000-01-01 (UTC), each call at least one past the one before. That lies far above the ids the
    /// tables' counters (Sys_BillInIDValue) hand out from 1, and is a valid part of a database or file name.
    /// </summary>
    public class IDCreator
    {
        private static readonly object _lock = new object();
        private static int _last;

        public IDCreator()
        { }

        /// <summary>
        /// 获取唯一编号
        /// </summary>
        public string GetIdentity()
        {
            int now = (int)(DateTime.UtcNow - new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            lock (_lock)
            {
                _last = Math.Max(_last + 1, now);
                return _last.ToString();
            }
        }
    }
}
