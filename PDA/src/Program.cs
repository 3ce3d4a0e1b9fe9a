/*
 * Starts the application by running frmMain2; any exception that escapes the form is shown in a
 * message box before Main ends.
 */
using System;
using System.Windows.Forms;

namespace PDA
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MTAThread]

        static void Main()
        {
            try
            {
                Application.Run(new frmMain2());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       
      
    }
}
