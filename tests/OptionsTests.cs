/*
 * Tests the options dialog against a ConfigAlarm.ini written by the base class, and the language
 * choice of both forms. Options runs a callback on the shown dialog, whose button click closes it.
 * The file and the next alarms then show what was saved.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VideoAlarm.Tests
{
    public class OptionsTests : AlarmWindowTest
    {
        /// <summary>
        /// Beep is left out so the handling of a missing key is seen: radio_beepdis comes up
        /// checked.
        /// </summary>
        public OptionsTests() : base("SensorClose=1\nSensorOpen=0\nCamearMove=1\nCamearLost=0\nCamearBlock=1\nPopup=0\n")
        {
        }

        [Fact]
        public void DialogShowsTheFileAndOkWritesAllSevenKeysThatTheNextAlarmFollows()
        {
            bool[] loaded = null;
            Options(shown =>
            {
                loaded = new[] { Find<CheckBox>(shown, "cb_Sensor_Close").Checked, Find<CheckBox>(shown, "cb_Camer_Lost").Checked, Find<CheckBox>(shown, "cb_Camer_Block").Checked, Find<RadioButton>(shown, "radio_beepdis").Checked };
                Find<CheckBox>(shown, "cb_Sensor_Open").Checked = true;
                Find<CheckBox>(shown, "cb_Camear_Move").Checked = false;
                Find<RadioButton>(shown, "radio_popupOpen").Checked = true;
                Find<Button>(shown, "bt_OK").PerformClick();
            });

            // Beep=0 is appended after Popup because OK writes every key, and a missing key goes
            // at the end of the section.
            Assert.Equal(new[] { true, false, true, true }, loaded);
            Assert.Equal(new[] { "[Ini]", "SensorClose=1", "SensorOpen=1", "CamearMove=0", "CamearLost=0", "CamearBlock=1", "Popup=1", "Beep=0" }, File.ReadAllLines("ConfigAlarm.ini"));

            // Type 2 is now off and is dropped; type 1 is now on and, with Popup=1, pops the
            // window up.
            Send(3, "Gate,127.0.0.2,127.0.0.1,5000,admin,pw,2,Motion at gate,0");
            Assert.Empty(List.Items);
            Send(3, "Door,127.0.0.3,127.0.0.1,5000,admin,pw,1,Door opened,0");
            Assert.Single(List.Items);
            Assert.True(Window.Visible);
        }

        [Fact]
        public void CancelWritesNothing()
        {
            string before = File.ReadAllText("ConfigAlarm.ini");
            Options(shown =>
            {
                Find<CheckBox>(shown, "cb_Sensor_Close").Checked = false;
                Find<RadioButton>(shown, "radio_beep").Checked = true;
                Find<Button>(shown, "bt_Cancel").PerformClick();
            });
            // Cancel leaves the file unchanged to the byte.
            Assert.Equal(before, File.ReadAllText("ConfigAlarm.ini"));
        }
    }

    public class LanguageTests : AlarmWindowTest
    {
        [Theory]
        [InlineData("english.lng", "Alarm Video", "Site", "Channel:", "Options", "Motion detected", "OK")]
        [InlineData("chinese.lng", "报警视频", "站点名称", "通道：", "选项", "视频移动", "确定")]
        public void LanguageIniPicksTheTextsOfBothForms(string language, string title, string site, string channel, string options, string move, string ok)
        {
            // Written before Start so the new window picks it up.
            File.WriteAllText("../language/language.ini", "[main]\nLanguage=" + language + "\n");
            Start();
            Assert.Equal(new[] { title, site, channel, options }, new[] { Window.Text, List.Columns[0].Text, Item("statusStrip1", "status_lable").Text, Item("tool_menu", "tool_Ini").Text });

            string[] texts = null;
            Options(shown =>
            {
                texts = new[] { shown.Text, Find<CheckBox>(shown, "cb_Camear_Move").Text, Find<Button>(shown, "bt_OK").Text };
                Find<Button>(shown, "bt_Cancel").PerformClick();
            });
            // The dialog's title matches the Options menu item's text in both languages.
            Assert.Equal(new[] { options, move, ok }, texts);
        }
    }
}
