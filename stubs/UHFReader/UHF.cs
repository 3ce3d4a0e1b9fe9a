// Stand-in for the handheld's UHF RFID reader library (UHF and its TagRead record): this machine
// has no reader, so Connection() fails, as the library does on a device without the module, and
// the screen shows its own "启动失败". Nothing is ever read.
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
        private static bool connected;

        /// <summary>
        /// Opens the reader module. There is none here: false.
        /// </summary>
        public static bool Connection()
        {
            connected = false;
            return connected;
        }

        /// <summary>
        /// Starts an inventory round (anti-collision on or off, initial Q); only on an open reader.
        /// </summary>
        public static bool UHFInventory(byte flagAnti, byte initQ)
        {
            return connected;
        }

        /// <summary>
        /// Copies the next UII read into buf and its length into len[0]; false when nothing came.
        /// </summary>
        public static bool UHFGetReceived(int[] len, byte[] buf)
        {
            len[0] = 0;
            return false;
        }

        public static void CloseRFID()
        {
            connected = false;
        }
    }
}
