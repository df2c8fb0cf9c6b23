/*
 * Base for the alarm window's xunit tests. Each test gets a temporary folder tree as the process's
 * current directory, so the relative ini paths the window reads land in it; Dispose restores the
 * old directory and deletes the tree. Helpers drive the window as users do: Send delivers client
 * commands, Options opens the settings dialog, and the finders reach named controls and menu
 * items.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VideoAlarm.Tests
{
    /// <summary>
    /// Runs each test in a fresh folder with its own ConfigAlarm.ini and ../language/language.ini,
    /// with the alarm window started as Program.Main starts it: shown, then hidden by itself.
    /// </summary>
    public abstract class AlarmWindowTest : IDisposable
    {
        private readonly string oldDirectory = Directory.GetCurrentDirectory();
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected FrmAlarm Window;

        /// <summary>
        /// Every listed key is 1 except Beep; a test passing its own settings replaces all of these
        /// lines, which follow the [Ini] header.
        /// </summary>
        protected AlarmWindowTest(string settings = "SensorClose=1\nSensorOpen=1\nCamearMove=1\nCamearLost=1\nCamearBlock=1\nPopup=1\nBeep=0\n", string language = "english.lng")
        {
            Directory.CreateDirectory(Path.Combine(root, "language"));
            Directory.CreateDirectory(Path.Combine(root, "work"));
            // The ini paths below are relative, so ConfigAlarm.ini lands in work and language.ini
            // in its sibling language folder.
            Directory.SetCurrentDirectory(Path.Combine(root, "work"));
            File.WriteAllText("ConfigAlarm.ini", "[Ini]\n" + settings);
            File.WriteAllText("../language/language.ini", "[main]\nLanguage=" + language + "\n");
            Start();
        }

        protected void Start()
        {
            // Disposing the old window lets a test rewrite the ini files and start a fresh window
            // that reads them.
            if (Window != null)
                Window.Dispose();
            Window = new FrmAlarm();
            Window.Show();
            // DoEvents runs the messages Show queued, so the window's own start, which hides it,
            // finishes before the test goes on.
            Application.DoEvents();
        }

        public void Dispose()
        {
            Window.Dispose();
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(root, true);
        }

        /// <summary>Sends WM_COPYDATA as the video client does.</summary>
        protected void Send(int command, string text = null)
        {
            SendAlarm.Program.Send(Window, command, text);
        }

        protected T Find<T>(string name) where T : Control
        {
            return Find<T>(Window, name);
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; a missing name throws on [0], a wrong type on the
            // cast.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Opens the options dialog from the menu, as a user does, and hands it to act once it is
        /// shown; act must close it.
        /// </summary>
        protected void Options(Action<FrmIni> act)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            // A Forms timer ticks through the message loop, so act runs only while the menu
            // click's handler pumps messages, as a modal dialog does.
            timer.Tick += delegate
            {
                FrmIni dialog = Application.OpenForms.OfType<FrmIni>().FirstOrDefault();
                if (dialog != null && dialog.Visible)
                {
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
            Item("tool_menu", "tool_Ini").PerformClick();
            timer.Dispose();
        }

        protected ToolStripItem Item(string strip, string name)
        {
            return Find<ToolStrip>(strip).Items.Find(name, true)[0];
        }

        protected ToolStripItem VideoMenu(string name)
        {
            return ((ToolStripMenuItem)Item("tool_menu", "tool_video")).DropDownItems[name];
        }

        protected ListView List
        {
            get { return Find<ListView>("listView"); }
        }

        protected string Video
        {
            get { return Find<Control>("NetVideo").Text; }
        }
    }
}
