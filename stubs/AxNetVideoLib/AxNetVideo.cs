// Stand-in for the DVR video ActiveX control (AxInterop.NetVideoLib), which can't be had here.
// It holds no stream: OpenVideo shows the device IP, port and channel it was given, CloseVideo
// blanks them, FullScreen gives the form that holds the control the whole screen.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxNetVideoLib
{
    public class _DNetVideoEvents_OnDoubleClickEvent
    {
    }

    public delegate void _DNetVideoEvents_OnDoubleClickEventHandler(object sender, _DNetVideoEvents_OnDoubleClickEvent e);

    public class AxNetVideo : Control, ISupportInitialize
    {
        private string deviceIP;
        private int port;

        public new event _DNetVideoEvents_OnDoubleClickEventHandler OnDoubleClick;

        public AxNetVideo()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            DoubleClick += delegate { if (OnDoubleClick != null) OnDoubleClick(this, new _DNetVideoEvents_OnDoubleClickEvent()); };
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SetDeviceInfo(int deviceType, string deviceName, string deviceIP, int port, string proxyIP, int proxyPort, string user, string password)
        {
            this.deviceIP = deviceIP;
            this.port = port;
        }

        public void OpenVideo(int channel)
        {
            Text = deviceIP + ":" + port + " channel " + channel;
            Invalidate();
        }

        public void CloseVideo()
        {
            Text = "";
            Invalidate();
        }

        /// <summary>
        /// Gives the holding form the whole working area of its screen, which needs no window
        /// manager, unlike FormWindowState.Maximized.
        /// </summary>
        public void FullScreen()
        {
            Form form = FindForm();
            form.Bounds = Screen.FromControl(form).WorkingArea;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
        }
    }
}
