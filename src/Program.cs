/*
 * Runs the Windows Forms message loop on a single-threaded apartment with a new FrmAlarm as main
 * form, returning when that form closes.
 */
using System;
using System.Windows.Forms;
//--------------------------------------------------------------------------------------------
namespace VideoAlarm
{
    static class Program
    {
        //--------------------------------------------------------------------------------------------
        //程序入口，窗口显示后隐藏，等待视频客户端的命令
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmAlarm());
        }
    }
}
