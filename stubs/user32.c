/* Stand-in for Windows' user32.dll: sends nothing, prints each message it is asked to send. */
#include <stdint.h>
#include <stdio.h>

intptr_t SendMessageTimeout(intptr_t hWnd, unsigned msg, intptr_t wParam, const char *lParam,
                            unsigned flags, unsigned timeout, intptr_t *result)
{
    printf("SendMessageTimeout hWnd=0x%lx msg=0x%x wParam=%ld lParam=%s flags=%u timeout=%u\n",
           (long)hWnd, msg, (long)wParam, lParam, flags, timeout);
    fflush(stdout);
    *result = 0;
    return 1;
}
