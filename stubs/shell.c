/* Stand-in for the parts of user32.dll, shell32.dll and dwmapi.dll that RCT2 calls,
   built as libuser32.so, libshell32.so and libdwmapi.so for Mono off Windows.
   The taskbar lies along one edge of the X screen, 40 pixels thick; the edge comes from
   TASKBAR_EDGE (bottom, top, left or right; bottom when unset), read at every call. */
#include <stdlib.h>
#include <string.h>
#include <X11/Xlib.h>

#define TASKBAR_THICKNESS 40
#define MAX_WINDOWS 64

typedef struct { int left, top, right, bottom; } RECT;

typedef struct {
    int cbSize;
    void *hWnd;
    unsigned int uCallbackMessage;
    unsigned int uEdge;
    RECT rc;
    long lParam;
} APPBARDATA;

enum { ABE_LEFT, ABE_TOP, ABE_RIGHT, ABE_BOTTOM };

static struct { void *window; int index; int value; } styles[MAX_WINDOWS];
static int styleCount;

static int *style(void *window, int index)
{
    int i;
    for (i = 0; i < styleCount; i++)
        if (styles[i].window == window && styles[i].index == index)
            return &styles[i].value;
    if (styleCount == MAX_WINDOWS)
        styleCount = 0;
    styles[styleCount].window = window;
    styles[styleCount].index = index;
    styles[styleCount].value = 0;
    return &styles[styleCount++].value;
}

int GetWindowLong(void *window, int index)
{
    return *style(window, index);
}

int SetWindowLong(void *window, int index, int value)
{
    int *kept = style(window, index);
    int old = *kept;
    *kept = value;
    return old;
}

int SetLayeredWindowAttributes(void *hwnd, unsigned int crKey, unsigned char bAlpha, unsigned int dwFlags)
{
    return 1;
}

void *SetParent(void *hWndChild, void *hWndNewParent)
{
    return 0;
}

void *FindWindowA(const char *className, const char *windowName)
{
    return 0;
}

void *FindWindow(const char *className, const char *windowName)
{
    return 0;
}

int DwmSetWindowAttribute(void *hwnd, int attr, int *attrValue, int attrSize)
{
    return 0;
}

void *SHAppBarMessage(int dwMessage, APPBARDATA *pData)
{
    static Display *display;
    const char *edge = getenv("TASKBAR_EDGE");
    int width, height;

    if (!display && !(display = XOpenDisplay(NULL)))
        return 0;
    width = DisplayWidth(display, DefaultScreen(display));
    height = DisplayHeight(display, DefaultScreen(display));

    pData->rc.left = 0;
    pData->rc.top = 0;
    pData->rc.right = width;
    pData->rc.bottom = height;
    if (edge && strcmp(edge, "top") == 0) {
        pData->uEdge = ABE_TOP;
        pData->rc.bottom = TASKBAR_THICKNESS;
    } else if (edge && strcmp(edge, "left") == 0) {
        pData->uEdge = ABE_LEFT;
        pData->rc.right = TASKBAR_THICKNESS;
    } else if (edge && strcmp(edge, "right") == 0) {
        pData->uEdge = ABE_RIGHT;
        pData->rc.left = width - TASKBAR_THICKNESS;
    } else {
        pData->uEdge = ABE_BOTTOM;
        pData->rc.top = height - TASKBAR_THICKNESS;
    }
    return (void *)1;
}
