/* Stand-in for user32.dll SendMessage, as Canvases/CanvasBase.cs and Extensions/ControlExtention.cs
 * declare it: they send only WM_SETREDRAW (0x0B) to switch repainting off and on. Mono's Windows
 * Forms has no Win32 window behind the handle to take the message, so there is nothing to do:
 * the result is 0, as Windows returns for WM_SETREDRAW. */
#include <stdint.h>

intptr_t SendMessage(void *hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
    return 0;
}
