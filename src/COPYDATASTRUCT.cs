using System;
using System.Runtime.InteropServices;
//--------------------------------------------------------------------------------------------
namespace VideoAlarm
{
    //WM_COPYDATA 消息的数据结构，与 Windows 的 COPYDATASTRUCT 布局相同
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;   //命令
        public int cbData;      //数据长度
        /// <summary>
        /// Marshalled as a null-terminated ANSI string, so cbData counts bytes, not characters.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;   //告警数据
    }
}
