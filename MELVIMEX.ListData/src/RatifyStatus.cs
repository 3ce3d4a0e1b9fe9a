namespace MELVIMEX.ListData
{
    /// <summary>
    /// 审批状态, the values a bill's RatifyState column and Sys_Ratify.RatifyState hold.
    /// </summary>
    public enum RatifyStatus
    {
        未申请审核 = 1,
        等待审核 = 2,
        审核通过 = 3,
        审核未通过 = 4,
        审核中 = 5,
        撤销审核 = 6
    }

    /// <summary>
    /// 单据审批状态 as set on a new bill: saved, approval not yet asked for (1).
    /// </summary>
    public enum BillRatifyState
    {
        Saved = 1
    }

    /// <summary>
    /// 审批状态 as set on a new bill: waiting to be dealt with, approval not yet asked for (1).
    /// </summary>
    public enum Ratifystate
    {
        OnDeal = 1
    }
}
