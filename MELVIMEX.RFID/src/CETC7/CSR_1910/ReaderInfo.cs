/*
 * Holds the connection settings for one reader as plain get/set properties with no validation:
 * serial port number, TCP port, network address, display name, interface type and reader address.
 */
namespace MELVIMEX.RFID.CETC7.CSR_1910
{
    //
    // Main reader information structure
    //
    public class ReaderInfo
    {
        /// <summary>
        /// Starts on the TCP interface with port 4001, COM port 1 and reader address 1, so a new
        /// instance is usable before any setter is called.
        /// </summary>
        public ReaderInfo()  // Constructor
        {
            // Set defaults for read information
            port = 4001;            // default port number
            comPort = 1;            // default COM Port
            ipAddress = "192.168.0.178";
            name = "CSR1900";
            interfaceType = "TCP";
            readerAddress = 1;      // Default is Reader Address #1

        }

        /// <summary>
        /// Copies all six settings from r through its properties, and passing null throws on the
        /// first read. Every field is an int or an immutable string, so a later change to one
        /// instance never shows in the other.
        /// </summary>
        public ReaderInfo(ReaderInfo r)  // Constructor
        {
            comPort = r.ComPort;
            port = r.Port;
            name = r.Name;
            ipAddress = r.IPAddress;
            readerAddress = r.ReaderAddress;
            interfaceType = r.InterfaceType;
        }

        //
        //  Private (internal) Variables
        //
        private int comPort;
        private int readerAddress;
        private string ipAddress;
        private int port;
        private string name;
        internal string interfaceType;

        //
        //  Public Properties for this structure
        //

        public int ComPort
        {
            get { return comPort; }
            set { comPort = value; }
        }

        public string InterfaceType
        {
            get { return interfaceType; }
            set { interfaceType = value; }
        }

        public string IPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        public int ReaderAddress
        {
            get { return readerAddress; }
            set { readerAddress = value; }
        }
    }
}
