/*
 * Tests a TCP reader class and two tag screens against a reader library that reads its tag field
 * from the file named by RFID_STANDIN_TAGS. Each class points that variable at its own temp file
 * and clears both in Dispose; the first class also deletes the file on construction, so its tests
 * start with no tags unless they write one. Reader tests Start, read and write tag banks, poll the
 * tag list and Stop. Screen tests invoke private timer and parsing handlers by reflection and read
 * the private dt table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using MELVIMEX.RFID.CETC7.CSR_1910;
using Xunit;

namespace Tests.RFID
{
    /// <summary>
    /// The CSR-1910 reader (032 CSRReader and its reader screen) over the vendor library's stand-in
    /// (stubs/CSRRFIDComm, libCSRRFIDComm.so), whose field is the file named by RFID_STANDIN_TAGS.
    /// </summary>
    public class CsrReaderTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so the constructor and Dispose run around each
        /// test.
        /// </summary>
        readonly string field = Path.Combine(Path.GetTempPath(), "t032-rfid-tags.txt");

        public CsrReaderTests()
        {
            Environment.SetEnvironmentVariable("RFID_STANDIN_TAGS", field);
            File.Delete(field);
        }

        public void Dispose()
        {
            File.Delete(field);
            Environment.SetEnvironmentVariable("RFID_STANDIN_TAGS", null);
        }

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

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void StartWithoutReaderFails()
        {
            using (CSRReader reader = NewReader())
            {
                // No field file exists, so Start fails and Open returns a code other than "0".
                Assert.False(reader.Start());
                Assert.NotEqual("0", reader.Open());
            }
        }

        [Fact]
        public void TagInTheFieldShowsOnTheReaderScreen()
        {
            File.WriteAllText(field, "4142434431323334\n");
            CSRReader reader = NewReader();
            using (var screen = new MELVIMEX.RFID.CETC7.RFIDTagInfoReader())
            {
                Assert.True(reader.Start());
                // Gives the reader time to poll the field before the screen's timer tick asks for
                // tags.
                Thread.Sleep(600);
                screen.GetType().GetField("reader", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, reader);
                screen.GetType().GetMethod("tmGetTagList_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
                // The screen holds the reader only for the one tick.
                screen.GetType().GetField("reader", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, null);
                Assert.True(reader.Stop());

                DataTable grid = (DataTable)Field(screen, "dt");
                // One row, whose first column holds the tag text the test expects.
                Assert.Equal("ABCD1234", Assert.Single(grid.Rows.Cast<DataRow>())[0]);
            }
        }

        [Fact]
        public void TagRowsEndAboveTheButtonPanel()
        {
            using (var screen = new MELVIMEX.RFID.CETC7.RFIDTagInfoReader())
            {
                screen.Show();
                var grid = (System.Windows.Forms.Control)Field(screen, "xfDataGridView_RFID");
                var buttons = (System.Windows.Forms.Control)Field(screen, "xfPanel2");
                // Converts the grid's client area to form coordinates and compares its bottom with
                // the panel's top.
                Assert.True(screen.RectangleToClient(grid.RectangleToScreen(grid.ClientRectangle)).Bottom <= buttons.Top);
            }
        }

        [Fact]
        public void WrittenTagReadsBack()
        {
            File.WriteAllText(field, "4142434431323334\n");
            using (CSRReader reader = NewReader())
            {
                Assert.True(reader.Start());
                Assert.True(reader.Write6CTagEPC("2", "3", "584230303031"));
                // Both writes are read back below from the same tag.
                Assert.True(reader.Write6CTagData("3", "0", "2", "DEADBEEF"));

                Assert.Equal("584230303031", reader.Read6CTagData("1", "2", "3"));
                Assert.Equal("DEADBEEF", reader.Read6CTagData("3", "0", "2"));
                IList<string> tags = new List<string>();
                Assert.True(reader.GetTagList(ref tags)); // the tags polled before the write
                // After one more poll interval only the rewritten EPC is listed.
                Thread.Sleep(600);
                Assert.True(reader.GetTagList(ref tags));
                Assert.Equal("584230303031", Assert.Single(tags));
                Assert.True(reader.Stop());
            }
        }

        [Fact]
        public void ReadPastTheBankGivesNothing()
        {
            File.WriteAllText(field, "4142434431323334\n");
            using (CSRReader reader = NewReader())
            {
                Assert.True(reader.Start());
                // The out-of-range read returns an empty string, and the write in the next line
                // fails.
                Assert.Equal("", reader.Read6CTagData("2", "4", "4"));
                Assert.False(reader.Write6CTagData("0", "0", "2", "00000001"));
                Assert.True(reader.Stop());
            }
        }

        [Fact]
        public void ReaderGoneFromTheFieldIsNoLongerConnected()
        {
            File.WriteAllText(field, "4142434431323334\n");
            using (CSRReader reader = NewReader())
            {
                Assert.True(reader.Start());
                Assert.True(reader.Connected);
                // Removing the field file makes Connected turn false after the next poll.
                File.Delete(field);
                Thread.Sleep(600);
                Assert.False(reader.Connected);
                reader.Stop();
            }
        }
    }

    /// <summary>
    /// The Quatanix reader screen (032 Quatanix.RFIDTagInfoReader) over the vendor library's stand-in
    /// (stubs/QuatanixReader), fed from the same field file.
    /// </summary>
    public class QuatanixReaderTests : IDisposable
    {
        readonly string field = Path.Combine(Path.GetTempPath(), "t032-quatanix-tags.txt");

        public QuatanixReaderTests()
        {
            Environment.SetEnvironmentVariable("RFID_STANDIN_TAGS", field);
        }

        public void Dispose()
        {
            // Closes the transport opened by transfer_open in the test.
            sr_api.net_trans_close();
            File.Delete(field);
            Environment.SetEnvironmentVariable("RFID_STANDIN_TAGS", null);
        }

        [Fact]
        public void QueriedTagsShowOnTheScreenOnceEach()
        {
            File.WriteAllText(field, "4142434431323334\n3030303939 TID=E2003412\n");
            uart_open_t uart = new uart_open_t("/dev/ttyS0", 115200);
            Assert.Equal(sr_api.OK, transfer.transfer_open(ref uart));
            using (var screen = new MELVIMEX.RFID.Quatanix.RFIDTagInfoReader())
            {
                const BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
                // Two rounds feed the same tags twice, so the screen has to merge the repeats.
                for (int round = 0; round < 2; round++)
                {
                    multi_query_epc_t tags = default(multi_query_epc_t);
                    Assert.Equal(sr_api.OK, sr_api.Get_Multi_Query_Tags_Epc_Data(ref tags));
                    screen.GetType().GetMethod("multi_analyze_data", f).Invoke(screen, new object[] { tags });
                }
                // The timer tick moves the parsed tags into dt, where each is expected once, in
                // this order.
                screen.GetType().GetMethod("timer_scan_Tick", f).Invoke(screen, new object[] { null, EventArgs.Empty });

                DataTable grid = (DataTable)screen.GetType().GetField("dt", f).GetValue(screen);
                Assert.Equal(new[] { "00099", "ABCD1234" }, grid.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
            }
        }

        [Fact]
        public void TagRowsEndAboveTheButtonPanel()
        {
            const BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var screen = new MELVIMEX.RFID.Quatanix.RFIDTagInfoReader())
            {
                screen.Show();
                var grid = screen.xfDataGridView_RFID;
                var buttons = (System.Windows.Forms.Control)screen.GetType().GetField("xfPanel2", f).GetValue(screen);
                Assert.True(screen.RectangleToClient(grid.RectangleToScreen(grid.ClientRectangle)).Bottom <= buttons.Top);
            }
        }

        [Fact]
        public void HexWithAnOddDigitTurnsIntoTextOfItsWholeBytes()
        {
            using (var view = new MELVIMEX.RFID.Quatanix.QuatanixRFIDTagWriteView())
                Assert.Equal("AB", view.HexToStr("41424"));
        }
    }
}
