/*
 * Stand-in for the Windows user32.dll and gdi32.dll functions that 006 calls (User32.cs, GDI32.cs):
 * GetDesktopWindow, GetWindowDC and GetDeviceCaps, which DrawPanel uses for the screen's size in pixels.
 * Windows' libraries cannot be had under Mono; this one, built as libUser32.so and mapped for
 * EMSApplication.exe by its .exe.config, answers from the X display the program runs on.
 */
#include <stddef.h>

#define EXPORT __attribute__((visibility("default")))

#define HORZRES 8
#define VERTRES 10

typedef struct _XDisplay Display;
extern Display *XOpenDisplay(const char *name);
extern int XDefaultScreen(Display *display);
extern int XDisplayWidth(Display *display, int screen);
extern int XDisplayHeight(Display *display, int screen);
extern int XCloseDisplay(Display *display);

/* The desktop is the only window this stand-in knows: its handle is 1, and so is its device context. */
EXPORT void *GetDesktopWindow(void)
{
    return (void *)1;
}

EXPORT void *GetWindowDC(void *hwnd)
{
    return hwnd;
}

EXPORT int GetDeviceCaps(void *hdc, int index)
{
    Display *display;
    int screen, value = 0;

    if (hdc == NULL || (index != HORZRES && index != VERTRES))
        return 0;
    display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    screen = XDefaultScreen(display);
    value = index == HORZRES ? XDisplayWidth(display, screen) : XDisplayHeight(display, screen);
    XCloseDisplay(display);
    return value;
}
