using System.Data;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 编辑界面: what a screen's controller (IViewControl) reads from and reports back to.
    /// </summary>
    public interface IViewEdit
    {
        /// <summary>当前单据的数据集(主表+明细表)</summary>
        DataSet ObjectDataSet { get; set; }

        /// <summary>当前单据的内码</summary>
        int CurrentInObjectID();

        /// <summary>删除明细表格的当前行</summary>
        void Remove();

        /// <summary>控制层执行完工具栏命令后回调</summary>
        void ExecuteToolStripCommandComplete(string commandName, bool isSuccess);
    }
}
