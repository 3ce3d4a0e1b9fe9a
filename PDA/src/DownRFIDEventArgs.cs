/*
 * Carries a dictionary that maps each barcode string to an integer.
 */
using System.Collections.Generic;

namespace PDA
{
    public class DownRFIDEventArgs
    {
        public Dictionary<string, int> BarCodeValueList { get; set; }
    }
}
