/* Stand-in for the user32.dll and shell32.dll entry points that the program calls. Mono has no
 * Windows libraries behind them, so App.config maps both DLL names to this library, which the
 * build compiles with gcc when not on Windows. Every call answers "nothing done". */
#include <stdint.h>

int MessageBeep(unsigned int type) { return 1; }
void *GetWindowDC(void *hwnd) { return 0; }
int ReleaseDC(void *hwnd, void *hdc) { return 0; }
int ReleaseCapture(void) { return 1; }
intptr_t SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
int GetScrollInfo(void *hwnd, int bar, void *info) { return 0; }
int GetScrollPos(void *hwnd, int bar) { return 0; }
int SetScrollPos(void *hwnd, int bar, int pos, int redraw) { return 0; }
int ShellExecuteEx(void *info) { return 0; }
