using System;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Controls
{
    /// <summary>
    /// 设计器绑定到尚未初始化完的数据集: designers bind a control to "table.column" of a DataSet while the
    /// DataSet is still between BeginInit and EndInit (its tables are only added at EndInit). .NET waits for
    /// the DataSet's Initialized event; Mono looks the table up at once and throws ("Cannot create a child
    /// list"). Until the control's handle is made, or the application is next idle (the form's
    /// InitializeComponent has ended by then), the control answers no BindingContext, so Mono leaves its
    /// bindings unchecked; then they are checked.
    /// </summary>
    internal sealed class XFBindingDefer
    {
        private bool _Deferred = true;
        private Control _Control;
        private Action _Recheck;

        internal bool Deferred
        {
            get { return _Deferred && !_Control.IsHandleCreated && !ListSourceReady(); }
        }

        /// <summary>
        /// 列表控件自己的 DataSource 已可用(不在 BeginInit/EndInit 之间)时不等待: 它要 BindingContext 才有项,
        /// 否则 Init 里设了 DataSource 紧接着 SelectedIndex = 0 就抛出(句柄建立前)。
        /// </summary>
        private bool ListSourceReady()
        {
            ListControl list = _Control as ListControl;
            if (list == null || list.DataSource == null) return false;
            System.ComponentModel.ISupportInitializeNotification source = list.DataSource as System.ComponentModel.ISupportInitializeNotification;
            return source == null || source.IsInitialized;
        }

        internal static XFBindingDefer Attach(Control control, Action recheck)
        {
            XFBindingDefer defer = new XFBindingDefer();
            defer._Control = control;
            defer._Recheck = recheck;
            Application.Idle += defer.Release;
            control.HandleCreated += defer.Release;
            control.Disposed += delegate { Application.Idle -= defer.Release; };
            return defer;
        }

        private void Release(object sender, EventArgs e)
        {
            Application.Idle -= Release;
            _Control.HandleCreated -= Release;
            if (!_Deferred) return;
            _Deferred = false;
            // a control of a form that never got built (its constructor failed) is left alone
            if (_Control.DataBindings.Count > 0 && !_Control.IsDisposed && _Control.TopLevelControl is Form) _Recheck();
        }
    }
}
