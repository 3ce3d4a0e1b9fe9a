/*
 * Edit form for one kind of inbound bill, built on the simple in-bill view: it sets the bill type
 * id to 55 and disables the New button after initialization.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_AssemblyInBillView : CK_InBillSimpleView
    {
        private static BaseForm _BaseForm;

        public CK_AssemblyInBillView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                // Builds a new form only when none exists or the last one was disposed; otherwise
                // the same form is reused.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_AssemblyInBillView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            this.InBillTypeID = 55;
        }

        public override void EndInit()
        {
            base.EndInit();
            // This runs after base.EndInit, so the disabled state is the last one applied.
            tsBtn_New.Enabled = false;
        }
    }
}
