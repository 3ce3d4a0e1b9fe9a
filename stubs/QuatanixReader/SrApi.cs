// Stand-in for the Quatanix UHF reader's vendor library (sr_api, transfer and the records they take), which can't
// be had here; called by 032 MELVIMEX.RFID (Quatanix RFIDTagInfoReader, QuatanixRFIDTagWriteView). Same calls, with
// the reader's field fed from a text file (TagField.cs: RFID_STANDIN_TAGS, else rfid-tags.txt beside this library;
// the CSR-1910 stand-in stubs/CSRRFIDComm shares it). transfer_open finds a reader while that file exists and
// answers NO_DEVICE without it, so the screens show their own "启动失败"; every reader call without an open link
// answers NO_DEVICE. The continuous query hands over the tags in the field about every 100 ms; read_data/write_data
// read and write the banks of the first tag in the field that matches the filter, and a write is kept in the file.
using System;

/// <summary>Serial link settings: port name and baud rate.</summary>
public struct uart_open_t
{
    public string port;
    public int baud;

    public uart_open_t(string port, int baud)
    {
        this.port = port;
        this.baud = baud;
    }
}

/// <summary>Network link settings (fixed-size character fields, as the vendor's record).</summary>
public struct device_t
{
    public device_info_t device_info;
    public net_setting_t net_setting;
    public socket_setting_t socket_setting;
}

public struct device_info_t
{
    public char[] strIP;
}

public struct net_setting_t
{
    public char[] ipAddr;
}

public struct socket_setting_t
{
    public int nLocalPort;
    public int nWorkMode;
}

/// <summary>One tag's EPC as the reader sends it: PC word and the EPC bytes.</summary>
public struct epc_t
{
    public byte pc_msb;
    public byte pc_lsb;
    public char epc_len;
    public byte[] epc;
}

/// <summary>One tag of a query packet: antenna, EPC, RSSI and TID.</summary>
public struct tag_epc_t
{
    public byte ant_id;
    public epc_t epc;
    public byte rssi_msb;
    public byte rssi_lsb;
    public byte tid_len;
    public byte[] tid;
}

/// <summary>Tags of one continuous-query packet.</summary>
public struct multi_query_epc_t
{
    public int packet_num;
    public tag_epc_t[] tags_epc;
}

/// <summary>The link to the reader.</summary>
public static class transfer
{
    internal static bool opened;

    public static int transfer_open(ref uart_open_t uart)
    {
        opened = TagField.Load() != null;
        return opened ? sr_api.OK : sr_api.NO_DEVICE;
    }

    public static int transfer_open(ref device_t device)
    {
        opened = TagField.Load() != null;
        return opened ? sr_api.OK : sr_api.NO_DEVICE;
    }

    public static void transfer_recv_set()
    {
    }
}

/// <summary>Reader commands.</summary>
public static class sr_api
{
    public const int OK = 0;
    public const int NO_DEVICE = -1;

    /// <summary>Chooses the link kind (101 serial, 102 TCP); any other is refused.</summary>
    public static int basic_init(int mode)
    {
        return mode == 101 || mode == 102 ? OK : NO_DEVICE;
    }

    public static int net_trans_close()
    {
        transfer.opened = false;
        return OK;
    }

    public static int Multi_Query_Tags_Epc(byte mode)
    {
        return transfer.opened ? OK : NO_DEVICE;
    }

    public static int Get_Multi_Query_Tags_Epc_Data(ref multi_query_epc_t tags)
    {
        tags.packet_num = 0;
        tags.tags_epc = new tag_epc_t[0];
        if (!transfer.opened) return NO_DEVICE;
        System.Threading.Thread.Sleep(100); // one inventory round
        System.Collections.Generic.List<TagField.Tag> field = TagField.Load();
        if (field == null) return NO_DEVICE;
        tags.packet_num = field.Count;
        tags.tags_epc = new tag_epc_t[field.Count];
        for (int i = 0; i < field.Count; i++)
        {
            ushort pc = (ushort)((field[i].Epc.Length / 2) << 11);
            tags.tags_epc[i].ant_id = 1;
            tags.tags_epc[i].epc.pc_msb = (byte)(pc >> 8);
            tags.tags_epc[i].epc.pc_lsb = (byte)pc;
            tags.tags_epc[i].epc.epc_len = (char)field[i].Epc.Length;
            tags.tags_epc[i].epc.epc = field[i].Epc;
            tags.tags_epc[i].rssi_msb = 0xFF;
            tags.tags_epc[i].rssi_lsb = 0x9C;
            tags.tags_epc[i].tid_len = (byte)field[i].Tid.Length;
            tags.tags_epc[i].tid = field[i].Tid;
        }
        return OK;
    }

    public static int Stop_Multi_Query_Tags_Epc()
    {
        return transfer.opened ? OK : NO_DEVICE;
    }

    public static int read_data(uint accessPassword, byte type, byte specLen, byte[] specEpc, byte mb, ushort addr, ushort len,
        byte[] data, ref byte dataLen)
    {
        dataLen = 0;
        if (!transfer.opened) return NO_DEVICE;
        System.Collections.Generic.List<TagField.Tag> field = TagField.Load();
        TagField.Tag tag = TagField.Find(field, type, specLen, specEpc);
        if (tag == null) return NO_DEVICE;
        byte[] bank = tag.Bank(mb);
        if (bank == null || (addr + len) * 2 > bank.Length || len * 2 > data.Length) return NO_DEVICE;
        Array.Copy(bank, addr * 2, data, 0, len * 2);
        dataLen = (byte)(len * 2);
        return OK;
    }

    public static int write_data(uint accessPassword, byte type, byte specLen, byte[] specEpc, byte mb, ushort addr, ushort len,
        byte[] data, ref byte wordCount)
    {
        wordCount = 0;
        if (!transfer.opened) return NO_DEVICE;
        System.Collections.Generic.List<TagField.Tag> field = TagField.Load();
        TagField.Tag tag = TagField.Find(field, type, specLen, specEpc);
        if (tag == null || len == 0 || !tag.Write(mb, addr, len, data)) return NO_DEVICE;
        TagField.Save(field);
        wordCount = (byte)len;
        return OK;
    }
}
