using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TraceBackRecall
{
    /// <summary>
    /// INI file writer (frmSet keeps the network dongle's client port in CliCfg.ini).
    /// </summary>
    public static class IniFile
    {
        /// <summary>
        /// Sets key=value in [section], adding the section or the key when missing; the file is
        /// created when it does not exist.
        /// </summary>
        public static void WriterIni(string section, string key, string value, string path)
        {
            List<string> lines = new List<string>();
            if (File.Exists(path)) lines.AddRange(File.ReadAllLines(path, Encoding.Default));
            int start = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", System.StringComparison.OrdinalIgnoreCase));
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int i = start + 1;
                for (; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
                {
                    string[] pair = lines[i].Split(new char[] { '=' }, 2);
                    if (pair.Length == 2 && pair[0].Trim().Equals(key, System.StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        break;
                    }
                }
                if (i >= lines.Count || lines[i].Trim().StartsWith("[")) lines.Insert(i, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }
    }
}
