/*
 * Delegate for label designer callbacks that receive one path string.
 */
namespace MELVIMEX.BarCodeManager.View.View
{
    public delegate void Code_PringLableDesignerEventHandle(string xbPath);
}
