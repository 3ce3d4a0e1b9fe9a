/*
 * A designer toolbox tool that drops a new QRCode object at the point where the mouse is pressed
 * and shows a cross cursor while moving. While the left button is held during a move, it repaints
 * the designer.
 */
using System.Windows.Forms;
using System.ComponentModel;
using CustomControls.BarCode;

namespace CustomControls.ToolBox
{
	[Tool("QR code条码","Resources.qrocde.png",Order=8)]
	public class ToolQrCode:ToolBase {

		public ToolQrCode() {
			ToolCursor=Cursors.Cross;
		}
		
		public override void OnMouseDown(Designer designer,System.Windows.Forms.MouseEventArgs e) {
			// Any button press adds an object, because e.Button is not checked here.
			AddNewObject(designer,new QRCode(e.X,e.Y));
		}
		
		public override void OnMouseMove(Designer designer,System.Windows.Forms.MouseEventArgs e) {
			designer.Cursor = ToolCursor;
			if (e.Button==MouseButtons.Left) {
				designer.Refresh();
			}
		}
	}
	}
