/*
 * Declares callback signatures for finishing code activation, cancellation and bar-data file
 * selection, the last receiving a file path.
 */
#region Using NameSpace
using System;
#endregion


namespace MELVIMEX.AntiCounterfeit.View.View
{
    public delegate void ActiveCodeCompleteDelegate();
    public delegate void CancelCodeCompleteDelegate();
    public delegate void SelectBarDataFileFileCompleteDelegate(String filePath);
}
