/*
 * Stand-in for Windows' user32.dll (the window manager is a host that does not run here).
 * Built with gcc into libuser32.so beside VPtools.exe, where Mono's [DllImport("user32.dll")] finds it.
 * Only the functions the program calls: the hotkeys are accepted (no global hotkey service exists
 * here, so nothing posts WM_HOTKEY), and the foreground window is reported as the calling process's.
 */
#include <unistd.h>

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk)
{
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 1;
}

/* There is no window manager to ask: a non-zero handle that stands for this process's window. */
void *GetForegroundWindow(void)
{
    return (void *)1;
}

int GetWindowThreadProcessId(void *hWnd, int *processId)
{
    if (processId)
        *processId = (int)getpid();
    return (int)getpid();
}
