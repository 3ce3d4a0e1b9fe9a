using Win32Types;


namespace FileDialogExtenders
{
    /// <summary>
    /// Position of AddonWindow in dialog.
    /// </summary>
    public enum AddonWindowLocation
    {
        /// <summary>Place AddonWindow at bottom right corner of the dialog.</summary>
        BottomRight,
        /// <summary>Place AddonWindow at right side of the dialog.</summary>
        Right,
        /// <summary>Place AddonWindow at bottom of the dialog.</summary>
        Bottom
    }

    /// <summary>
    /// ButtonOk and ButtonCancel use the standard dialog ids 1 and 2. The other numbers address
    /// child controls of the common file dialog and must not be renumbered.
    /// </summary>
    internal enum ControlsId
    {
        CheckBoxReadOnly = 1040,
        ButtonOk = 1,
        ButtonCancel = 2,
        ButtonHelp = 1038,
        GroupFolder = 1088,
        LabelFileType = 1089,
        LabelFileName = 1090,
        LabelLookIn = 1091,
        ComboFileName = 1148,
        ComboFileType = 1136,
        ComboFolder = 1137,
        LeftToolBar = 1184,
        DefaultView = 1121
    }
}
