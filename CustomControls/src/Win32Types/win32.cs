/*
 * Win32 constants kept as internal enums: bit flags for child-window hit tests, and the button
 * style values.
 */
using System;

namespace Win32Types
{
    /// <summary>
    /// Flags marks the values as bits that combine, e.g. CWP_SKIPINVISIBLE | CWP_SKIPDISABLED is
    /// 0x0003, with None as 0.
    /// </summary>
    [Flags]
    internal enum ChildFromPointFlags
    {
        None = 0x000,
        CWP_SKIPDISABLED = 0x0002,
        CWP_SKIPINVISIBLE = 0x0001,
        CWP_SKIPTRANSPARENT = 0x0004,
    }

 

    // Button styles
    internal enum ButtonStyle : uint
    {
        /// <summary>
        /// BS_TYPEMASK covers the low four bits, which hold one button type from 0x0 to 0xB; higher
        /// values are bits that combine, and BS_CENTER is BS_LEFT | BS_RIGHT, or 0x300.
        /// </summary>
        BS_PUSHBUTTON = 0x00000000,
        BS_DEFPUSHBUTTON = 0x00000001,
        BS_CHECKBOX = 0x00000002,
        BS_AUTOCHECKBOX = 0x00000003,
        BS_RADIOBUTTON = 0x00000004,
        BS_3STATE = 0x00000005,
        BS_AUTO3STATE = 0x00000006,
        BS_GROUPBOX = 0x00000007,
        BS_USERBUTTON = 0x00000008,
        BS_AUTORADIOBUTTON = 0x00000009,
        BS_PUSHBOX = 0x0000000A,
        BS_OWNERDRAW = 0x0000000B,
        BS_LEFTTEXT = 0x00000020,
        BS_TEXT = 0x00000000,
        BS_ICON = 0x00000040,
        BS_BITMAP = 0x00000080,
        BS_LEFT = 0x00000100,
        BS_RIGHT = 0x00000200,
        BS_CENTER = 0x00000300,
        BS_TOP = 0x00000400,
        BS_BOTTOM = 0x00000800,
        BS_VCENTER = 0x00000C00,
        BS_PUSHLIKE = 0x00001000,
        BS_MULTILINE = 0x00002000,
        BS_NOTIFY = 0x00004000,
        BS_FLAT = 0x00008000,
        BS_RIGHTBUTTON = BS_LEFTTEXT,
        BS_TYPEMASK = 0x0000000F

    }
}
