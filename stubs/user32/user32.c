/*
 * Stand-in for Windows' user32.dll, built as libuser32.so, which Mono loads for
 * [DllImport("user32.dll")]. It is not user32: it does the work of the entry points
 * that MouseBot's WinApi class declares against the X display ($DISPLAY): a mouse hook
 * that polls the pointer, window messages posted as Mono's ClientMessages, input through
 * XTest, and hotkeys as key grabs on the root window.
 */
#include <X11/XKBlib.h>
#include <X11/Xlib.h>
#include <X11/extensions/XTest.h>
#include <X11/keysym.h>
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
#define WM_HOTKEY 0x0312
#define HWND_BROADCAST 0xFFFF
#define INPUT_MOUSE 0
#define INPUT_KEYBOARD 1
#define MOUSEEVENTF_MOVE 0x0001
#define MOUSEEVENTF_LEFTDOWN 0x0002
#define MOUSEEVENTF_LEFTUP 0x0004
#define MOUSEEVENTF_RIGHTDOWN 0x0008
#define MOUSEEVENTF_RIGHTUP 0x0010
#define MOUSEEVENTF_MIDDLEDOWN 0x0020
#define MOUSEEVENTF_MIDDLEUP 0x0040
#define MOUSEEVENTF_ABSOLUTE 0x8000
#define KEYEVENTF_KEYUP 0x0002
#define KEYEVENTF_UNICODE 0x0004
#define MOD_ALT 1
#define MOD_CONTROL 2
#define MOD_SHIFT 4
#define MOD_WIN 8
#define MAX_HOTKEYS 64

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

typedef struct {
    int32_t dx, dy;
    uint32_t mouseData, dwFlags, time;
    uintptr_t extraInfo;
} MOUSEINPUT;

typedef struct {
    uint16_t wVk, wScan;
    uint32_t dwFlags, time;
    uintptr_t extraInfo;
} KEYBDINPUT;

typedef struct {
    uint32_t type;
    union {
        MOUSEINPUT mi;
        KEYBDINPUT ki;
    } u;
} INPUT;

typedef struct {
    Window hwnd;
    int id;
    unsigned int modifiers, vk, mask;
    KeyCode keycode;
} HOTKEY;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_mutex_t hotkey_lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display, *hotkey_display;
static XErrorHandler previous_handler;
static HOTKEY hotkeys[MAX_HOTKEYS];
static int hotkey_count;
static pthread_t hotkey_thread;

/* Errors on the stand-in's own connections (a window gone before its message) are ignored. */
static int on_error(Display *dpy, XErrorEvent *error)
{
    if (dpy == display || dpy == hotkey_display)
        return 0;
    return previous_handler ? previous_handler(dpy, error) : 0;
}

/* Puts on_error in front again where Mono has set its own handler since. */
static void set_error_handler(void)
{
    XErrorHandler handler = XSetErrorHandler(on_error);

    if (handler != on_error)
        previous_handler = handler;
}

static Display *open_display(void)
{
    Display *dpy = XOpenDisplay(NULL);

    set_error_handler();
    return dpy;
}

/* The shared connection for calls from the program's threads; callers hold lock. */
static Display *get_display(void)
{
    if (!display)
        display = open_display();
    return display;
}

/* Windows virtual-key codes to X keysyms. */
static KeySym vk_keysym(unsigned int vk)
{
    static const struct { unsigned int vk; KeySym keysym; } map[] = {
        {0x08, XK_BackSpace}, {0x09, XK_Tab}, {0x0C, XK_Clear}, {0x0D, XK_Return}, {0x10, XK_Shift_L},
        {0x11, XK_Control_L}, {0x12, XK_Alt_L}, {0x13, XK_Pause}, {0x14, XK_Caps_Lock}, {0x1B, XK_Escape},
        {0x20, XK_space}, {0x21, XK_Prior}, {0x22, XK_Next}, {0x23, XK_End}, {0x24, XK_Home},
        {0x25, XK_Left}, {0x26, XK_Up}, {0x27, XK_Right}, {0x28, XK_Down}, {0x29, XK_Select},
        {0x2A, XK_Print}, {0x2B, XK_Execute}, {0x2C, XK_Print}, {0x2D, XK_Insert}, {0x2E, XK_Delete},
        {0x2F, XK_Help}, {0x5B, XK_Super_L}, {0x5C, XK_Super_R}, {0x5D, XK_Menu}, {0x6A, XK_KP_Multiply},
        {0x6B, XK_KP_Add}, {0x6C, XK_KP_Separator}, {0x6D, XK_KP_Subtract}, {0x6E, XK_KP_Decimal},
        {0x6F, XK_KP_Divide}, {0x90, XK_Num_Lock}, {0x91, XK_Scroll_Lock}, {0xA0, XK_Shift_L},
        {0xA1, XK_Shift_R}, {0xA2, XK_Control_L}, {0xA3, XK_Control_R}, {0xA4, XK_Alt_L}, {0xA5, XK_Alt_R},
        {0xBA, XK_semicolon}, {0xBB, XK_equal}, {0xBC, XK_comma}, {0xBD, XK_minus}, {0xBE, XK_period},
        {0xBF, XK_slash}, {0xC0, XK_grave}, {0xDB, XK_bracketleft}, {0xDC, XK_backslash},
        {0xDD, XK_bracketright}, {0xDE, XK_apostrophe},
    };
    size_t i;

    if (vk >= '0' && vk <= '9')
        return XK_0 + vk - '0';
    if (vk >= 'A' && vk <= 'Z')
        return XK_a + vk - 'A';
    if (vk >= 0x60 && vk <= 0x69)
        return XK_KP_0 + vk - 0x60;
    if (vk >= 0x70 && vk <= 0x87)
        return XK_F1 + vk - 0x70;
    for (i = 0; i < sizeof(map) / sizeof(map[0]); i++)
        if (map[i].vk == vk)
            return map[i].keysym;
    return NoSymbol;
}

/* Puts a message into the queue of the Mono window hwnd (see shared/HOST.md). */
static void post_message(Display *dpy, Window hwnd, long message, long wParam, long lParam)
{
    XEvent event;

    memset(&event, 0, sizeof(event));
    event.xclient.type = ClientMessage;
    event.xclient.window = hwnd;
    event.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
    event.xclient.format = 32;
    event.xclient.data.l[0] = hwnd;
    event.xclient.data.l[1] = message;
    event.xclient.data.l[2] = wParam;
    event.xclient.data.l[3] = lParam;
    XSendEvent(dpy, hwnd, False, 0, &event);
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
    Display *dpy = open_display();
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

static void post_to_tree(Display *dpy, Window window, long message, long wParam, long lParam)
{
    Window root, parent, *children;
    unsigned int i, count;

    post_message(dpy, window, message, wParam, lParam);
    if (!XQueryTree(dpy, window, &root, &parent, &children, &count))
        return;
    for (i = 0; i < count; i++)
        post_to_tree(dpy, children[i], message, wParam, lParam);
    if (children)
        XFree(children);
}

/* Posts the message to hwnd, or with HWND_BROADCAST to every window of the display. */
int SendNotifyMessage(uintptr_t hwnd, int message, uintptr_t wParam, intptr_t lParam)
{
    Display *dpy;

    pthread_mutex_lock(&lock);
    if ((dpy = get_display())) {
        if (hwnd == HWND_BROADCAST)
            post_to_tree(dpy, DefaultRootWindow(dpy), message, (long)wParam, (long)lParam);
        else
            post_message(dpy, (Window)hwnd, message, (long)wParam, (long)lParam);
        XSync(dpy, False);
    }
    pthread_mutex_unlock(&lock);
    return dpy != NULL;
}

/* Types one Unicode character, with Shift where the keyboard has it on the second level. */
static void type_character(Display *dpy, unsigned int character, int down)
{
    KeySym keysym = (character >= 0x20 && character < 0x7F) || (character >= 0xA0 && character <= 0xFF)
        ? character : 0x01000000 | character;
    KeyCode keycode = XKeysymToKeycode(dpy, keysym);
    KeyCode shift = XKeysymToKeycode(dpy, XK_Shift_L);
    int min, max, per, k;
    KeySym *map, pair[2] = {keysym, keysym};

    if (!keycode) {
        /* Not on the keyboard: map it to the last keycode that has no symbols. */
        XDisplayKeycodes(dpy, &min, &max);
        map = XGetKeyboardMapping(dpy, min, max - min + 1, &per);
        for (k = max; k >= min && !keycode; k--)
            if (map[(k - min) * per] == NoSymbol)
                keycode = k;
        XFree(map);
        if (!keycode)
            return;
        XChangeKeyboardMapping(dpy, keycode, 2, pair, 1);
        XSync(dpy, False);
    }
    shift = XkbKeycodeToKeysym(dpy, keycode, 0, 0) != keysym ? shift : 0;
    if (down && shift)
        XTestFakeKeyEvent(dpy, shift, True, 0);
    XTestFakeKeyEvent(dpy, keycode, down, 0);
    if (!down && shift)
        XTestFakeKeyEvent(dpy, shift, False, 0);
}

/* Sends mouse and keyboard input through XTest; absolute moves map 0-65535 to the screen's pixels. */
uint32_t SendInput(uint32_t count, INPUT *inputs, int size)
{
    static const struct { uint32_t flag; unsigned int button; Bool down; } buttons[] = {
        {MOUSEEVENTF_LEFTDOWN, 1, True}, {MOUSEEVENTF_LEFTUP, 1, False},
        {MOUSEEVENTF_RIGHTDOWN, 3, True}, {MOUSEEVENTF_RIGHTUP, 3, False},
        {MOUSEEVENTF_MIDDLEDOWN, 2, True}, {MOUSEEVENTF_MIDDLEUP, 2, False},
    };
    Display *dpy;
    uint32_t i, b;

    if (size != (int)sizeof(INPUT))
        return 0;
    pthread_mutex_lock(&lock);
    if (!(dpy = get_display())) {
        pthread_mutex_unlock(&lock);
        return 0;
    }
    for (i = 0; i < count; i++) {
        MOUSEINPUT *mi = &inputs[i].u.mi;
        KEYBDINPUT *ki = &inputs[i].u.ki;

        if (inputs[i].type == INPUT_MOUSE) {
            if ((mi->dwFlags & MOUSEEVENTF_MOVE) && (mi->dwFlags & MOUSEEVENTF_ABSOLUTE))
                XTestFakeMotionEvent(dpy, DefaultScreen(dpy),
                    (int)(mi->dx * (DisplayWidth(dpy, DefaultScreen(dpy)) - 1) / 65535.0 + 0.5),
                    (int)(mi->dy * (DisplayHeight(dpy, DefaultScreen(dpy)) - 1) / 65535.0 + 0.5), 0);
            for (b = 0; b < sizeof(buttons) / sizeof(buttons[0]); b++)
                if (mi->dwFlags & buttons[b].flag)
                    XTestFakeButtonEvent(dpy, buttons[b].button, buttons[b].down, 0);
        } else if (inputs[i].type == INPUT_KEYBOARD) {
            if (ki->dwFlags & KEYEVENTF_UNICODE)
                type_character(dpy, ki->wScan, !(ki->dwFlags & KEYEVENTF_KEYUP));
            else if (vk_keysym(ki->wVk) != NoSymbol)
                XTestFakeKeyEvent(dpy, XKeysymToKeycode(dpy, vk_keysym(ki->wVk)), !(ki->dwFlags & KEYEVENTF_KEYUP), 0);
        }
        XSync(dpy, False);
    }
    pthread_mutex_unlock(&lock);
    return count;
}

static unsigned int x_modifiers(unsigned int modifiers)
{
    return (modifiers & MOD_ALT ? Mod1Mask : 0) | (modifiers & MOD_CONTROL ? ControlMask : 0)
        | (modifiers & MOD_SHIFT ? ShiftMask : 0) | (modifiers & MOD_WIN ? Mod4Mask : 0);
}

/* Grabs or ungrabs a key on the root window, also with Caps Lock and Num Lock on. */
static void grab(HOTKEY *hotkey, int on)
{
    static const unsigned int locks[] = {0, LockMask, Mod2Mask, LockMask | Mod2Mask};
    Window root = DefaultRootWindow(hotkey_display);
    int i;

    set_error_handler();
    for (i = 0; i < 4; i++) {
        if (on)
            XGrabKey(hotkey_display, hotkey->keycode, hotkey->mask | locks[i], root, False, GrabModeAsync, GrabModeAsync);
        else
            XUngrabKey(hotkey_display, hotkey->keycode, hotkey->mask | locks[i], root);
    }
    XSync(hotkey_display, False);
}

/* Waits for grabbed key presses and posts WM_HOTKEY to the window of the hotkey. */
static void *watch_hotkeys(void *arg)
{
    XEvent event;
    int i;

    (void)arg;
    for (;;) {
        pthread_mutex_lock(&hotkey_lock);
        while (XPending(hotkey_display)) {
            XNextEvent(hotkey_display, &event);
            if (event.type != KeyPress)
                continue;
            for (i = 0; i < hotkey_count; i++)
                if (hotkeys[i].keycode == event.xkey.keycode
                    && hotkeys[i].mask == (event.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask)))
                    post_message(hotkey_display, hotkeys[i].hwnd, WM_HOTKEY, hotkeys[i].id,
                        (long)(hotkeys[i].modifiers | hotkeys[i].vk << 16));
            XFlush(hotkey_display);
        }
        pthread_mutex_unlock(&hotkey_lock);
        usleep(10000);
    }
    return NULL;
}

int RegisterHotKey(uintptr_t hwnd, int id, unsigned int modifiers, unsigned int vk)
{
    HOTKEY *hotkey;
    int result = 0;

    pthread_mutex_lock(&hotkey_lock);
    if (!hotkey_display && (hotkey_display = open_display()))
        pthread_create(&hotkey_thread, NULL, watch_hotkeys, NULL);
    if (hotkey_display && hotkey_count < MAX_HOTKEYS && vk_keysym(vk) != NoSymbol) {
        hotkey = &hotkeys[hotkey_count++];
        hotkey->hwnd = (Window)hwnd;
        hotkey->id = id;
        hotkey->modifiers = modifiers;
        hotkey->vk = vk;
        hotkey->mask = x_modifiers(modifiers);
        hotkey->keycode = XKeysymToKeycode(hotkey_display, vk_keysym(vk));
        grab(hotkey, 1);
        result = 1;
    }
    pthread_mutex_unlock(&hotkey_lock);
    return result;
}

int UnregisterHotKey(uintptr_t hwnd, int id)
{
    int i, j, shared, result = 0;

    pthread_mutex_lock(&hotkey_lock);
    for (i = 0; i < hotkey_count; i++) {
        if (hotkeys[i].hwnd != (Window)hwnd || hotkeys[i].id != id)
            continue;
        for (j = 0, shared = 0; j < hotkey_count; j++)
            shared |= j != i && hotkeys[j].keycode == hotkeys[i].keycode && hotkeys[j].mask == hotkeys[i].mask;
        if (!shared)
            grab(&hotkeys[i], 0);
        hotkeys[i] = hotkeys[--hotkey_count];
        result = 1;
        break;
    }
    pthread_mutex_unlock(&hotkey_lock);
    return result;
}
