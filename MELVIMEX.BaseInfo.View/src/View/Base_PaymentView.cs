/*
 * Form for editing one payment record bound to a designer-built dataset. The constructor and a
 * static Instance property keep one shared form reference, which is recreated once the old one is
 * null or disposed. Init hands a control object and the table and key column names to the base
 * form. EndEdit pushes pending field edits into the current row, and a SAVE command is refused
 * while the payment name is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.BaseInfo.View.View
{
  public partial class Base_PaymentView : EditBaseForm
  {
    #region 静态方法

    private static BaseForm _BaseForm;
    private Base_PaymentControl _Base_PaymentControl;

    #endregion
    #region 构造函数

    public Base_PaymentView()
    {
      InitializeComponent();
      // Every construction replaces the shared reference, so Instance returns the most recently
      // built form until it is disposed.
      _BaseForm = this;
    }

    #endregion

    //---------------------------------------------------------
    #region 其他静态方法

    /// <summary>
    /// 实例对象
    /// </summary>
    public static BaseForm Instance
    {
      get
      {
        if (_BaseForm == null || _BaseForm.IsDisposed)
        {
          _BaseForm = new Base_PaymentView();
        }
        return _BaseForm;
      }
      set { _BaseForm = value; }
    }
    /// <summary>
    /// InitBaseInfo
    /// </summary>
    public override void Init()
    {
      //TabText
      this.TabText = this.Text;

      base.Init();

      _Base_PaymentControl = new Base_PaymentControl(this);

      this.ViewControl = _Base_PaymentControl;

      this.MainObjectName = "Base_Payment";
      this.ObjectIDName = "PaymentID";
      this.InObjectIDName = "InPaymentID";

      this.ObjectDataSet = dsBase_Payment;
    }

    public override void EndInit()
    {
      base.EndInit();
    }

    /// <summary>
    /// 将此控件上的未提交的更新全部接收
    /// 定义为虚方法以便在子窗体而里面处理
    /// </summary>
    public override void EndEdit()
    {
      base.EndEdit();

      // Current is null when the binding source has no rows; otherwise the row view's EndEdit
      // commits bound values into its DataRow.
      if (this.bsBase_Payment.Current != null)
        (this.bsBase_Payment.Current as DataRowView).EndEdit();
    }

    /// <summary>
    /// 执行工具栏上命令前要做的动作，
    /// 返回true表示要执行指定的动作，
    /// 返回false表示不执行指定的动作
    /// 子窗体可以重载这个方法，添加指令前自己的校验动作
    /// </summary>
    /// <param name="commandName">命令标识</param>
    /// <returns></returns>
    public override bool ExecuteToolStripCommandBefore(string commandName)
    {
      bool b = true;
      if (commandName.Equals("SAVE"))//按下保存按钮前进行的判断
      {
        // Returning false here stops the save before the binding source commits its edits.
        if (QConvert.ToString(xfTxtBoxPaymentName.Text).Equals(""))
        {
          MessageBox.Show("【结算方式】不能为空！", "提示",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);

          b = false;
          return b;
        }

        if(bsBase_Payment!=null)
        bsBase_Payment.EndEdit();
      }
      return b;
    }

    #endregion
  }
}
