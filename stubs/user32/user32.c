/*
 * Stand-in for Windows' user32.dll, built as libuser32.so, which Mono loads for
 * [DllImport("user32.dll")]. It is not user32: it does the work of the entry points
 * that MouseBot's WinApi class declares against the X display ($DISPLAY).
 */
#include <X11/Xlib.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define WH_MOUSE_LL 14
#define WM_MOUSEMOVE 0x0200
#define WM_LBUTTONDOWN 0x0201
#define WM_LBUTTONUP 0x0202
#define WM_RBUTTONDOWN 0x0204
#define WM_RBUTTONUP 0x0205

typedef intptr_t (*HOOKPROC)(int code, uintptr_t wParam, intptr_t lParam);

typedef struct {
    int x, y;
    uint32_t mouseData, flags, time;
    uintptr_t extraInfo;
} MSLLHOOKSTRUCT;

typedef struct {
    HOOKPROC proc;
    pthread_t thread;
    volatile int stop;
} HOOK;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;

/* The shared connection for calls from the program's threads; callers hold lock. */
static Display *get_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

/* One id per name for every process of the display: 0xC000 plus the name's X atom. */
int RegisterWindowMessageW(const uint16_t *name)
{
    char text[512];
    size_t i;
    Atom atom;

    for (i = 0; name[i] && i < sizeof(text) - 1; i++)
        text[i] = name[i] < 0x80 ? (char)name[i] : '?';
    text[i] = 0;
    pthread_mutex_lock(&lock);
    atom = get_display() ? XInternAtom(display, text, False) : 0;
    pthread_mutex_unlock(&lock);
    return atom ? (int)(0xC000 + atom % 0x4000) : 0;
}

/* Watches the pointer every 10 ms and calls the hook procedure on moves and button changes. */
static void *watch_mouse(void *arg)
{
    HOOK *hook = arg;
    Display *dpy = XOpenDisplay(NULL);
    Window root, child;
    int x, y, wx, wy, last_x = -1, last_y = -1;
    unsigned int mask, last_mask = 0;
    MSLLHOOKSTRUCT data;

    if (!dpy)
        return NULL;
    XQueryPointer(dpy, DefaultRootWindow(dpy), &root, &child, &last_x, &last_y, &wx, &wy, &last_mask);
    while (!hook->stop) {
        usleep(10000);
        if (!XQueryPointer(dpy, DefaultRootWindow(dpy), &root, &child, &x, &y, &wx, &wy, &mask))
            continue;
        memset(&data, 0, sizeof(data));
        data.x = x;
        data.y = y;
        if (x != last_x || y != last_y)
            hook->proc(0, WM_MOUSEMOVE, (intptr_t)&data);
        if ((mask ^ last_mask) & Button1Mask)
            hook->proc(0, mask & Button1Mask ? WM_LBUTTONDOWN : WM_LBUTTONUP, (intptr_t)&data);
        if ((mask ^ last_mask) & Button3Mask)
            hook->proc(0, mask & Button3Mask ? WM_RBUTTONDOWN : WM_RBUTTONUP, (intptr_t)&data);
        last_x = x;
        last_y = y;
        last_mask = mask;
    }
    XCloseDisplay(dpy);
    if (hook->stop == 2)
        free(hook);
    return NULL;
}

void *SetWindowsHookEx(int type, HOOKPROC proc, void *module, uint32_t thread)
{
    HOOK *hook;

    (void)module;
    (void)thread;
    if (type != WH_MOUSE_LL || !(hook = calloc(1, sizeof(HOOK))))
        return NULL;
    hook->proc = proc;
    if (pthread_create(&hook->thread, NULL, watch_mouse, hook)) {
        free(hook);
        return NULL;
    }
    return hook;
}

int UnhookWindowsHookEx(void *handle)
{
    HOOK *hook = handle;

    if (!hook)
        return 0;
    if (pthread_equal(hook->thread, pthread_self())) {
        /* Unhooked from its own procedure: the thread frees the hook when it ends. */
        pthread_detach(hook->thread);
        hook->stop = 2;
        return 1;
    }
    hook->stop = 1;
    pthread_join(hook->thread, NULL);
    free(hook);
    return 1;
}

intptr_t CallNextHookEx(void *hook, int code, uintptr_t wParam, intptr_t lParam)
{
    (void)hook;
    (void)code;
    (void)wParam;
    (void)lParam;
    return 0;
}
