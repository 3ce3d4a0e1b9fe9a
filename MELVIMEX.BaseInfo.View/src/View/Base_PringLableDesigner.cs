/*
 * Hosts a label designer control that either opens an existing label file or starts a new blank
 * label, with the control's own menu hidden in both cases. When the form closes, it passes the
 * control's current open file name to subscribers of BasePringLableDesigner. Set filename before
 * calling ShowModify.
 */
using System.Windows.Forms;
using CustomControls.Control;


namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_PringLableDesigner : Form
    {
        DocumentSpace1 documentSpace1;
        public Base_PringLableDesigner()
        {
            InitializeComponent();
        }

        string _filename;
        public string filename
        {
            set { _filename = value; }
            get { return _filename; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void ShowModify()
        {
            documentSpace1.mainMenu.Visible = false;
            // Setting OpenFileName lets the closing handler report this same path back.
            documentSpace1.OpenFileName = filename;
            documentSpace1.OpenFile(filename);
            this.Show();
        }

        Base_PringLableDesignerEventHandle r;
        public event Base_PringLableDesignerEventHandle BasePringLableDesigner
        {
            add
            {
                r += value;
            }
            remove
            {
                r -= value;
            }
        }

        public void ShowNew()
        {
            // Only the new-label path enables maximizing, since the form starts with MaximizeBox
            // false.
            this.MaximizeBox = true;
            documentSpace1.mainMenu.Visible = false;
            documentSpace1.NewLabel();
            this.Show();
        }

        private void Code_PringLableDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close. For a new label, it reports whatever file name the control
            // holds at that point.
            if (r != null)
                r(documentSpace1.OpenFileName);
        } 
    }
}
