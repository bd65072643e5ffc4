// Stand-in for MetroFramework's native helpers: just what Native/Taskbar.cs calls.
namespace MetroFramework.Native
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The taskbar's edge; the values are the uEdge numbers of APPBARDATA.
    /// </summary>
    internal enum TaskbarPosition
    {
        Unknown = -1,
        Left = 0,
        Top = 1,
        Right = 2,
        Bottom = 3,
    }

    internal static class WinApi
    {
        /// <summary>
        /// Only the two messages in use are defined here; Windows defines further ABM messages, and
        /// these two keep their Windows numbers.
        /// </summary>
        public enum ABM : uint
        {
            GetState = 4,
            GetTaskbarPos = 5,
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct APPBARDATA
        {
            public uint cbSize;
            public IntPtr hWnd;
            public uint uCallbackMessage;
            public uint uEdge;
            public RECT rc;
            public int lParam;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("shell32.dll", SetLastError = true)]
        public static extern IntPtr SHAppBarMessage(ABM dwMessage, [In] ref APPBARDATA pData);
    }
}
