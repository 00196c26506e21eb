/*
 * Stand-in for the Windows user32.dll and gdi32.dll functions that EMSApplication calls (User32.cs, GDI32.cs):
 * GetDesktopWindow, GetWindowDC and GetDeviceCaps, which DrawPanel uses for the screen's size in pixels,
 * and FindWindow, with which EvdaTix Common looks for a running viewer before it starts one.
 * Windows' libraries cannot be had under Mono; this one, built as libUser32.so and mapped for
 * EMSApplication.exe by its .exe.config (EvdaTix.dll finds it by Mono's library name probing),
 * answers from the X display the program runs on.
 */
#include <stddef.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

#define HORZRES 8
#define VERTRES 10

typedef struct _XDisplay Display;
extern Display *XOpenDisplay(const char *name);
extern int XDefaultScreen(Display *display);
extern int XDisplayWidth(Display *display, int screen);
extern int XDisplayHeight(Display *display, int screen);
extern int XCloseDisplay(Display *display);
typedef unsigned long Window;
typedef struct { char *res_name; char *res_class; } XClassHint;
extern Window XDefaultRootWindow(Display *display);
extern int XQueryTree(Display *display, Window w, Window *root, Window *parent, Window **children, unsigned int *count);
extern int XGetClassHint(Display *display, Window w, XClassHint *hint);
extern int XFetchName(Display *display, Window w, char **name);
extern int XFree(void *data);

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

/* Whether window w has the class (WM_CLASS) and the title (WM_NAME) asked for; NULL matches any. */
static int matches(Display *display, Window w, const char *className, const char *windowName)
{
    XClassHint hint = { NULL, NULL };
    char *name = NULL;
    int ok = 1;

    if (className != NULL)
    {
        ok = XGetClassHint(display, w, &hint) && hint.res_class != NULL && strcmp(hint.res_class, className) == 0;
        if (hint.res_name != NULL)
            XFree(hint.res_name);
        if (hint.res_class != NULL)
            XFree(hint.res_class);
    }
    if (ok && windowName != NULL)
    {
        ok = XFetchName(display, w, &name) && name != NULL && strcmp(name, windowName) == 0;
        if (name != NULL)
            XFree(name);
    }
    return ok;
}

/* FindWindow: the first top-level window of the X display with that class and title, 0 when there is none. */
EXPORT int FindWindow(const char *className, const char *windowName)
{
    Display *display;
    Window root, parent, *children = NULL, found = 0;
    unsigned int count = 0, i;

    if (className == NULL && windowName == NULL)
        return 0;
    display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    if (XQueryTree(display, XDefaultRootWindow(display), &root, &parent, &children, &count))
    {
        for (i = 0; i < count && found == 0; i++)
        {
            if (matches(display, children[i], className, windowName))
                found = children[i];
        }
        if (children != NULL)
            XFree(children);
    }
    XCloseDisplay(display);
    return (int)found;
}
