/* Stand-in for Windows' User32.dll, which Mono doesn't have: only the vertical scroll position that
   HtmlBookReader's MainForm sets with SendMessage(WM_VSCROLL, SB_THUMBPOSITION) and reads back with
   GetScrollPos(SB_VERT), recorded per window handle. The build compiles it into libUser32.so next to
   HtmlBookReader.exe, where Mono finds DllImport("User32.dll"). */
#include <stdint.h>

#define WM_VSCROLL 0x0115
#define SB_VERT 1
#define SB_THUMBPOSITION 4
#define MAX_WINDOWS 64

static struct { void *hwnd; int pos; } windows[MAX_WINDOWS];
static int count;

/* Index of the window's record, -1 when it has none */
static int find(void *hwnd)
{
    for (int i = 0; i < count; i++)
        if (windows[i].hwnd == hwnd)
            return i;
    return -1;
}

int SendMessage(void *hWnd, unsigned int Msg, intptr_t wParam, intptr_t lParam)
{
    if (Msg != WM_VSCROLL || (wParam & 0xFFFF) != SB_THUMBPOSITION)
        return 0;
    int i = find(hWnd);
    if (i < 0) {
        if (count == MAX_WINDOWS)
            return 0;
        i = count++;
        windows[i].hwnd = hWnd;
    }
    windows[i].pos = (wParam >> 16) & 0xFFFF;
    return 1;
}

int GetScrollPos(void *hWnd, int nBar)
{
    int i = find(hWnd);
    return nBar == SB_VERT && i >= 0 ? windows[i].pos : 0;
}
