/*
 * Toolbox tool for the designer that adds a new PDF417 barcode where the mouse is pressed. It
 * keeps the cross cursor while the mouse moves.
 */
using System.Windows.Forms;
using CustomControls.BarCode;

namespace CustomControls.ToolBox
{
	[Tool("PDF417条码", "Resources.pdf417.png", Order = 10)]
	public class ToolPDF417 : ToolBase
	{
        public ToolPDF417()
        {
            this.ToolCursor = Cursors.Cross;
        }
		public override void OnMouseDown(Designer designer, MouseEventArgs e)
		{
            AddNewObject(designer, new PDF417(e.X, e.Y));
		}

		public override void OnMouseUp(Designer designer, MouseEventArgs e)
		{
		}
		public override void OnMouseMove(Designer designer, MouseEventArgs e)
		{
			designer.Cursor = this.ToolCursor;
			// Repaints only while the left button is held, during a drag.
			if (e.Button == MouseButtons.Left)
			{
				designer.Refresh();
			}
		}
	}
}
