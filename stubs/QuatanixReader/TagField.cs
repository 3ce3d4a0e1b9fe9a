// Part of the Quatanix reader stand-in (see SrApi.cs): the tags in the reader's field, kept in a text file so a test or
// a user can feed them. The file is named by the environment setting RFID_STANDIN_TAGS, else rfid-tags.txt beside
// this library (bin/). One tag per line: its EPC in hex, then optionally USER=<hex> and TID=<hex>; '#' starts a
// comment line. No file: no reader. The CSR-1910 stand-in (stubs/CSRRFIDComm) reads and writes the same file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

public static class TagField
{
    public const int EpcMax = 62, TidLength = 12, UserLength = 64;
    private static readonly object sync = new object();

    /// <summary>One tag: its EPC, TID and user memory.</summary>
    public class Tag
    {
        public byte[] Epc = new byte[0];
        public byte[] Tid = new byte[TidLength];
        public byte[] User = new byte[UserLength];

        /// <summary>A memory bank as the air interface has it: 0 reserved, 1 EPC (CRC, PC, EPC), 2 TID, 3 USER.</summary>
        public byte[] Bank(int mb)
        {
            switch (mb)
            {
                case 0: return new byte[8];
                case 1:
                    byte[] bank = new byte[4 + EpcMax];
                    int pc = (Epc.Length / 2) << 11;
                    bank[2] = (byte)(pc >> 8);
                    bank[3] = (byte)pc;
                    Array.Copy(Epc, 0, bank, 4, Epc.Length);
                    return bank;
                case 2: return (byte[])Tid.Clone();
                case 3: return (byte[])User.Clone();
            }
            return null;
        }

        /// <summary>Writes len words at word addr of bank mb; an EPC written past the PC's length lengthens it.</summary>
        public bool Write(int mb, int addr, int len, byte[] data)
        {
            byte[] bank = Bank(mb);
            if (bank == null || mb == 0 || (addr + len) * 2 > bank.Length || len * 2 > data.Length) return false;
            Array.Copy(data, 0, bank, addr * 2, len * 2);
            if (mb == 1)
            {
                int epcLength = addr <= 1 ? ((bank[2] >> 3) & 0x1F) * 2 : Math.Max(Epc.Length, (addr + len) * 2 - 4);
                Epc = new byte[epcLength];
                Array.Copy(bank, 4, Epc, 0, epcLength);
            }
            else if (mb == 2) Tid = bank;
            else User = bank;
            return true;
        }
    }

    public static string FilePath
    {
        get
        {
            string path = Environment.GetEnvironmentVariable("RFID_STANDIN_TAGS");
            if (!string.IsNullOrEmpty(path)) return path;
            return Path.Combine(Path.GetDirectoryName(typeof(TagField).Assembly.Location), "rfid-tags.txt");
        }
    }

    /// <summary>The tags now in the field; null when there is no file (no reader).</summary>
    public static List<Tag> Load()
    {
        lock (sync)
        {
            if (!File.Exists(FilePath)) return null;
            List<Tag> tags = new List<Tag>();
            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0 || parts[0].StartsWith("#")) continue;
                Tag tag = new Tag();
                tag.Epc = Hex(parts[0], EpcMax);
                for (int i = 1; i < parts.Length; i++)
                {
                    byte[] bytes = Hex(parts[i].Substring(parts[i].IndexOf('=') + 1), UserLength);
                    if (parts[i].StartsWith("USER=")) Array.Copy(bytes, tag.User, bytes.Length);
                    else if (parts[i].StartsWith("TID=")) Array.Copy(bytes, tag.Tid, Math.Min(bytes.Length, TidLength));
                }
                if (tag.Epc.Length > 0) tags.Add(tag);
            }
            return tags;
        }
    }

    public static void Save(List<Tag> tags)
    {
        lock (sync)
        {
            StringBuilder text = new StringBuilder();
            foreach (Tag tag in tags)
                text.Append(BitConverter.ToString(tag.Epc).Replace("-", "")).Append(" USER=").Append(BitConverter.ToString(tag.User).Replace("-", ""))
                    .Append(" TID=").Append(BitConverter.ToString(tag.Tid).Replace("-", "")).Append('\n');
            File.WriteAllText(FilePath, text.ToString());
        }
    }

    /// <summary>The first tag whose EPC (type 0) or TID (type 1) starts with the filter's specLen bytes; no filter: the first.</summary>
    public static Tag Find(List<Tag> tags, byte type, byte specLen, byte[] spec)
    {
        if (tags == null) return null;
        foreach (Tag tag in tags)
        {
            byte[] id = type == 1 ? tag.Tid : tag.Epc;
            bool match = specLen <= id.Length;
            for (int i = 0; match && i < specLen; i++) match = id[i] == spec[i];
            if (match) return tag;
        }
        return null;
    }

    private static byte[] Hex(string hex, int max)
    {
        List<byte> bytes = new List<byte>();
        for (int i = 0; i + 1 < hex.Length && bytes.Count < max; i += 2)
        {
            byte b;
            if (!byte.TryParse(hex.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out b)) break;
            bytes.Add(b);
        }
        return bytes.ToArray();
    }
}
