/*
 * Starts the Windows Forms application by turning on visual styles and setting the text rendering
 * default. It then runs frmServer as the main window on this STA thread until that window closes.
 */
using System;
using System.Windows.Forms;

namespace EvriLia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmServer());
        }
    }
}
