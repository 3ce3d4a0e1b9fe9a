/*
 * Lists disassembly out-bills on top of the shared simple out-bill list, supplying only its bill
 * type, function ID and the edit form that New and Open hand off to.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_DisAssemblyOutBillList : CK_OutBillSimpleList
    {
        public CK_DisAssemblyOutBillList()
        {
            InitializeComponent();
        }


        public override void BeforeInit()
        {
            base.BeforeInit();

            // Assigned after base.BeforeInit so this value replaces any set by the base.
            this.InBillTypeID = 58;

            this.FunctionID = "CK_DisAssemblyOutBillList";
        
        }

        public override void New(int inObjectIDValue)
        {
            // Set before the base call so it is in place when base.New runs; the as-cast yields
            // null if the form is not an IViewEdit.
            this.MainEdit = CK_DisAssemblyOutBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CK_DisAssemblyOutBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

   
    }
}
