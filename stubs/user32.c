/* Stand-in for the two user32.dll calls that the borderless windows make to be dragged
 * (ReleaseCapture, then SendMessage with WM_NCLBUTTONDOWN/HT_CAPTION). Mono loads it for
 * "user32.dll"; there is no Windows shell here, so it moves nothing and only says it was called. */
#include <stdio.h>

int ReleaseCapture(void)
{
    fprintf(stderr, "user32 stand-in: ReleaseCapture()\n");
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    fprintf(stderr, "user32 stand-in: SendMessage(%p, 0x%X, %d, %d)\n", hWnd, msg, wParam, lParam);
    return 0;
}
