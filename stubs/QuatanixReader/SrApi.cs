// Stand-in for the Quatanix UHF reader's vendor library (sr_api, transfer and the records they take), which can't
// be had here; called by 032 MELVIMEX.RFID (Quatanix RFIDTagInfoReader, QuatanixRFIDTagWriteView). Same calls, and
// no reader is ever attached: transfer_open finds no reader on the serial port or address it is given and answers
// NO_DEVICE, so the screens show their own "启动失败"; every reader call without an open link answers NO_DEVICE and
// the tag query gives no tags.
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
        opened = false;
        return sr_api.NO_DEVICE;
    }

    public static int transfer_open(ref device_t device)
    {
        opened = false;
        return sr_api.NO_DEVICE;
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
        return transfer.opened ? OK : NO_DEVICE;
    }

    public static int Stop_Multi_Query_Tags_Epc()
    {
        return transfer.opened ? OK : NO_DEVICE;
    }

    public static int read_data(uint accessPassword, byte type, byte specLen, byte[] specEpc, byte mb, ushort addr, ushort len,
        byte[] data, ref byte dataLen)
    {
        dataLen = 0;
        return NO_DEVICE;
    }

    public static int write_data(uint accessPassword, byte type, byte specLen, byte[] specEpc, byte mb, ushort addr, ushort len,
        byte[] data, ref byte wordCount)
    {
        wordCount = 0;
        return NO_DEVICE;
    }
}
