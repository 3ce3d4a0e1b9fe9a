/*
 * Wraps functions of the native slma.dll USB library as static methods and sets up the attached
 * devices. LoadDataWeiMa calls SetUsbDevice, takes its return value as the device count, and
 * addresses the devices by 1-based index up to that count. It initializes each device's I/O and
 * then clears the Status array.
 */
namespace CustomControls.Common
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class Firmware
    {
        /// <summary>
        /// Five entries, all reset to 0 by LoadDataWeiMa, but only when at least one device is
        /// found.
        /// </summary>
        public int[] Status = new int[5];

        [DllImport("slma.dll")]
        private static extern int UsbSendData(int DevIdx, string SendData, int DataLen, int Retry);
        [DllImport("slma.dll")]
        private static extern int SetUsbDevice();
        [DllImport("slma.dll")]
        private static extern int InitIOStatus(int DevIdx, int Pos1, int Pos2, int Pos3, int Pos4, int Pos5);
        [DllImport("slma.dll")]
        private static extern int SetIOStatus(int DevIdx, int IOMask);
        [DllImport("slma.dll")]
        private static extern int SetSingleIO(int DevIdx, int IOIdx, int Status);
        [DllImport("slma.dll")]
        private static extern int ActiveExternalSiren(int DevIdx, int Mode);
        [DllImport("slma.dll")]
        private static extern int ActiveFreqBuzzer(int DevIdx, int Frequency, int Duration);
        [DllImport("slma.dll")]
        private static extern unsafe int GetDeviceSerial(int DevIdx, int* TypeCode, int* BatchCode, int* SerialCode);
        [DllImport("slma.dll")]
        private static extern unsafe int GetFirmwareVersion(int DevIdx, int* Major, int* Minor, int* Bulid);
        [DllImport("slma.dll")]
        private static extern unsafe int GetIOStatus(int DevIdx, byte* IOMask);
        [DllImport("slma.dll")]
        private static extern unsafe int GetLibVersion(int* Major, int* Minor);
        [DllImport("slma.dll")]
        private static extern unsafe int GetSingleIO(int DevIdx, int IOIdx, int* RetStatus);

        public static int CSSetUsbDevice()
        {
            return SetUsbDevice();
        }

        public static int CSInitIOStatus(int DevIdx, int Pos1, int Pos2, int Pos3, int Pos4, int Pos5)
        {
            return InitIOStatus(DevIdx, Pos1, Pos2, Pos3, Pos4, Pos5);
        }

        public static unsafe int CSGetDeviceSerial(int DevIdx, out int Major, out int Minor, out int Bulid)
        {
            int typeCode;
            int batchCode;
            int serialCode;
            // The locals are copied to the out parameters whatever result is, so their values are
            // meaningful only when the call succeeds.
            int result = GetDeviceSerial(DevIdx, &typeCode, &batchCode, &serialCode);
            // Major receives the type code, Minor the batch code and Bulid the serial code.
            Major = typeCode;
            Minor = batchCode;
            Bulid = serialCode;
            return result;
        }

        public static unsafe int CSGetFirmwareVersion(int DevIdx, out int TypeCode, out int BatchCode, out int SerialCode)
        {
            int major;
            int minor;
            int build;
            int result = GetFirmwareVersion(DevIdx, &major, &minor, &build);
            // TypeCode receives the major version, BatchCode the minor and SerialCode the build.
            TypeCode = major;
            BatchCode = minor;
            SerialCode = build;
            return result;
        }

        public static int CSSetSingleIO(int DevIdx, int IOIdx, int Status)
        {
            return SetSingleIO(DevIdx, IOIdx, Status);
        }

        public void LoadDataWeiMa()
        {
            this.g_DevCount = CSSetUsbDevice();
            // A count of zero or less shows a message and leaves Status and the devices untouched.
            if (this.g_DevCount < 1)
            {
                MessageBox.Show("No Device Found Werma - Error Found");
            }
            else
            {
                // Device indices run from 1, so a count of 2 calls InitIOStatus for device 1 and
                // then device 2.
                for (int i = 1; i <= this.g_DevCount; i++)
                {
                    int error = CSInitIOStatus(i, 1, 1, 1, 1, 1);
                    // Only a positive return is reported; the loop still goes on to the next
                    // device.
                    if (error > 0)
                    {
                        MessageBox.Show("Error with device no " + i.ToString() + ". Err #" + error.ToString() + " found.");
                    }
                }
                // This runs after every device has been tried, even if some reported errors.
                for (int j = 0; j < 5; j++)
                {
                    this.Status[j] = 0;
                }
            }
        }

        /// <summary>
        /// Holds the last return value of SetUsbDevice and is set only by LoadDataWeiMa.
        /// </summary>
        public int g_DevCount;
    }
}
