/*
 * Declares a delegate type for handlers that receive one path string and return nothing.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.View
{
    public delegate void Base_PringLableDesignerEventHandle(string xbPath);
}
