/* Stand-in for the network licence dongle's FDNET.dll (the vendor's client library, which can't be
 * had here), called by 041 FDNETDog: the same calls, and no dongle server answers on the network,
 * so connecting fails with -1 ("send failed") and every other call with -7 ("device not opened").
 * Built by 044's project as libFDNET.so. */

#define SEND_FAILED (-1)
#define NOT_OPENED (-7)

short FDNETChkOnLine(void) { return SEND_FAILED; }
short FDNETConnectToServer(const char *SvrAddr, int SvrPort, const char *PidData) { return SEND_FAILED; }
short FDNETDisconnect(void) { return NOT_OPENED; }
short FDNETGetDID(unsigned char *DidData) { return NOT_OPENED; }
short FDNETLedClose(void) { return NOT_OPENED; }
short FDNETLedOpen(void) { return NOT_OPENED; }
short FDNETRead(short StartAdd, char *Buff, short BuffLen) { return NOT_OPENED; }
short FDNETVerifyUserPassword(const char *UserPassword, short Len) { return NOT_OPENED; }
short FDNETWrite(short StartAdd, const char *Buff, short BuffLen) { return NOT_OPENED; }
short FDNETRunCalc(int ucModuleNo, unsigned char *pucInParaBuf8, unsigned char *pucOutParaBuf8) { return NOT_OPENED; }
