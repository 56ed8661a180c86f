/* Stand-in for Windows' user32 AnimateWindow, built into libuser32.so beside the exe so that
   FrmMsg's DllImport("user32") loads under Mono. It animates nothing and returns success. */
int AnimateWindow(void *hwnd, int dwTime, int dwFlags)
{
    return 1;
}
