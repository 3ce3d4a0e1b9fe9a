/* Stand-in for the CETC7 CSR-1910 reader's vendor library CSRRFIDComm.dll (which can't be had here), called by
 * 032 MELVIMEX.RFID CSRReader: the same calls, and no reader is ever attached. ROpen finds no reader on the
 * named port or address and answers -1, so the reader screen shows its own "not connected" way; every call on
 * a reader answers -1 ("reader not opened"), RGetReaderTagData reports no tags. Built by 032's project as
 * libCSRRFIDComm.so beside the assembly, where Mono's DllImport("CSRRFIDComm.dll") finds it. */

#define NOT_OPENED (-1)

int ROpen(const char *cReaderName, const char *cIOPortType, const char *cIOProtocol, const char *cIPAddr,
          int iSocketPort, int iComNum, int iReaderAddr) { return NOT_OPENED; }
int RClose(const char *cReaderName) { return NOT_OPENED; }
int RQuery(const char *cReaderName, const char *cCommand, char *ReplyBuffer) { if (ReplyBuffer) ReplyBuffer[0] = 0; return NOT_OPENED; }
int RGetReaderTagData(const char *cReaderName, void *p) { return NOT_OPENED; }
int RClearReaderTagData(const char *cReaderName) { return NOT_OPENED; }
int RRead(const char *cReaderName, const char *cCommand, char *ReplyBuffer) { if (ReplyBuffer) ReplyBuffer[0] = 0; return NOT_OPENED; }
int RSetTagLiveTime(const char *cReaderName, int iTime) { return NOT_OPENED; }
