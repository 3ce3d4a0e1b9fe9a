/*
 * Declares delegate types for reporting progress, with or without an info text, for closing the
 * import form, for displaying barcodes and for passing the finished import's DataSet.
 */
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Scanner;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 更新进度条委托
    /// </summary>
    public delegate void ShowProgressDelegate(int minStep, int totalStep, int currentStep);

    /// <summary>
    /// 关闭窗体委托
    /// </summary>
    public delegate void CloseImportBarCodeForm();

    /// <summary>
    /// Same progress values as ShowProgressDelegate plus a text to show.
    /// </summary>
    public delegate void ShowProgressBarCode(int minStep, int totalStep, int currentStep, string info);

    public delegate void DisplayBarCode();

    /// <summary>
    /// 导入条码完成事件代理
    /// </summary>
    public delegate void ImportBarCodeFinisedEventHander(DataSet dsSource);
}
