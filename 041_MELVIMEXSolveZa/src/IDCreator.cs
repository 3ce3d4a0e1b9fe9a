using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 唯一编号生成: gives a new key text each call (bill numbers, shared/approval rows, menu rows,
    /// imported keys, account database names "XBDB" + id). The text is 32 upper-case hex digits of
    /// a new Guid, so it is unique across clients, fits a VARCHAR(50) column and is a valid part of
    /// a database or file name.
    /// </summary>
    public class IDCreator
    {
        public IDCreator()
        { }

        /// <summary>
        /// 获取唯一编号
        /// </summary>
        public string GetIdentity()
        {
            return Guid.NewGuid().ToString("N").ToUpper();
        }
    }
}
