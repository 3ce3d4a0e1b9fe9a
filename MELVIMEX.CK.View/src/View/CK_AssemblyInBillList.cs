/*
 * List form for assembly inbound bills built on the simple inbound bill list. It sets its bill
 * type and function ID during initialization. New and Open first point MainEdit at the shared
 * assembly bill edit view, then hand over to the base.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    ///  组装入库单
    /// </summary>
    public partial class CK_AssemblyInBillList : CK_InBillSimpleList
    {
        public CK_AssemblyInBillList()
            : base()
        {
            InitializeComponent();
        }

        public override void BeforeInit()
        {
            base.BeforeInit();

            // These are set after base.BeforeInit, so they replace any values the base assigns
            // there.
            this.InBillTypeID = 55;
            this.FunctionID = "CK_AssemblyInBillList";
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call, so the base works with this view. The "as"
            // cast gives null if Instance is not an IViewEdit.
            this.MainEdit = CK_AssemblyInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CK_AssemblyInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void EndInit()
        {
            base.EndInit();
            // This runs after base.EndInit, so the base setup cannot turn the button back on.
            this.tsBtn_New.Enabled = false;
        }
    }
}
