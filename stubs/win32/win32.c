/*
 * Stand-in for the user32/gdi32 functions the program calls; Mono on Linux has neither.
 * Built with gcc by ControlLibrary/ControlLibrary.csproj into bin/libwin32.so and mapped
 * there by Mono dllmap files (ControlLibrary.dll.config and beside the other importing assemblies).
 * Each function does the plain thing: FindWindow finds nothing, window text and messages go
 * nowhere. The WH_MOUSE hook is kept and called with each mouse message the program's loop hands
 * to CallMouseHook (Mono reads the X events in managed code, out of this library's sight).
 * Screen metrics, the cursor, the foreground window and window capture do the real work on the
 * X server: under Mono a Control.Handle is the X11 window id, GetDC(hwnd)
 * stands for that window (0 or GetDesktopWindow for the root window), CreateCompatibleBitmap makes a
 * libgdiplus bitmap (which Image.FromHbitmap accepts) and BitBlt fills it with XGetImage.
 */
#include <stdlib.h>
#include <string.h>
#include <dlfcn.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

typedef int BOOL;

/* ---- X display, opened on first use ---- */

static Display *display;

static Display *get_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

static int x_error;

static int ignore_x_error(Display *d, XErrorEvent *e)
{
    x_error = e->error_code;
    return 0;
}

/* ---- libgdiplus, already loaded and started by System.Drawing ---- */

#define PixelFormat32bppARGB 0x0026200A

typedef int (*CreateFromScan0Fn)(int, int, int, int, unsigned char *, void **);
typedef int (*DisposeImageFn)(void *);

static void *gdiplus_symbol(const char *name)
{
    static void *lib;
    if (!lib)
        lib = dlopen("libgdiplus.so.0", RTLD_LAZY);
    return lib ? dlsym(lib, name) : NULL;
}

/* A bitmap handle is the GpBitmap itself; its pixels live in a buffer kept here. */
typedef struct Bitmap {
    void *gp;
    int width, height;
    unsigned char *bits;
    struct Bitmap *next;
} Bitmap;

static Bitmap *bitmaps;

static Bitmap *find_bitmap(void *handle)
{
    Bitmap *b;
    for (b = bitmaps; b; b = b->next)
        if (b->gp == handle)
            return b;
    return NULL;
}

/* A DC is a window (GetDC) or a memory DC holding a selected bitmap (CreateCompatibleDC). */
typedef struct DC {
    unsigned long window;
    int memory;
    void *selected;
} DC;

/* ---- user32 ---- */

void *GetDesktopWindow(void)
{
    Display *d = get_display();
    return d ? (void *)DefaultRootWindow(d) : NULL;
}

int GetSystemMetrics(int index)
{
    Display *d = get_display();
    if (!d)
        return 0;
    if (index == 0) /* SM_CXSCREEN */
        return DisplayWidth(d, DefaultScreen(d));
    if (index == 1) /* SM_CYSCREEN */
        return DisplayHeight(d, DefaultScreen(d));
    return 0;
}

void *GetDC(void *hwnd)
{
    DC *dc = calloc(1, sizeof(DC));
    dc->window = (unsigned long)hwnd;
    return dc;
}

int ReleaseDC(void *hwnd, void *hdc)
{
    free(hdc);
    return 1;
}

BOOL SetCursorPos(int x, int y)
{
    Display *d = get_display();
    if (!d)
        return 0;
    XWarpPointer(d, None, DefaultRootWindow(d), 0, 0, 0, 0, x, y);
    XFlush(d);
    return 1;
}

void *GetWindow(void *hwnd, int cmd) { return NULL; }
int GetClassName(void *hwnd, unsigned short *name, int max) { return 0; }
BOOL SetWindowText(void *hwnd, const unsigned short *text) { return 1; }
int GetWindowText(void *hwnd, char *buffer, int max) { if (max > 0) buffer[0] = 0; return 0; }
BOOL EnableWindow(void *hwnd, BOOL enable) { return 0; }
BOOL SetWindowPos(void *hwnd, void *after, int x, int y, int cx, int cy, unsigned flags) { return 1; }
void *FindWindow(const char *cls, const char *name) { return NULL; }
long SendMessage(void *hwnd, int msg, long wparam, void *lparam) { return 0; }
BOOL ShowWindowAsync(void *hwnd, int cmd) { return 1; }
BOOL SetForegroundWindow(void *hwnd) { return 1; }
int GetWindowThreadProcessId(void *hwnd, int id) { return 1; }

/* The window with the input focus, which the window manager gives to a top-level window (Mono never
 * sets it), or with focus PointerRoot (no window manager) the top-level window under the pointer.
 * A Form's Handle is the one child of that window: Mono puts its client window inside. */
void *GetForegroundWindow(void)
{
    Display *d = get_display();
    Window w = None, root, parent, *children = NULL, client = None;
    XErrorHandler old;
    unsigned n = 0;
    int revert, x, y;
    if (!d)
        return NULL;
    old = XSetErrorHandler(ignore_x_error);
    XGetInputFocus(d, &w, &revert);
    if (w == PointerRoot)
        XQueryPointer(d, DefaultRootWindow(d), &root, &w, &x, &y, &x, &y, &n);
    if (w != None && XQueryTree(d, w, &root, &parent, &children, &n) && n > 0)
        client = children[0];
    if (children)
        XFree(children);
    XSync(d, False);
    XSetErrorHandler(old);
    return (void *)client;
}

/* The one hook the program installs, WH_MOUSE, for its own thread. */
typedef int (*HookProc)(int code, void *wparam, void *lparam);
static HookProc mouse_hook;

int SetWindowsHookEx(int id, void *proc, void *module, int thread)
{
    if (id != 7) /* WH_MOUSE */
        return 0;
    mouse_hook = (HookProc)proc;
    return 1;
}

BOOL UnhookWindowsHookEx(int hook)
{
    mouse_hook = NULL;
    return 1;
}

/* No hook after it in the chain. */
int CallNextHookEx(int hook, int code, void *wparam, void *lparam) { return 0; }

/* Not user32: the program's loop hands each mouse message here (HOOK.MonoMouseMessages) and the hook
 * gets it as from Windows, HC_ACTION with the message and a MOUSEHOOKSTRUCT (screen point, window).
 * Non-zero: the hook has taken the message. */
int CallMouseHook(int msg, void *hwnd, int x, int y)
{
    struct { int x, y; void *hwnd; unsigned hit_test; unsigned long extra; } info = { x, y, hwnd, 0, 0 };
    return mouse_hook ? mouse_hook(0, (void *)(long)msg, &info) : 0;
}

/* ---- gdi32 ---- */

void *CreateCompatibleDC(void *hdc)
{
    DC *dc = calloc(1, sizeof(DC));
    dc->memory = 1;
    return dc;
}

BOOL DeleteDC(void *hdc)
{
    free(hdc);
    return 1;
}

void *CreateCompatibleBitmap(void *hdc, int width, int height)
{
    CreateFromScan0Fn create = (CreateFromScan0Fn)gdiplus_symbol("GdipCreateBitmapFromScan0");
    Bitmap *b;
    void *gp = NULL;
    unsigned char *bits;
    if (!create || width <= 0 || height <= 0)
        return NULL;
    bits = calloc((size_t)width * height, 4);
    if (!bits || create(width, height, width * 4, PixelFormat32bppARGB, bits, &gp) != 0) {
        free(bits);
        return NULL;
    }
    b = calloc(1, sizeof(Bitmap));
    b->gp = gp;
    b->width = width;
    b->height = height;
    b->bits = bits;
    b->next = bitmaps;
    bitmaps = b;
    return gp;
}

void *SelectObject(void *hdc, void *obj)
{
    DC *dc = hdc;
    void *old = dc->selected;
    dc->selected = obj;
    return old;
}

BOOL DeleteObject(void *obj)
{
    Bitmap **p;
    for (p = &bitmaps; *p; p = &(*p)->next) {
        if ((*p)->gp == obj) {
            Bitmap *b = *p;
            DisposeImageFn dispose = (DisposeImageFn)gdiplus_symbol("GdipDisposeImage");
            *p = b->next;
            if (dispose)
                dispose(b->gp);
            free(b->bits);
            free(b);
            return 1;
        }
    }
    return 0;
}

static unsigned channel(unsigned long pixel, unsigned long mask)
{
    int shift = 0;
    if (!mask)
        return 0;
    while (!(mask & 1)) {
        mask >>= 1;
        shift++;
    }
    return (unsigned)(((pixel >> shift) & mask) * 255 / mask);
}

/* Copies the screen pixels of the source window's area into the bitmap of the destination DC. */
BOOL BitBlt(void *hdcDest, int xDest, int yDest, int width, int height,
            void *hdcSrc, int xSrc, int ySrc, int rop)
{
    DC *dest = hdcDest, *src = hdcSrc;
    Bitmap *b = dest ? find_bitmap(dest->selected) : NULL;
    Display *d = get_display();
    Window root, child, window;
    XErrorHandler old;
    XImage *image = NULL;
    int rx, ry, x0, y0, x1, y1, x, y, ok;
    if (!b || !src || !d)
        return 0;
    root = DefaultRootWindow(d);
    window = src->window ? src->window : root;

    old = XSetErrorHandler(ignore_x_error);
    x_error = 0;
    ok = XTranslateCoordinates(d, window, root, xSrc, ySrc, &rx, &ry, &child);
    XSync(d, False);
    if (ok && !x_error) {
        /* clip to the screen */
        x0 = rx < 0 ? 0 : rx;
        y0 = ry < 0 ? 0 : ry;
        x1 = rx + width;
        y1 = ry + height;
        if (x1 > DisplayWidth(d, DefaultScreen(d))) x1 = DisplayWidth(d, DefaultScreen(d));
        if (y1 > DisplayHeight(d, DefaultScreen(d))) y1 = DisplayHeight(d, DefaultScreen(d));
        if (x1 > x0 && y1 > y0)
            image = XGetImage(d, root, x0, y0, x1 - x0, y1 - y0, AllPlanes, ZPixmap);
        XSync(d, False);
    }
    XSetErrorHandler(old);
    if (!image)
        return 0;

    for (y = y0; y < y1; y++) {
        int by = yDest + y - ry;
        if (by < 0 || by >= b->height)
            continue;
        for (x = x0; x < x1; x++) {
            int bx = xDest + x - rx;
            unsigned long pixel;
            unsigned char *p;
            if (bx < 0 || bx >= b->width)
                continue;
            pixel = XGetPixel(image, x - x0, y - y0);
            p = b->bits + ((size_t)by * b->width + bx) * 4;
            p[0] = channel(pixel, image->blue_mask);
            p[1] = channel(pixel, image->green_mask);
            p[2] = channel(pixel, image->red_mask);
            p[3] = 255;
        }
    }
    XDestroyImage(image);
    return 1;
}
