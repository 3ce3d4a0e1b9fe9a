/* Stand-in for the network licence dongle's client library Dongle_d.dll (the vendor's, which can't
 * be had here), called by 044 NetDongle: the same calls, and no dongle is found on the server, so
 * Dongle_Enum counts none, Dongle_Open fails and every call on a handle answers "invalid handle".
 * Built by 044's project as libDongle_d.so. */

#define DONGLE_NOT_FOUND 0xF0000001u
#define DONGLE_INVALID_HANDLE 0xF0000002u

unsigned int Dongle_Enum(unsigned char *pDongleInfo, int *pCount) { *pCount = 0; return DONGLE_NOT_FOUND; }
unsigned int Dongle_Open(void **phDongle, int nIndex) { *phDongle = 0; return DONGLE_NOT_FOUND; }
unsigned int Dongle_Close(void *hDongle) { return DONGLE_INVALID_HANDLE; }
unsigned int Dongle_VerifyPIN(void *hDongle, int nFlags, const char *pPIN, int *pRemainCount) { return DONGLE_INVALID_HANDLE; }
unsigned int Dongle_ReadData(void *hDongle, int nOffset, unsigned char *pData, int nDataLen) { return DONGLE_INVALID_HANDLE; }
unsigned int Dongle_WriteData(void *hDongle, int nOffset, unsigned char *pData, int nDataLen) { return DONGLE_INVALID_HANDLE; }
