/*
 * Internal delegate taking one string, usable only inside this assembly.
 */
using System;

namespace CustomControls.Control.Forms
{
    internal delegate void HandleSerial(String text);
}
