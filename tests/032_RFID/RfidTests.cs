using MELVIMEX.RFID.CETC7.CSR_1910;
using Xunit;

namespace Tests.RFID
{
    /// <summary>
    /// The CSR-1910 reader (032 CSRReader) over the vendor library's stand-in (stubs/CSRRFIDComm, libCSRRFIDComm.so):
    /// this machine has no reader, so the reader never starts.
    /// </summary>
    public class CsrReaderTests
    {
        static CSRReader NewReader()
        {
            ReaderInfo info = new ReaderInfo();
            info.Name = "RFIDReaderTest";
            info.InterfaceType = "TCP";
            info.IPAddress = "127.0.0.1";
            info.Port = 6000;
            info.ComPort = 1;
            info.ReaderAddress = 1;
            return new CSRReader(info);
        }

        [Fact]
        public void StartWithoutReaderFails()
        {
            using (CSRReader reader = NewReader())
            {
                Assert.False(reader.Start());
                Assert.NotEqual("0", reader.Open());
            }
        }
    }
}
