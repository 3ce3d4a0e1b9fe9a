namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 控制层: runs the toolbar commands of an edit screen against its manager.
    /// </summary>
    public interface IViewControl
    {
        IViewEdit View { get; set; }

        /// <summary>执行工具栏命令(NEW, OPEN, SAVE, DELETE, REFRESH, DELETEROW, COPY...)</summary>
        void ExecuteToolStripCommand(string commandName);

        /// <summary>执行其它命令</summary>
        bool ExecuteCommand(object sender, params object[] prm);
    }
}
