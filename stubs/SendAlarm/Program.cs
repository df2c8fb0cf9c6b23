// Stand-in for the video client, which starts VideoAlarm and sends it WM_COPYDATA commands and
// can't be had here. It starts VideoAlarm's own entry point in this process and hands each line
// of standard input, "N" or "N,text", to the alarm window's procedure as WM_COPYDATA with
// dwData N and lpData text: 0 shows, 1 hides, 2 ends, 3 carries an alarm.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VideoAlarm;

namespace SendAlarm
{
    public static class Program
    {
        private const int WM_COPYDATA = 74;

        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        static void Main()
        {
            Thread windowThread = new Thread(() => typeof(FrmAlarm).Assembly.EntryPoint.Invoke(null, null));
            windowThread.SetApartmentState(ApartmentState.STA);
            windowThread.Start();
            // Waits for the window's start, which shows it and then hides it, to be done.
            FrmAlarm window;
            while ((window = Application.OpenForms.OfType<FrmAlarm>().FirstOrDefault()) == null || window.Visible)
                Thread.Sleep(50);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] fields = line.Split(new char[] { ',' }, 2);
                Send(window, int.Parse(fields[0]), fields.Length > 1 ? fields[1] : null);
            }
            windowThread.Join();
        }

        /// <summary>
        /// Hands WM_COPYDATA with dwData command and lpData text to the window's procedure, on
        /// the window's thread.
        /// </summary>
        public static void Send(Control window, int command, string text)
        {
            COPYDATASTRUCT data = new COPYDATASTRUCT();
            data.dwData = new IntPtr(command);
            data.lpData = text;
            data.cbData = text == null ? 0 : Encoding.Default.GetByteCount(text) + 1;
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(COPYDATASTRUCT)));
            Marshal.StructureToPtr(data, lParam, false);
            try
            {
                window.Invoke(new MethodInvoker(delegate
                {
                    object[] message = { Message.Create(window.Handle, WM_COPYDATA, IntPtr.Zero, lParam) };
                    WndProc.Invoke(window, message);
                }));
            }
            finally
            {
                Marshal.DestroyStructure(lParam, typeof(COPYDATASTRUCT));
                Marshal.FreeHGlobal(lParam);
            }
        }
    }
}
