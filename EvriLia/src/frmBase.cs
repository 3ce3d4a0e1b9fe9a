using System.Windows.Forms;

namespace EvriLia
{
    /// <summary>
    /// 窗体基类: the common base of the tool's windows (frmServer and its account dialogs). The
    /// derived forms set everything they show in their own designers.
    /// </summary>
    public class frmBase : Form
    {
    }
}
