/*
 * Reads the taskbar's screen rectangle and edge through the shell's ABM_GETTASKBARPOS appbar
 * message. Each public method sends a fresh query, so two calls can see different states if the
 * taskbar moves between them.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace RCT2
{
    public class PositionHelper
    {
        private enum ABMsg : int
        {
            ABM_GETTASKBARPOS = 0x00000005
        }

        private enum ABEdge : int
        {
            Left = 0,
            Top = 1,
            Right = 2,
            Bottom = 3
        }

        /// <summary>
        /// Sequential layout and field order must match the native structure, because it is passed
        /// by reference to shell32.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct APPBARDATA
        {
            public int cbSize;
            public IntPtr hWnd;
            public int uCallbackMessage;
            public ABEdge uEdge;
            public RECT rc;
            public IntPtr lParam;
        }

        private struct RECT
        {
            public int left, top, right, bottom;
        }

        [DllImport("shell32.dll")]
        private static extern IntPtr SHAppBarMessage(ABMsg dwMessage, [In, Out] ref APPBARDATA pData);
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(
            string lpClassName, // class name
            string lpWindowName  // window name
        );

        public PositionHelper()
        {
            
        }

        /// <summary>
        /// Screen coordinates of the taskbar's top-left corner, used directly as the form's
        /// location.
        /// </summary>
        public Point TaskbarPosition()
        {
            APPBARDATA abd = GetTaskBarData();
            return new Point((int)abd.rc.left, (int)abd.rc.top);
        }

        /// <summary>
        /// Width and height come from subtracting the rectangle's edges.
        /// </summary>
        public Size TaskbarSize()
        {
            APPBARDATA abd = GetTaskBarData();
            return new Size((int)(abd.rc.right - abd.rc.left), (int)(abd.rc.bottom - abd.rc.top));
        }

        private APPBARDATA GetTaskBarData()
        {
            APPBARDATA abd = CreateAppBarData();
            SHAppBarMessage(ABMsg.ABM_GETTASKBARPOS, ref abd);
            return abd;
        }

        /// <summary>
        /// Maps the reported edge to the form's side codes: left 1, top 2, right 3, and bottom or
        /// any other value 0. This makes bottom and top the even, horizontal cases.
        /// </summary>
        public int TaskbarSide()
        {
            APPBARDATA wmpTruc = GetTaskBarData();

            if (wmpTruc.uEdge == 0)
            {
                return 1; //Left
            }
            if (wmpTruc.uEdge == ABEdge.Top)
            {
                return 2; //Top
            }
            if (wmpTruc.uEdge == ABEdge.Right)
            {
                return 3; //Right
            }
            return 0; //Bottom
        }

        private static APPBARDATA CreateAppBarData()
        {
            APPBARDATA abd = new APPBARDATA();
            abd.hWnd = FindWindow("Shell_TrayWnd", "");
            // Sets cbSize to the marshalled size of the structure, as the appbar message requires.
            abd.cbSize = System.Runtime.InteropServices.Marshal.SizeOf(abd);
            return abd;
        }
    }
}
