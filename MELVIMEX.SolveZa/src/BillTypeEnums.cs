namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 单据类型号 (Base_BillType.InBillTypeID) of the daily requisition bills: 46 领用单 (UsedOut),
    /// 47 领用退回单 (DailyOut / CK_DailyReceiveIn), 44 领用出库单 (CK_DailyReceiveOutBill).
    /// </summary>
    public static class BillType
    {
        public const int CK_DailyReceiveIn = 47;
        public const int CK_DailyReceiveOutBill = 44;

        public static class Out
        {
            public enum OutBillClass
            {
                UsedOut = 46,
                DailyOut = 47
            }
        }
    }

    /// <summary>
    /// IViewControl.ExecuteCommand commands: each names the check whether another user changed the
    /// bill since it was loaded (the control answers with its manager's IsMulitUserUpdated()).
    /// </summary>
    public enum EnumIViewControlExecuteCommand
    {
        IsMulitUserUpdated,
        IS_MULIT_USER_UPDATED,
        CHECK_IS_MULIT_USER,
        MulitUserControl
    }

    /// <summary>
    /// 审批状态, the values of a bill's RatifyState column (as MELVIMEX.ListData.RatifyStatus).
    /// </summary>
    public enum EnumRatifyState
    {
        未申请审核 = 1,
        等待审核 = 2,
        审核通过 = 3,
        审核未通过 = 4,
        审核中 = 5,
        撤销审核 = 6,
        /// <summary>执行中: an approved bill (027 FA_AssetBorrowView skips the save checks then, as FA_AssetReturnView does for 审核通过)</summary>
        InExecute = 审核通过,
        /// <summary>审核 / Validate: an approved bill (013 Code_ApplyBarCodeView, Code_InPutOldBarCodeList)</summary>
        审核 = 审核通过,
        Validate = 审核通过
    }
}
