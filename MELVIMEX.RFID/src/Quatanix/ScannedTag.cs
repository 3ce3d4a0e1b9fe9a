/*
 * Plain mutable record of one scanned tag, all fields starting at zero or empty strings.
 */
using System;

namespace MELVIMEX.RFID.Quatanix
{
     internal class ScannedTag
     {
         public byte ant_id = 0;
         public UInt16 pc = 0;
         public int count = 0;
         public double rssi = 0d;
         public string epc = "", tid = "", latest_time = "";
     }
}
