/*
 * Holds one 1-based Excel merge rectangle, from the start row and column to the end row and
 * column, with its caption. Values are set only through the constructor and are read-only
 * afterwards.
 */
namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 导出Excel时要合并的单元格区域(起始行、起始列、结束行、结束列, 1起)及其标题
    /// </summary>
    public class MergeExcelCell
    {
        public int StartRow { get; private set; }
        public int StartColumn { get; private set; }
        public int EndRow { get; private set; }
        public int EndColumn { get; private set; }
        public string Caption { get; private set; }

        public MergeExcelCell(int startRow, int startColumn, int endRow, int endColumn, string caption)
        {
            StartRow = startRow;
            StartColumn = startColumn;
            EndRow = endRow;
            EndColumn = endColumn;
            Caption = caption;
        }
    }
}
