// Stand-in for the handheld's UHF RFID reader library (UHF and its TagRead record): this machine
// has no reader module. The tags "in the field" come from a text file: the one named by the
// environment setting RFID_STANDIN_TAGS, else rfid-tags.txt beside this library (bin/) -- the same
// file and format as the desktop reader stand-ins (stubs/QuatanixReader, stubs/CSRRFIDComm): one tag
// a line, its EPC in hex first (USER=/TID= fields after it are not read here); blank lines and lines
// starting with # are skipped, an EPC that is not an even number of hex digits is no tag. With no
// file there is no reader: Connection() fails, as the library does on a device without the module,
// and the screen shows its own "启动失败". Each inventory round reads the file again and reports
// every tag once, as the module does: the UII = the PC word (EPC length in words in its top five
// bits) followed by the EPC.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PDA.RFID.销邦
{
    /// <summary>
    /// One tag read: the UII as hex, the EPC (the UII without its two-byte PC word) and how often
    /// it was seen.
    /// </summary>
    public class TagRead
    {
        public string Uii;
        public string Epc;
        public int Count;
    }

    public static class UHF
    {
        /// <summary>Environment setting naming the file of tags the stand-in reader sees (else bin/rfid-tags.txt).</summary>
        public const string TagsSetting = "RFID_STANDIN_TAGS";

        private static readonly object sync = new object();
        private static bool connected;
        private static readonly Queue<byte[]> received = new Queue<byte[]>();

        private static string TagsFile
        {
            get
            {
                string path = Environment.GetEnvironmentVariable(TagsSetting);
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Path.GetDirectoryName(typeof(UHF).Assembly.Location), "rfid-tags.txt");
                return File.Exists(path) ? path : null;
            }
        }

        /// <summary>
        /// Opens the reader module: true when the tags file is there.
        /// </summary>
        public static bool Connection()
        {
            lock (sync)
            {
                received.Clear();
                connected = TagsFile != null;
                return connected;
            }
        }

        /// <summary>
        /// Starts an inventory round (anti-collision on or off, initial Q); only on an open reader.
        /// Every tag of the file is read once in this round.
        /// </summary>
        public static bool UHFInventory(byte flagAnti, byte initQ)
        {
            lock (sync)
            {
                string file = TagsFile;
                if (!connected || file == null) return false;
                received.Clear();
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] fields = line.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    byte[] epc = fields.Length == 0 ? null : ParseHex(fields[0]);
                    if (epc == null || epc.Length == 0 || epc.Length % 2 != 0 || epc.Length > 62) continue;
                    byte[] uii = new byte[epc.Length + 2];
                    int pc = (epc.Length / 2) << 11;
                    uii[0] = (byte)(pc >> 8);
                    uii[1] = (byte)pc;
                    Array.Copy(epc, 0, uii, 2, epc.Length);
                    received.Enqueue(uii);
                }
                return true;
            }
        }

        /// <summary>
        /// Copies the next UII read into buf and its length into len[0]; false when nothing came.
        /// </summary>
        public static bool UHFGetReceived(int[] len, byte[] buf)
        {
            lock (sync)
            {
                len[0] = 0;
                if (!connected || received.Count == 0) return false;
                byte[] uii = received.Dequeue();
                int n = Math.Min(uii.Length, buf.Length);
                Array.Copy(uii, buf, n);
                len[0] = n;
                return true;
            }
        }

        public static void CloseRFID()
        {
            lock (sync)
            {
                connected = false;
                received.Clear();
            }
        }

        /// <summary>The bytes of a hex text; null for a comment, an odd length or a non-hex digit.</summary>
        private static byte[] ParseHex(string hex)
        {
            if (hex.Length == 0 || hex.StartsWith("#") || hex.Length % 2 != 0) return null;
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]))
                    return null;
            }
            return bytes;
        }
    }
}
