/* Stand-in for the two functions of Windows' user32.dll that the installer's MainWindow_MouseDown
   calls to hand a drag of its borderless window to the system. Mono has no user32; it loads this
   file as libuser32.so. There is no window manager to hand the drag to: SendMessage prints what it
   got and returns 0. Build: gcc -shared -fPIC -o stubs/user32/libuser32.so stubs/user32/user32.c */
#include <stdio.h>
#include <stdint.h>

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(intptr_t hWnd, int Msg, int wParam, int lParam)
{
    printf("user32 SendMessage: hWnd=0x%lx Msg=0x%x wParam=%d lParam=%d\n", (long)hWnd, Msg, wParam, lParam);
    fflush(stdout);
    return 0;
}
