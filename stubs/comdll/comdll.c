/* Stand-in for the TP1100NA data collector's comdll.dll (the vendor's serial-port library, which
 * can't be had here): the same three calls, and no collector is ever found on the port, so each
 * call answers with an error code (-1) and moves no file. Built by 033's project as libcomdll.so. */

int GetHcFile(int nPort, int nBaudrate, const char *lpszHcFileName, const char *lpszSaveAs, int fPrompt)
{
    return -1;
}

int SendFileToHc(int nPort, int nBaudrate, const char *lpszHcFileName, const char *lpszOpenFileName, int nAttrib, int fPrompt)
{
    return -1;
}

int DelHcFile(int nPort, int nBaudrate, const char *lpszHcFileName, int fPrompt)
{
    return -1;
}
