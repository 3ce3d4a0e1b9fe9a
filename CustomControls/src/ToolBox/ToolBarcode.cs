/*
 * Places a new 1D barcode object where the designer is clicked, numbers it from LabelConfig's
 * sequence counters, and repaints while the left button is dragged.
 */
using System.Windows.Forms;
using CustomControls.BarCode;

namespace CustomControls.ToolBox
{    
    [Tool("1D条码", "Resources.barcodeNew.png", Order = 7)]
    public class ToolBarcode : ToolBase
    {        
       
        public ToolBarcode()
        {
            ToolCursor = Cursors.Cross;
        }

        #region ToolBase Members

        public override void OnMouseDown(Designer designer, MouseEventArgs e)
        {            
            DrawBarcodes db = new DrawBarcodes(e.X, e.Y);
            // With BarcodeSeq 3 and TextSeq 2, the object is "B3" with ShowIndex 5. The counter is
            // then incremented, so the next barcode gets "B4".
            db.ObjectId = "B" + LabelConfig.BarcodeSeq;
            db.IsUserInput = false;

            db.ShowIndex = LabelConfig.TextSeq + LabelConfig.BarcodeSeq;
            db.Key = System.Guid.NewGuid().ToString();
            LabelConfig.BarcodeSeq++;
            AddNewObject(designer, db);
        }

        public override void OnMouseMove(Designer designer, MouseEventArgs e)
        {
            designer.Cursor = ToolCursor;
            // The designer is repainted only while the left button is held down during the move.
            if (e.Button == MouseButtons.Left)
            {
                designer.Refresh();
            }
        }        
        #endregion
    }
}
