using System.Drawing;
using System.IO;

namespace TraceBackRecall
{
    /// <summary>
    /// Reads a picture file through the managed file API. The code joins paths with '\'; Mono maps
    /// those (MONO_IOMAP) for managed file access only, while Image.FromFile hands the path to the
    /// native GDI+ as it is.
    /// </summary>
    internal static class PicFile
    {
        public static Image Load(string path)
        {
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }
    }
}
