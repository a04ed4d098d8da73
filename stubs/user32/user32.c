/* Stand-in for Windows' user32.dll under Mono: the build compiles it to libuser32.so beside the
   program. It exports only the functions the program calls; each does nothing and reports success. */
int LockWindowUpdate(void *hWnd) { return 1; }
long SendMessage(void *hWnd, unsigned int msg, long wParam, void *lParam) { return 0; }
