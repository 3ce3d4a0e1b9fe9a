namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 工具栏命令名: the command strings an edit screen hands to its IViewControl.
    /// </summary>
    public static class ToolStrip
    {
        public const string NEW = "NEW";
        public const string OPEN = "OPEN";
        public const string SAVE = "SAVE";
        public const string DELETE = "DELETE";
        public const string EXIT = "EXIT";
        public const string PRINTVIEW = "PRINTVIEW";
        public const string PRINT = "PRINT";
        public const string REFRESH = "REFRESH";
        public const string DELETEROW = "DELETEROW";
        public const string COPY = "COPY";
    }

    /// <summary>
    /// 工具栏命令名 as 017 (CG_PurchaseBillView.ExecuteToolStripCommandComplete) spells them:
    /// new (同 ToolStrip.NEW) and modify (the edit screens' OperationType "MOFIFY").
    /// </summary>
    public static class XFConst
    {
        public const string Command_New = ToolStrip.NEW;
        public const string Command_Mofify = "MOFIFY";
    }
}
