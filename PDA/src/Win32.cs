using System.IO;

namespace PDA
{
    /// <summary>
    /// 设备声音: the scan beep is the sound file named in the settings (SoundPath); without one, or
    /// when the file is missing, it stays silent.
    /// </summary>
    public static class Win32
    {
        public static void PlayScanSound()
        {
            string fileName = QConvert.ToString(SysParameter.SoundPath);
            if (fileName.Length > 0 && File.Exists(fileName))
                new Sound(fileName).Play();
        }
    }
}
