/* Stand-in for the user32.dll entries the borderless windows call to be dragged
 * (ReleaseCapture, then SendMessage with WM_NCLBUTTONDOWN). There is no Windows window manager
 * here: both calls return without moving the window. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, long wparam, long lparam) { return 0; }
