/*
 * Sets a form's icon and title bar text from the product code in SysParameter.SID, testing it
 * against a fixed list of five codes in an if/else chain. A code outside the list leaves the
 * form's icon or text as it was. The two title methods give the same titles except for a trial
 * suffix, and for 3000J both insert SysParameter.UseType when it is not empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MELVIMEX.SolveZa
{
    public class CommonFormSet
    {
        /// <summary>
        /// 设置窗体的图标
        /// </summary>
        /// <param name="form"></param>
        public static void SetFormIco(Form form)
        {
            if (SysParameter.SID == "3000Z")
            {
                // A new Icon is loaded from the Pic folder under the program's start folder on
                // every call; SID 3000G, for example, reads StartupPath + \Pic\3000G.ico, so that
                // file must be present.
                form.Icon = new Icon(Application.StartupPath + "\\Pic\\3000Z.ico");
            }
            else if (SysParameter.SID == "3000J")
            {
                form.Icon = new Icon(Application.StartupPath + "\\Pic\\3000J.ico");
            }
            else if (SysParameter.SID == "3000F")
            {
                form.Icon = new Icon(Application.StartupPath + "\\Pic\\3000F.ico");
            }
            else if (SysParameter.SID == "3000C")
            {
                form.Icon = new Icon(Application.StartupPath + "\\Pic\\3000C.ico");
            }
            else if (SysParameter.SID == "3000G")
            {
                form.Icon = new Icon(Application.StartupPath + "\\Pic\\3000G.ico");
            }
        }
        /// <summary>
        /// 设置窗体的标题
        /// </summary>
        /// <param name="form"></param>
        public static void RegisterSoft(Form form)
        {
            if (SysParameter.SID == "3000Z")
                form.Text = SysParameter.SID + " 产品质量追溯与召回软件"; 
            else if (SysParameter.SID == "3000J")
            {
                // UseType must not be null for 3000J, because Equals is called on it; a value such
                // as X gives the title 3000J X条码进销存软件.
                if (!SysParameter.UseType.Equals(""))
                    form.Text = SysParameter.SID + " " + SysParameter.UseType + "条码进销存软件";
                else
                    form.Text = SysParameter.SID + " 条码进销存软件";
            }
            else if (SysParameter.SID == "3000F")                
                form.Text = SysParameter.SID + " 防伪防窜货软件";
            else if (SysParameter.SID == "3000C")
                form.Text = SysParameter.SID + " 条码仓库软件";
            else if (SysParameter.SID == "3000G")
                form.Text = SysParameter.SID + " 固定资产管理软件";
        }

        /// <summary>
        /// Mirrors RegisterSoft with (试用版) appended; in the 3000J branch the unbraced inner if/else
        /// is a complete statement, so the next else if still binds to the outer SID test.
        /// </summary>
        public static void NoRegisterSoft(Form form)
        {
            if (SysParameter.SID == "3000Z")
                form.Text = SysParameter.SID + " 产品质量追溯与召回软件(试用版)";
            else if (SysParameter.SID == "3000J")
                if (!SysParameter.UseType.Equals(""))
                    form.Text = SysParameter.SID + " " + SysParameter.UseType + "条码进销存软件(试用版)";
                else
                    form.Text = SysParameter.SID + " 条码进销存软件(试用版)";
            else if (SysParameter.SID == "3000F")
                form.Text = SysParameter.SID + " 防伪防窜货软件(试用版)";
            else if (SysParameter.SID == "3000C")
                form.Text = SysParameter.SID + " 条码仓库软件(试用版)";
            else if (SysParameter.SID == "3000G")
                form.Text = SysParameter.SID + " 固定资产管理软件(试用版)";
        }
    }
}
