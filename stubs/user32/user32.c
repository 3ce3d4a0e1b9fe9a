/* Stand-in for the two calls of Windows' user32.dll that the client makes (041 WinShowAPI.AnimateWindow
 * on the login form, 044 frmMessage.ShowWindow for the reminder pop-up). Off Windows the windows are
 * Mono's own (System.Windows.Forms over X11), which native code can't drive: neither call can do its
 * work, so both answer FALSE (failed), as user32 does for a window it can't act on; the forms show and
 * close themselves as before. Mono would otherwise map user32.dll to a library that lacks these entry
 * points and throw. Built by 044's project as libuser32.so beside the programs. */

int AnimateWindow(void *hwnd, int dwTime, int dwFlags) { return 0; }
int ShowWindow(void *hWnd, int nCmdShow) { return 0; }
