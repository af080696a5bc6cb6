/*
 * Popup subclass that, on opening, uses Win32 SetWindowPos on the popup's own window handle to
 * change only its z-order.
 */
using System;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;

namespace LeftNavigationPane.MyApplications.View
{
    public class PopupEx : Popup
    {
        public const int SWP_NOSIZE = 0x1;
        public const int SWP_NOMOVE = 0x2;
        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern int SetWindowPos(IntPtr hwnd, int hwndInsertAfter, int x, int y, int cx, int cy, int wFlags);

        protected override void OnOpened(EventArgs e)
        {//Places the popup above all non-topmost windows.
            IntPtr hwnd = ((HwndSource)PresentationSource.FromVisual(this.Child)).Handle;
            // Flags combine to 0x3, so the zero position and size arguments are ignored; -2 is
            // HWND_NOTOPMOST.
            SetWindowPos(hwnd, -2, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE);
        }
    }
}
