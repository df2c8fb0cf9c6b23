/*
 * Shows and edits seven on/off alarm settings, kept as "1" or "0" in section Ini of
 * ConfigAlarm.ini, and captions itself in English or Chinese from language.ini. On Load the flags
 * go into five check boxes and two radio pairs, and then Language sets every caption. OK writes
 * all seven keys back and closes; Cancel closes without writing. Both files are found from the
 * current working directory, not the executable's folder. The form keeps no copy of the values, so
 * every read and write goes to the file through the kernel32 profile functions.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Media;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
//--------------------------------------------------------------------------------------------
namespace VideoAlarm
{
    public class FrmIni : System.Windows.Forms.Form
    {
        //--------------------------------------------------------------------------------------------
        #region 外部函数
        //--------------------------------------------------------------------------------------------
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Adds the key when it is absent, and the section or file with it, or overwrites the value
        /// in place.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);
        //--------------------------------------------------------------------------------------------
        public string ReadLanguageType(string key)
        {
            // GetPrivateProfileString copies at most 254 characters plus the terminator into this
            // buffer, so a longer value comes back cut short. A missing file, section or key gives
            // the empty default.
            StringBuilder tempStr = new StringBuilder(255);
            GetPrivateProfileString("main", key, "", tempStr, 255, System.IO.Directory.GetCurrentDirectory() + "/../language/language.ini");
            return tempStr.ToString();
        }
        //--------------------------------------------------------------------------------------------
        public string ReadValue(string key)
        {
            // Same read as ReadLanguageType, but from section Ini; callers test for exactly "1",
            // so a missing key reads as off.
            StringBuilder tempStr = new StringBuilder(255);
            GetPrivateProfileString("Ini", key, "", tempStr, 255, System.IO.Directory.GetCurrentDirectory() + "/ConfigAlarm.ini");
            return tempStr.ToString();
        }
        //--------------------------------------------------------------------------------------------
        public void WriteValue(string key, bool value)
        {
            // Writes "1" for true and "0" for false, matching the exact "1" test in FrmIni_Load.
            WritePrivateProfileString("Ini", key, value ? "1" : "0", System.IO.Directory.GetCurrentDirectory() + "/ConfigAlarm.ini");
        }

        #endregion
        //--------------------------------------------------------------------------------------------
        #region 窗口
        private GroupBox gb_Alarm;
        private CheckBox cb_Sensor_Close;
        private CheckBox cb_Sensor_Open;
        private CheckBox cb_Camear_Move;
        private CheckBox cb_Camer_Lost;
        private CheckBox cb_Camer_Block;
        private GroupBox gb_Popup;
        /// <summary>
        /// Each radio pair shares a group box, so checking one unchecks the other; only
        /// radio_popupOpen and radio_beep are saved, and their partners stand for off.
        /// </summary>
        private RadioButton radio_popupOpen;
        private RadioButton radio_popupClose;
        private GroupBox gb_Beep;
        private RadioButton radio_beep;
        private RadioButton radio_beepdis;
        private Button bt_OK;
        private Button bt_Cancel;
        #endregion
        /// <summary>
        /// InitializeComponent leaves this null, so Dispose passes straight to the base Form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //****************************************************************************************
        #region 事件
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //--------------------------------------------------------------------------------------------
        //窗口构造函数
        public FrmIni()
        {
            InitializeComponent();
        }
        //--------------------------------------------------------------------------------------------
        //窗口加载函数，显示配置文件中的选项
        private void FrmIni_Load(object sender, EventArgs e)
        {
            // Only the exact string "1" turns an option on; a missing key, an empty value or
            // anything else, such as "true", leaves it off.
            cb_Sensor_Close.Checked = ReadValue("SensorClose") == "1";
            cb_Sensor_Open.Checked = ReadValue("SensorOpen") == "1";
            cb_Camear_Move.Checked = ReadValue("CamearMove") == "1";
            cb_Camer_Lost.Checked = ReadValue("CamearLost") == "1";
            cb_Camer_Block.Checked = ReadValue("CamearBlock") == "1";
            radio_popupOpen.Checked = ReadValue("Popup") == "1";
            // The partner is set explicitly because setting a radio to false does not check the
            // other one; with no Popup key, popup comes up off.
            radio_popupClose.Checked = !radio_popupOpen.Checked;
            radio_beep.Checked = ReadValue("Beep") == "1";
            radio_beepdis.Checked = !radio_beep.Checked;
            // Captions are filled last; the designer gives the controls none and only sets the
            // form title.
            Language();
        }
        //--------------------------------------------------------------------------------------------
        //确定，保存选项
        private void bt_OK_Click(object sender, EventArgs e)
        {
            // All seven keys are written on every OK, changed or not, with one call per key.
            WriteValue("SensorClose", cb_Sensor_Close.Checked);
            WriteValue("SensorOpen", cb_Sensor_Open.Checked);
            WriteValue("CamearMove", cb_Camear_Move.Checked);
            WriteValue("CamearLost", cb_Camer_Lost.Checked);
            WriteValue("CamearBlock", cb_Camer_Block.Checked);
            WriteValue("Popup", radio_popupOpen.Checked);
            WriteValue("Beep", radio_beep.Checked);
            Close();
        }
        //--------------------------------------------------------------------------------------------
        //取消，不保存
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written; Esc also reaches this handler, because bt_Cancel is the form's
            // CancelButton.
            Close();
        }
        //--------------------------------------------------------------------------------------------
        private void Language()
        {
            // Only the exact value "english.lng" selects English; any other value, including a
            // missing language.ini or key, falls to Chinese.
            if (ReadLanguageType("Language") == "english.lng")
            {
                gb_Alarm.Text = LEnglish.gb_Alarm;
                cb_Sensor_Close.Text = LEnglish.cb_Sensor_Close;
                cb_Sensor_Open.Text = LEnglish.cb_Sensor_Open;
                cb_Camear_Move.Text = LEnglish.cb_Camear_Move;
                cb_Camer_Lost.Text = LEnglish.cb_Camer_Lost;
                cb_Camer_Block.Text = LEnglish.cb_Camer_Block;
                gb_Popup.Text = LEnglish.gb_Popup;
                radio_popupOpen.Text = LEnglish.radio_popupOpen;
                radio_popupClose.Text = LEnglish.radio_popupClose;
                gb_Beep.Text = LEnglish.gb_Beep;
                radio_beep.Text = LEnglish.radio_beep;
                radio_beepdis.Text = LEnglish.radio_beepdis;
                bt_OK.Text = LEnglish.bt_OK;
                bt_Cancel.Text = LEnglish.bt_Cancel;

                Text = LEnglish.Ini_Title;
            }
            else
            {
                gb_Alarm.Text = LChinese.gb_Alarm;
                cb_Sensor_Close.Text = LChinese.cb_Sensor_Close;
                cb_Sensor_Open.Text = LChinese.cb_Sensor_Open;
                cb_Camear_Move.Text = LChinese.cb_Camear_Move;
                cb_Camer_Lost.Text = LChinese.cb_Camer_Lost;
                cb_Camer_Block.Text = LChinese.cb_Camer_Block;
                gb_Popup.Text = LChinese.gb_Popup;
                radio_popupOpen.Text = LChinese.radio_popupOpen;
                radio_popupClose.Text = LChinese.radio_popupClose;
                gb_Beep.Text = LChinese.gb_Beep;
                radio_beep.Text = LChinese.radio_beep;
                radio_beepdis.Text = LChinese.radio_beepdis;
                bt_OK.Text = LChinese.bt_OK;
                bt_Cancel.Text = LChinese.bt_Cancel;

                Text = LChinese.Ini_Title;
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_Alarm = new System.Windows.Forms.GroupBox();
            this.cb_Sensor_Close = new System.Windows.Forms.CheckBox();
            this.cb_Sensor_Open = new System.Windows.Forms.CheckBox();
            this.cb_Camear_Move = new System.Windows.Forms.CheckBox();
            this.cb_Camer_Lost = new System.Windows.Forms.CheckBox();
            this.cb_Camer_Block = new System.Windows.Forms.CheckBox();
            this.gb_Popup = new System.Windows.Forms.GroupBox();
            this.radio_popupOpen = new System.Windows.Forms.RadioButton();
            this.radio_popupClose = new System.Windows.Forms.RadioButton();
            this.gb_Beep = new System.Windows.Forms.GroupBox();
            this.radio_beep = new System.Windows.Forms.RadioButton();
            this.radio_beepdis = new System.Windows.Forms.RadioButton();
            this.bt_OK = new System.Windows.Forms.Button();
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.gb_Alarm.SuspendLayout();
            this.gb_Popup.SuspendLayout();
            this.gb_Beep.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Alarm
            // 
            this.gb_Alarm.Controls.Add(this.cb_Sensor_Close);
            this.gb_Alarm.Controls.Add(this.cb_Sensor_Open);
            this.gb_Alarm.Controls.Add(this.cb_Camear_Move);
            this.gb_Alarm.Controls.Add(this.cb_Camer_Lost);
            this.gb_Alarm.Controls.Add(this.cb_Camer_Block);
            this.gb_Alarm.Location = new System.Drawing.Point(12, 12);
            this.gb_Alarm.Name = "gb_Alarm";
            this.gb_Alarm.Size = new System.Drawing.Size(300, 100);
            this.gb_Alarm.TabIndex = 0;
            this.gb_Alarm.TabStop = false;
            // 
            // cb_Sensor_Close
            // 
            this.cb_Sensor_Close.Location = new System.Drawing.Point(12, 20);
            this.cb_Sensor_Close.Name = "cb_Sensor_Close";
            this.cb_Sensor_Close.Size = new System.Drawing.Size(140, 20);
            this.cb_Sensor_Close.TabIndex = 0;
            // 
            // cb_Sensor_Open
            // 
            this.cb_Sensor_Open.Location = new System.Drawing.Point(152, 20);
            this.cb_Sensor_Open.Name = "cb_Sensor_Open";
            this.cb_Sensor_Open.Size = new System.Drawing.Size(140, 20);
            this.cb_Sensor_Open.TabIndex = 1;
            // 
            // cb_Camear_Move
            // 
            this.cb_Camear_Move.Location = new System.Drawing.Point(12, 46);
            this.cb_Camear_Move.Name = "cb_Camear_Move";
            this.cb_Camear_Move.Size = new System.Drawing.Size(140, 20);
            this.cb_Camear_Move.TabIndex = 2;
            // 
            // cb_Camer_Lost
            // 
            this.cb_Camer_Lost.Location = new System.Drawing.Point(152, 46);
            this.cb_Camer_Lost.Name = "cb_Camer_Lost";
            this.cb_Camer_Lost.Size = new System.Drawing.Size(140, 20);
            this.cb_Camer_Lost.TabIndex = 3;
            // 
            // cb_Camer_Block
            // 
            this.cb_Camer_Block.Location = new System.Drawing.Point(12, 72);
            this.cb_Camer_Block.Name = "cb_Camer_Block";
            this.cb_Camer_Block.Size = new System.Drawing.Size(140, 20);
            this.cb_Camer_Block.TabIndex = 4;
            // 
            // gb_Popup
            // 
            this.gb_Popup.Controls.Add(this.radio_popupOpen);
            this.gb_Popup.Controls.Add(this.radio_popupClose);
            this.gb_Popup.Location = new System.Drawing.Point(12, 118);
            this.gb_Popup.Name = "gb_Popup";
            this.gb_Popup.Size = new System.Drawing.Size(300, 48);
            this.gb_Popup.TabIndex = 1;
            this.gb_Popup.TabStop = false;
            // 
            // radio_popupOpen
            // 
            this.radio_popupOpen.Location = new System.Drawing.Point(12, 20);
            this.radio_popupOpen.Name = "radio_popupOpen";
            this.radio_popupOpen.Size = new System.Drawing.Size(140, 20);
            this.radio_popupOpen.TabIndex = 0;
            // 
            // radio_popupClose
            // 
            this.radio_popupClose.Location = new System.Drawing.Point(152, 20);
            this.radio_popupClose.Name = "radio_popupClose";
            this.radio_popupClose.Size = new System.Drawing.Size(140, 20);
            this.radio_popupClose.TabIndex = 1;
            // 
            // gb_Beep
            // 
            this.gb_Beep.Controls.Add(this.radio_beep);
            this.gb_Beep.Controls.Add(this.radio_beepdis);
            this.gb_Beep.Location = new System.Drawing.Point(12, 172);
            this.gb_Beep.Name = "gb_Beep";
            this.gb_Beep.Size = new System.Drawing.Size(300, 48);
            this.gb_Beep.TabIndex = 2;
            this.gb_Beep.TabStop = false;
            // 
            // radio_beep
            // 
            this.radio_beep.Location = new System.Drawing.Point(12, 20);
            this.radio_beep.Name = "radio_beep";
            this.radio_beep.Size = new System.Drawing.Size(140, 20);
            this.radio_beep.TabIndex = 0;
            // 
            // radio_beepdis
            // 
            this.radio_beepdis.Location = new System.Drawing.Point(152, 20);
            this.radio_beepdis.Name = "radio_beepdis";
            this.radio_beepdis.Size = new System.Drawing.Size(140, 20);
            this.radio_beepdis.TabIndex = 1;
            // 
            // bt_OK
            // 
            this.bt_OK.Location = new System.Drawing.Point(156, 230);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 3;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Location = new System.Drawing.Point(237, 230);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 4;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // FrmIni
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_Cancel;
            this.ClientSize = new System.Drawing.Size(324, 265);
            this.Controls.Add(this.gb_Alarm);
            this.Controls.Add(this.gb_Popup);
            this.Controls.Add(this.gb_Beep);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.bt_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIni";
            this.ShowInTaskbar = false;
            this.Text = "选项";
            this.Load += new System.EventHandler(this.FrmIni_Load);
            this.gb_Alarm.ResumeLayout(false);
            this.gb_Popup.ResumeLayout(false);
            this.gb_Beep.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
