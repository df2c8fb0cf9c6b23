/*
 * Drives the alarm window through WM_COPYDATA commands sent by the inherited Send, then checks the
 * list, the video control's text, the status items and visibility. Command 3 carries nine
 * comma-separated fields: site, device IP, a second IP, port, user, password, alarm type, text and
 * channel. Command 0 shows the window, 1 hides it and 2 ends the process.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VideoAlarm.Tests
{
    public class AlarmTests : AlarmWindowTest
    {
        [Fact]
        public void AlarmIsListedOnTopSelectedWithItsVideoOpenedAndPopsUp()
        {
            // The newer alarm takes row 0. Channel field 2 opens video channel 2 but is shown as
            // "3", one higher, in the list and status bar.
            Send(3, "Gate,127.0.0.2,127.0.0.1,5000,admin,pw,2,Motion at gate,0");
            Send(3, "Yard,127.0.0.3,127.0.0.1,5001,admin,pw,4,Blocked,2");

            ListViewItem top = List.Items[0];
            Assert.Equal(new[] { "Yard", "127.0.0.3", "3", "Blocked" }, new[] { top.Text, top.SubItems[2].Text, top.SubItems[3].Text, top.SubItems[4].Text });
            Assert.True(top.Selected);
            Assert.Equal("Gate", List.Items[1].Text);
            Assert.Equal("127.0.0.3:5001 channel 2", Video);
            Assert.Equal("Yard", Item("statusStrip1", "status_name").Text);
            Assert.Equal("3", Item("statusStrip1", "status_channel").Text);
            Assert.True(Window.Visible);
        }

        /// <summary>
        /// Types 0 to 4 each map to an ini key and a row colour; type 3 lists the alarm without
        /// opening video.
        /// </summary>
        [Theory]
        [InlineData("0", "SensorClose", "LightGray", true)]
        [InlineData("1", "SensorOpen", "LightGray", true)]
        [InlineData("2", "CamearMove", "LightCoral", true)]
        [InlineData("3", "CamearLost", "LightGreen", false)]
        [InlineData("4", "CamearBlock", "LightYellow", true)]
        public void EachTypeFollowsItsOwnSettingAndColour(string type, string key, string colour, bool opensVideo)
        {
            string alarm = "Gate,127.0.0.2,127.0.0.1,5000,admin,pw," + type + ",info,0";
            Send(3, alarm);
            Assert.Equal(Color.FromName(colour), List.Items[0].BackColor);
            Assert.Equal(opensVideo ? "127.0.0.2:5000 channel 0" : "", Video);

            // With the type's key turned off in the file, the same alarm is dropped at once, so
            // the setting is read on every alarm. The replace assumes the base writes key=1.
            File.WriteAllText("ConfigAlarm.ini", File.ReadAllText("ConfigAlarm.ini").Replace(key + "=1", key + "=0"));
            Send(3, alarm);
            Assert.Single(List.Items);
        }

        [Fact]
        public void AlarmWithoutNineFieldsIsDroppedAndPopupZeroStaysHidden()
        {
            File.WriteAllText("ConfigAlarm.ini", File.ReadAllText("ConfigAlarm.ini").Replace("Popup=1", "Popup=0"));
            // Eight fields are refused, and so are ten when the text holds a comma; only exactly
            // nine add a row.
            Send(3, "Gate,127.0.0.2,127.0.0.1,5000,admin,pw,2,0");
            Send(3, "Gate,127.0.0.2,127.0.0.1,5000,admin,pw,2,Motion,at gate,0");
            Assert.Empty(List.Items);

            Send(3, "Gate,127.0.0.2,127.0.0.1,5000,admin,pw,2,Motion at gate,0");
            Assert.Single(List.Items);
            Assert.False(Window.Visible);
        }

        [Fact]
        public void ShowHideCommandsAndClosingOnlyHides()
        {
            Assert.False(Window.Visible);
            Send(0);
            Assert.True(Window.Visible);
            Send(1);
            Assert.False(Window.Visible);

            Send(0);
            // Closing only hides the form and leaves it undisposed, so a later show command works.
            Window.Close();
            Assert.False(Window.Visible);
            Assert.False(Window.IsDisposed);
            Send(0);
            Assert.True(Window.Visible);
        }

        [Fact]
        public void OpenVideoAndDoubleClickOpenTheSelectedRow()
        {
            Send(3, "Gate,127.0.0.2,127.0.0.1,5000,admin,pw,2,Motion at gate,0");
            Send(3, "Yard,127.0.0.3,127.0.0.1,5001,admin,pw,3,Lost,4");

            // Row 1 is the older Gate alarm; after opening it, the status name holds its device IP
            // rather than the site name.
            List.Items[1].Selected = true;
            VideoMenu("tool_CloseVideo").PerformClick();
            Assert.Equal("", Video);
            VideoMenu("tool_OpenVideo").PerformClick();
            Assert.Equal("127.0.0.2:5000 channel 0", Video);
            Assert.Equal("127.0.0.2", Item("statusStrip1", "status_name").Text);

            List.Items[0].Selected = true;
            Raise(List, "OnDoubleClick");
            Assert.Equal("127.0.0.3:5001 channel 4", Video);
            Assert.Equal("5", Item("statusStrip1", "status_channel").Text);

            // With nothing selected, opening from either menu leaves the video blank.
            List.SelectedItems.Clear();
            VideoMenu("tool_CloseVideo").PerformClick();
            VideoMenu("tool_OpenVideo").PerformClick();
            Item("tool_menu", "tool_video").PerformClick();
            Assert.Equal("", Video);

            // Double-clicking the video control fills the screen's working area.
            Raise(Find<Control>("NetVideo"), "OnDoubleClick");
            Assert.Equal(Screen.FromControl(Window).WorkingArea, Window.Bounds);
        }

        [Fact]
        public void EndCommandFromTheVideoClientEndsTheProcess()
        {
            // Runs SendAlarm under mono as a separate process, so that ending the process with
            // command 2 shows up as its exit code.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(SendAlarm.Program).Assembly.Location + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            using (Process client = Process.Start(start))
            {
                client.StandardInput.WriteLine("3,Gate,127.0.0.2,127.0.0.1,5000,admin,pw,2,Motion at gate,0");
                client.StandardInput.WriteLine("2");
                client.StandardInput.Flush();
                bool ended = client.WaitForExit(60000);
                // A process still running after 60 s is killed so it does not outlive the test.
                if (!ended)
                    client.Kill();
                Assert.True(ended);
                Assert.Equal(0, client.ExitCode);
            }
        }

        /// <summary>
        /// Calls a protected Control method such as OnDoubleClick by reflection with
        /// EventArgs.Empty, raising the event as user input would.
        /// </summary>
        private static void Raise(Control control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { System.EventArgs.Empty });
        }
    }
}
