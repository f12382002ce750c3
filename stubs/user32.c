/* Stand-in for the two user32 functions that TranslateForm calls (ReleaseCapture, SendMessage),
 * so that a press on the header runs under Mono on Linux. Windows' window manager is not rebuilt:
 * both do nothing. On Windows the real user32 is used. */
void ReleaseCapture(void) {}
void SendMessage(void *hWnd, int wMsg, int wParam, int lParam) {}
