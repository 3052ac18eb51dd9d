/*
 * Sends WM_SETREDRAW (11) to a window through user32 SendMessage to stop or resume its painting;
 * pair DisableRedraw with EnableRedraw on the same handle.
 */
namespace Interop
{
    internal class NativeMethods2
    {
        #region Redraw
        const int WM_SETREDRAW = 11;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int wMsg, bool wParam, int lParam);

        public static void EnableRedraw(System.IntPtr hWnd) {
            // Resuming does not repaint by itself; the window must be invalidated to show changes
            // made while painting was off.
            NativeMethods2.SendMessage(hWnd, WM_SETREDRAW, true, 0);
        }
        public static void DisableRedraw(System.IntPtr hWnd) {
            NativeMethods2.SendMessage(hWnd, WM_SETREDRAW, false, 0);
        }
        #endregion
    }
}
