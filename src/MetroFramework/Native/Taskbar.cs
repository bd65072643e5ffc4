/*
 * Reads the Windows taskbar's docked edge, screen bounds and always-on-top and auto-hide flags
 * once, through the shell app-bar API. The constructor finds the taskbar window and sends two
 * app-bar messages through one shared APPBARDATA value. It stores the answers in properties with
 * private setters, so they never change after construction.
 */
namespace MetroFramework.Native
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Security;

    internal class Taskbar
    {
        #region Private Fields

        private const string ClassName = "Shell_TrayWnd";
        #endregion // Private Fields

        #region Properties

        // window bounds
        public Rectangle Bounds
        {
            get { return bounds; }
            private set { bounds = value; }
        }
        private Rectangle bounds = Rectangle.Empty;
        
        // taskbar position
        public TaskbarPosition Position
        {
            get { return position; }
            private set { position = value; }
        }
        private TaskbarPosition position = TaskbarPosition.Unknown;

        // window location
        public Point Location
        {
            get { return Bounds.Location; }
        }

        // window size
        public Size Size
        {
            get { return Bounds.Size; }
        }

        // always on top?
        public bool AlwaysOnTop
        {
            get { return alwaysOnTop; }
            private set { alwaysOnTop = value; }
        }
        private bool alwaysOnTop = false;

        // automatically hide?
        public bool AutoHide
        {
            get { return autoHide; }
            private set { autoHide = value; }
        }
        private bool autoHide = false;

        #endregion // Properties
        #region Constructors

        [SecuritySafeCritical]
        public Taskbar()
        {
            IntPtr taskbarHandle = WinApi.FindWindow(ClassName, null);
            WinApi.APPBARDATA data = new WinApi.APPBARDATA();
            // The shell reads cbSize to know the struct layout, so it must be set before each
            // SHAppBarMessage call.
            data.cbSize = (uint)Marshal.SizeOf(typeof(WinApi.APPBARDATA));
            data.hWnd = taskbarHandle;

            IntPtr result = WinApi.SHAppBarMessage(WinApi.ABM.GetTaskbarPos, ref data);

            // A zero result means the position query failed, so construction throws instead of
            // leaving Unknown and an empty rectangle.
            if (result == IntPtr.Zero)
            {
                throw new InvalidOperationException();
            }

            // The value is cast directly, so the TaskbarPosition values must match the shell's
            // edge numbers.
            Position = (TaskbarPosition)data.uEdge;
            // For example, rc 0,1040,1920,1080 becomes a 1920 by 40 rectangle at (0,1040).
            Bounds = Rectangle.FromLTRB(data.rc.Left, data.rc.Top, data.rc.Right, data.rc.Bottom);

            //
            // checks always on top & auto-hide
            //
            
            data.cbSize = (uint)Marshal.SizeOf(typeof(WinApi.APPBARDATA));
            
            result = WinApi.SHAppBarMessage(WinApi.ABM.GetState, ref data);

            // GetState returns bit flags in the return value itself, not in data; for example, 3
            // sets both AlwaysOnTop and AutoHide.
            int state = result.ToInt32();
            AlwaysOnTop = (state & 0x2) == 0x2;
            AutoHide = (state & 0x1) == 0x1;
        }

        #endregion
    }
}
