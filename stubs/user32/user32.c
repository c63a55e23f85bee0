/*
 * Stand-in for the Windows library user32.dll, for the calls that the project's code imports
 * (002_BriveLin: SetProcessDPIAware, ShowWindow, SetForegroundWindow, SwitchToThisWindow;
 * 006_ElriVo: ReleaseCapture, SendMessage, GetWindowDC, ReleaseDC).
 * Under Mono on Linux a window handle is an X11 window: the window calls raise and focus its
 * top-level window through libX11 (loaded at run time, so no X11 headers are needed to build);
 * the calls that have no X11 counterpart answer as Windows does when nothing is to be done.
 * Built by stubs/user32/user32.targets with the machine's gcc; Mono finds it through a dllmap.
 */
#include <dlfcn.h>
#include <stdlib.h>

typedef unsigned long XID;
typedef int (*XErrorHandlerFn)(void *, void *);

static void *x11;
static void *display;
static void *(*pXOpenDisplay)(const char *);
static int (*pXQueryTree)(void *, XID, XID *, XID *, XID **, unsigned int *);
static int (*pXFree)(void *);
static int (*pXMapRaised)(void *, XID);
static int (*pXSetInputFocus)(void *, XID, int, unsigned long);
static int (*pXSync)(void *, int);
static XErrorHandlerFn (*pXSetErrorHandler)(XErrorHandlerFn);
static int x11_failed;

static int ignore_error(void *d, void *e) { x11_failed = 1; return 0; }

static int open_display(void) {
    if (display) return 1;
    if (!x11) x11 = dlopen("libX11.so.6", RTLD_NOW | RTLD_GLOBAL);
    if (!x11) return 0;
    pXOpenDisplay = dlsym(x11, "XOpenDisplay");
    pXQueryTree = dlsym(x11, "XQueryTree");
    pXFree = dlsym(x11, "XFree");
    pXMapRaised = dlsym(x11, "XMapRaised");
    pXSetInputFocus = dlsym(x11, "XSetInputFocus");
    pXSync = dlsym(x11, "XSync");
    pXSetErrorHandler = dlsym(x11, "XSetErrorHandler");
    if (!pXOpenDisplay || !pXQueryTree || !pXFree || !pXMapRaised || !pXSetInputFocus || !pXSync) return 0;
    display = pXOpenDisplay(NULL);
    return display != NULL;
}

/* The top-level window (a child of the root) that holds the given window; 0 when it does not exist. */
static XID top_level(XID window) {
    XID root = 0, parent = 0, *children = NULL;
    unsigned int count = 0;
    while (window) {
        x11_failed = 0;
        if (!pXQueryTree(display, window, &root, &parent, &children, &count) || x11_failed) return 0;
        if (children) pXFree(children);
        if (parent == root) return window;
        window = parent;
    }
    return 0;
}

/* Restores, raises and focuses the window's top-level window; nonzero when it exists. */
static int activate(void *hWnd, int focus) {
    XID top;
    XErrorHandlerFn old;
    if (!hWnd || !open_display()) return 0;
    old = pXSetErrorHandler(ignore_error);
    top = top_level((XID)hWnd);
    if (top) {
        pXMapRaised(display, top);
        if (focus) pXSetInputFocus(display, top, 1 /* RevertToPointerRoot */, 0 /* CurrentTime */);
        pXSync(display, 0);
    }
    pXSetErrorHandler(old);
    return top != 0 && !x11_failed;
}

int SetProcessDPIAware(void) { return 1; }

int ShowWindow(void *hWnd, int cmdShow) {
    /* SW_HIDE (0) and the minimising commands have nothing to raise. */
    if (cmdShow == 0 || cmdShow == 2 || cmdShow == 6 || cmdShow == 7 || cmdShow == 11) return hWnd != NULL;
    return activate(hWnd, 0);
}

int SetForegroundWindow(void *hWnd) { return activate(hWnd, 1); }

void SwitchToThisWindow(void *hWnd, int altTab) { activate(hWnd, 1); }

int ReleaseCapture(void) { return 1; }

long SendMessage(void *hWnd, int msg, long wParam, long lParam) { return 0; }

void *GetWindowDC(void *hWnd) { return NULL; }

int ReleaseDC(void *hWnd, void *hDC) { return 0; }
