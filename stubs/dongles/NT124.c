/* Stand-in for the USB licence dongle's NT124.dll (the vendor's library, which can't be had here),
 * called by 041 SecretDog: the same calls, and no dongle is ever plugged in. FindDev finds none,
 * OpenDev gives no handle, and every call on a device answers -7 ("device not opened"), so the
 * client takes its own unregistered (trial) way. Built by 044's project as libNT124.so. */

#define NOT_OPENED (-7)

short NT124FindDev(unsigned char *pPidData) { return 0; }
void *NT124OpenDev(unsigned char *pPidData, short Index) { return 0; }
short NT124DevWrite(void *handle, short StartAdd, unsigned char *pWriteBuff, short nBuffLen) { return NOT_OPENED; }
short NT124DevRead(void *handle, short StartAdd, unsigned char *pReadBuff, short nBuffLen) { return NOT_OPENED; }
short NT124LedOpen(void *handle) { return NOT_OPENED; }
short NT124LedClose(void *handle) { return NOT_OPENED; }
short NT124GetDID(void *handle, unsigned char *pDidData) { return NOT_OPENED; }
short NT124VerifySuperPassword(void *handle, unsigned char *pSuperPassword, short nLen) { return 0; }
short NT124VerifyUserPassword(void *handle, unsigned char *pUserPassword, short nLen) { return 0; }
short NT124SetSuperPassword(void *handle, unsigned char *pSuperPassword, short nLen) { return NOT_OPENED; }
short NT124SetUserPassword(void *handle, unsigned char *pUserPassword, short nLen) { return NOT_OPENED; }
short NT124SetAuthorityData(void *handle, short SuperNum, short UserNum, unsigned char *pRWSwitch) { return NOT_OPENED; }
short NT124GetAuthorityData(void *handle, unsigned char *pRWSwitch) { return NOT_OPENED; }
short NT124SetDispInfo(void *handle, unsigned char *pDispData, short nLen) { return NOT_OPENED; }
short NT124GetPID(void *handle, unsigned char *pPidData) { return NOT_OPENED; }
short NT124SetPID(void *handle, unsigned char *pProductPassword, short nBuffLen, unsigned char *pPidData) { return NOT_OPENED; }
short NT124CloseDev(void *handle) { return NOT_OPENED; }
