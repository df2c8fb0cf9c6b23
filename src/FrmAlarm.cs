/*
 * A Windows Forms alarm window that takes alarm records from another process through WM_COPYDATA,
 * filters them against flags in ConfigAlarm.ini, lists the accepted ones newest first, and opens
 * the matching camera channel in the NetVideo ActiveX control. DefWndProc acts on the message's
 * dwData: it shows the form, hides it, ends the process, or passes lpData to FilterAlarm.
 * FilterAlarm checks the record's shape and alarm type before InsertAlarm adds a row. Each row
 * also stores proxy, port, user, password and type, so a double-click or Open Video can reconnect
 * later. Settings are read from the ini file on every call, so edits to the file apply to the next
 * alarm without a restart.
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
    public class FrmAlarm : System.Windows.Forms.Form
    {
        //--------------------------------------------------------------------------------------------
        #region 外部函数
        //--------------------------------------------------------------------------------------------
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        //--------------------------------------------------------------------------------------------
        public string ReadLanguageType(string key)
        {
            // The buffer holds 255 characters, so longer values come back cut short.
            StringBuilder tempStr = new StringBuilder(255);
            // The path is built from the current working directory, not the executable's folder,
            // so the language folder must sit beside the working directory. A missing file or key
            // returns the default "".
            GetPrivateProfileString("main", key, "", tempStr, 255, System.IO.Directory.GetCurrentDirectory() + "/../language/language.ini");
            return tempStr.ToString();
        }
        //--------------------------------------------------------------------------------------------
        public string ReadValue(string key)
        {
            StringBuilder tempStr = new StringBuilder(255);
            // Values come from section "Ini". A missing key yields "", which never equals "1", so
            // the flag reads as off.
            GetPrivateProfileString("Ini", key, "", tempStr, 255, System.IO.Directory.GetCurrentDirectory() + "/ConfigAlarm.ini");
            return tempStr.ToString();
        }

        #endregion
        //--------------------------------------------------------------------------------------------
        #region 静态变量
        private const int WM_COPYDATA = 74;
        //告警列表对应列
        private const int LISTVIEW_SITE = 0;
        /// <summary>
        /// These are indexes into an item's SubItems and must match the order InsertAlarm adds
        /// them. Index 1 is the time column and has no constant. Indexes 5 to 9 get no column
        /// header in FrmAlarm_Load, so they carry data that is not displayed.
        /// </summary>
        private const int LISTVIEW_DEVICEIP = 2;
        private const int LISTVIEW_CHANNEL = 3;
        private const int LISTVIEW_INFO = 4;
        private const int LISTVIEW_PROXYIP = 5;
        private const int LISTVIEW_PORT = 6;
        private const int LISTVIEW_USER = 7;
        private const int LISTVIEW_PWD = 8;
        private const int LISTVIEW_TYPE = 9;
        #endregion
        //--------------------------------------------------------------------------------------------
        #region 窗口
        private AxNetVideoLib.AxNetVideo NetVideo;
        private ListView listView;
        private MenuStrip tool_menu;
        private ToolStripMenuItem tool_video;
        private ToolStripMenuItem tool_Ini;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel status_device;
        private ToolStripStatusLabel status_name;
        private ToolStripStatusLabel status_lable;
        private ToolStripStatusLabel status_channel;
        private ToolStripMenuItem tool_OpenVideo;
        private ToolStripMenuItem tool_CloseVideo;
        private SplitContainer splitContainer1;
        /// <summary>
        /// These are compared with dwData of each incoming WM_COPYDATA, so the sending process must
        /// use 0 to 3 for these commands.
        /// </summary>
        private IntPtr Alarm0 = new IntPtr(0);      //显示
        private IntPtr Alarm1 = new IntPtr(1);      //隐藏
        private IntPtr Alarm2 = new IntPtr(2);      //关闭
        private IntPtr Alarm3 = new IntPtr(3);      //接收告警数据
        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the most recent message; FilterAlarm receives its lpData as a string.
        /// </summary>
        private COPYDATASTRUCT copyData = new COPYDATASTRUCT();
        //****************************************************************************************
        #region 消息处理
        protected override void DefWndProc(ref Message m)
        {
            // Form messages that WndProc does not handle reach this method, and WM_COPYDATA is
            // caught here.
            switch (m.Msg)
            {
                //如果是进程间数据
                case FrmAlarm.WM_COPYDATA:
                    // The ifs are separate, but a single dwData value can match at most one of
                    // them.
                    copyData = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                    if (copyData.dwData == Alarm0)//如果显示
                    {
                        this.Show();
                    }
                    if (copyData.dwData == Alarm1)//如果隐藏
                        this.Hide();
                    // Environment.Exit ends the process directly, so FrmAlarm_FormClosing, which
                    // would cancel a close, does not stop it.
                    if (copyData.dwData == Alarm2)//如果关闭
                        System.Environment.Exit(0);
                    if (copyData.dwData == Alarm3)//接收告警数据
                        FilterAlarm(copyData.lpData);
                    // Returning skips base.DefWndProc, so the message gets no default handling.
                    return;
            }
            base.DefWndProc(ref m);
        }

        #endregion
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
        public FrmAlarm()
        {
            InitializeComponent();
        }
        //--------------------------------------------------------------------------------------------
        //窗口加载函数
        private void FrmAlarm_Load(object sender, EventArgs e)
        {
            //设置列表
            listView.Columns.Add("站点名称", 80, HorizontalAlignment.Left);
            // Only five visible columns are created. The extra subitems added in InsertAlarm stay
            // hidden.
            listView.Columns.Add("报警时间", 80, HorizontalAlignment.Left);
            listView.Columns.Add("设备IP", 80, HorizontalAlignment.Left);
            listView.Columns.Add("通道", 70, HorizontalAlignment.Left);
            listView.Columns.Add("报警", 100, HorizontalAlignment.Left);
            listView.FullRowSelect = true;
            listView.GridLines = true;
            // This must run after the columns are added, because Language renames them by index.
            Language();
        }
        //--------------------------------------------------------------------------------------------
        protected void FilterAlarm(string content)     //过滤告警
        {
            // A record needs exactly nine comma fields: site, device IP, proxy IP, port, user,
            // password, type, info and zero-based channel. Any other count is dropped without
            // notice.
            if (content.Split(',').Length == 9)
            {
                // Field 6 is the alarm type. Each type is accepted only if its own ini flag equals
                // "1", and types other than "0" to "4" are ignored.
                switch (content.Split(',')[6])
                {
                    case "0"://输入关闭
                        if (ReadValue("SensorClose") == "1")
                            InsertAlarm(content);
                        break;
                    case "1"://输入打开
                        if (ReadValue("SensorOpen") == "1")
                            InsertAlarm(content);
                        break;
                    case "2"://视频移动
                        if (ReadValue("CamearMove") == "1")
                            InsertAlarm(content);
                        break;
                    case "3"://视频丢失
                        if (ReadValue("CamearLost") == "1")
                            InsertAlarm(content);
                        break;
                    case "4"://视频遮挡
                        if (ReadValue("CamearBlock") == "1")
                            InsertAlarm(content);
                        break;
                    default:
                        break;
                }
            }

        }
        //--------------------------------------------------------------------------------------------
        protected void InsertAlarm(string content)   //插入报警
        {

            // Each field is re-split from the raw record. The locals are taken in a different
            // order from the subitems below.
            string site = content.Split(',')[0];
            string deviceip = content.Split(',')[1];
            string port = content.Split(',')[3];
            string info = content.Split(',')[7];
            string proxyip = content.Split(',')[2];
            string type = content.Split(',')[6];
            string user = content.Split(',')[4];
            string pwd = content.Split(',')[5];
            // The channel is shown one-based. For example, field 8 "0" becomes "1". A non-numeric
            // field makes Convert.ToInt32 throw a FormatException.
            string channel_Real = (Convert.ToInt32(content.Split(',')[8]) + 1).ToString();
            //输入列表
            ListViewItem item = new ListViewItem(site);
            // Only the time of day is recorded, with no date.
            item.SubItems.Add(DateTime.Now.ToString("HH:mm:ss"));
            item.SubItems.Add(deviceip);
            item.SubItems.Add(channel_Real);
            item.SubItems.Add(info);
            item.SubItems.Add(proxyip);
            item.SubItems.Add(port);
            item.SubItems.Add(user);
            item.SubItems.Add(pwd);
            // This order of subitems (site, time, IP, channel, info, proxy, port, user, pwd, type)
            // is what the LISTVIEW_* constants rely on.
            item.SubItems.Add(type);

            ItemBackColor(item, type);
            // Inserting at index 0 keeps the newest alarm on top. Nothing in this form removes
            // rows.
            listView.Items.Insert(0, item);
            // With Popup set to "1", a hidden window is shown again for each new alarm.
            if (ReadValue("Popup") == "1")
                Show();
            if (ReadValue("Beep") == "1")
                System.Media.SystemSounds.Asterisk.Play();

            // Selecting index 0 marks the new row. Because MultiSelect is false, the earlier
            // selection is cleared.
            listView.Focus();
            listView.Items[0].Selected = true;
            // Type "3" is listed and coloured but does not switch the video. Other types never
            // reach here because FilterAlarm drops them.
            if (type == "0"//为输入关闭、输入打开、视频移动、视频遮挡告警打开，否则不开
                 || type == "1"
                 || type == "2"
                 || type == "4")
            {
                // The current stream is closed before the device info is replaced. The literal 122
                // and 17891 are passed as they stand.
                NetVideo.CloseVideo();
                NetVideo.SetDeviceInfo(122, "", deviceip, int.Parse(port), proxyip, 17891, user, pwd);
                // This converts back to zero-based. For example, field 8 "2" is shown as "3" and
                // opened as channel 2.
                NetVideo.OpenVideo(int.Parse(channel_Real) - 1);
                // Here the status bar shows the site name, while the double-click and menu
                // handlers show the device IP.
                status_name.Text = site;
                status_channel.Text = channel_Real;
            }
        }
        //--------------------------------------------------------------------------------------------
        private void ItemBackColor(ListViewItem item, string type)  //定义Item背景颜色
        {
            // Types "0" and "1" fall to the default and show gray.
            switch (type)
            {
                case "2"://视频移动为淡红
                    item.BackColor = Color.LightCoral;
                    break;
                case "3"://视频丢失为淡绿
                    item.BackColor = Color.LightGreen;
                    break;
                case "4"://视频遮挡淡黄
                    item.BackColor = Color.LightYellow;
                    break;
                default://其他淡灰
                    item.BackColor = Color.LightGray;
                    break;
            }
        }
        //--------------------------------------------------------------------------------------------
        private void listView_DoubleClick(object sender, EventArgs e)
        {
            // The connection data is read back from the hidden subitems of the selected row.
            // Unlike InsertAlarm, this handler does not call CloseVideo first.
            string deviceip = listView.SelectedItems[0].SubItems[LISTVIEW_DEVICEIP].Text;
            string channel = listView.SelectedItems[0].SubItems[LISTVIEW_CHANNEL].Text;
            string proxyip = listView.SelectedItems[0].SubItems[LISTVIEW_PROXYIP].Text;
            string port = listView.SelectedItems[0].SubItems[LISTVIEW_PORT].Text;
            string user = listView.SelectedItems[0].SubItems[LISTVIEW_USER].Text;
            string pwd = listView.SelectedItems[0].SubItems[LISTVIEW_PWD].Text;
            NetVideo.SetDeviceInfo(122, "", deviceip, int.Parse(port), proxyip, 17891, user, pwd);
            NetVideo.OpenVideo(int.Parse(channel) - 1);
            // The trace line prints asterisks in place of the password.
            Trace.WriteLine("*************122,''," + deviceip + "," + int.Parse(port) + "," + proxyip + ", 17891," + user + ",******");
            status_name.Text = deviceip;
            status_channel.Text = channel;
        }
        //--------------------------------------------------------------------------------------------
        private void FrmAlarm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and the form is only hidden. The window stays alive so it can
            // still receive WM_COPYDATA, and only the Alarm2 message ends the program.
            e.Cancel = true;
            Hide();
        }
        //--------------------------------------------------------------------------------------------
        private void FrmAlarm_Shown(object sender, EventArgs e)
        {
            // The form hides right after its first showing. It stays hidden until an Alarm0
            // message arrives or a Popup alarm comes in.
            this.Hide();
        }
        //--------------------------------------------------------------------------------------------
        private void tool_Ini_Click(object sender, EventArgs e)
        {
            // The options dialog runs modally. It is disposed by hand because a form shown with
            // ShowDialog is not disposed when it closes.
            FrmIni frmini = new FrmIni();
            frmini.StartPosition = FormStartPosition.CenterParent;
            frmini.ShowDialog();
            frmini.Dispose();
        }
        //--------------------------------------------------------------------------------------------
        //打开视频
        private void tool_OpenVideo_Click(object sender, EventArgs e)
        {
            // The check is needed because the item can be clicked with no row selected.
            if (listView.SelectedItems.Count != 0)
            {
                // This is the same reconnect as the double-click handler, guarded so nothing
                // happens without a selection.
                string deviceip = listView.SelectedItems[0].SubItems[LISTVIEW_DEVICEIP].Text;
                string channel = listView.SelectedItems[0].SubItems[LISTVIEW_CHANNEL].Text;
                string proxyip = listView.SelectedItems[0].SubItems[LISTVIEW_PROXYIP].Text;
                string port = listView.SelectedItems[0].SubItems[LISTVIEW_PORT].Text;
                string user = listView.SelectedItems[0].SubItems[LISTVIEW_USER].Text;
                string pwd = listView.SelectedItems[0].SubItems[LISTVIEW_PWD].Text;
                NetVideo.SetDeviceInfo(122, "", deviceip, int.Parse(port), proxyip, 17891, user, pwd);
                NetVideo.OpenVideo(int.Parse(channel) - 1);
                status_name.Text = deviceip;
                status_channel.Text = channel;
            }

        }
        //--------------------------------------------------------------------------------------------
        //关闭视频
        private void tool_CloseVideo_Click(object sender, EventArgs e)
        {
            // Only the stream is closed; the status bar keeps the last device and channel.
            NetVideo.CloseVideo();
        }
        //--------------------------------------------------------------------------------------------
        private void tool_close_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        //--------------------------------------------------------------------------------------------
        private void Language()
        {
            // Only the exact value "english.lng" selects English. Any other value, including a
            // missing file or key, selects Chinese.
            if (ReadLanguageType("Language") == "english.lng")
            {
                tool_video.Text = LEnglish.tool_video;
                tool_OpenVideo.Text = LEnglish.tool_OpenVideo;
                tool_CloseVideo.Text = LEnglish.tool_CloseVideo;
                tool_Ini.Text = LEnglish.tool_Ini;

                status_device.Text = LEnglish.status_device;
                status_lable.Text = LEnglish.status_lable;

                listView.Columns[LISTVIEW_SITE].Text = LEnglish.item_Site;
                // Index 1 is written as a literal because the time column has no constant.
                listView.Columns[1].Text = LEnglish.item_Time;
                listView.Columns[LISTVIEW_DEVICEIP].Text = LEnglish.item_IP;
                listView.Columns[LISTVIEW_CHANNEL].Text = LEnglish.item_Channel;
                listView.Columns[LISTVIEW_INFO].Text = LEnglish.item_Alarm;

                Text = LEnglish.Alarm_Title;
            }
            else
            {
                tool_video.Text = LChinese.tool_video;
                tool_OpenVideo.Text = LChinese.tool_OpenVideo;
                tool_CloseVideo.Text = LChinese.tool_CloseVideo;
                tool_Ini.Text = LChinese.tool_Ini;

                status_device.Text = LChinese.status_device;
                status_lable.Text = LChinese.status_lable;

                listView.Columns[LISTVIEW_SITE].Text = LChinese.item_Site;
                listView.Columns[1].Text = LChinese.item_Time;
                listView.Columns[LISTVIEW_DEVICEIP].Text = LChinese.item_IP;
                listView.Columns[LISTVIEW_CHANNEL].Text = LChinese.item_Channel;
                listView.Columns[LISTVIEW_INFO].Text = LChinese.item_Alarm;


                Text = LChinese.Alarm_Title;
            }
        }
        //双击全屏
        private void NetVideo_OnDoubleClick(object sender, AxNetVideoLib._DNetVideoEvents_OnDoubleClickEvent e)
        {
            // Double-clicking the video area switches the control to full screen.
            NetVideo.FullScreen();
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlarm));
            this.NetVideo = new AxNetVideoLib.AxNetVideo();
            this.listView = new System.Windows.Forms.ListView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.status_device = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_name = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_lable = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_channel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tool_menu = new System.Windows.Forms.MenuStrip();
            this.tool_video = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_OpenVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_CloseVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_Ini = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.NetVideo)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.tool_menu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NetVideo
            // 
            this.NetVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NetVideo.Enabled = true;
            this.NetVideo.Location = new System.Drawing.Point(0, 21);
            this.NetVideo.Margin = new System.Windows.Forms.Padding(0);
            this.NetVideo.Name = "NetVideo";
            this.NetVideo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("NetVideo.OcxState")));
            this.NetVideo.Size = new System.Drawing.Size(511, 348);
            this.NetVideo.TabIndex = 0;
            this.NetVideo.OnDoubleClick += new AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler(this.NetVideo_OnDoubleClick);
            // 
            // listView
            // 
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Margin = new System.Windows.Forms.Padding(0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(231, 391);
            this.listView.TabIndex = 3;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_device,
            this.status_name,
            this.status_lable,
            this.status_channel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 369);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(511, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // status_device
            // 
            this.status_device.Name = "status_device";
            this.status_device.Size = new System.Drawing.Size(43, 17);
            this.status_device.Text = "设备：";
            // 
            // status_name
            // 
            this.status_name.Name = "status_name";
            this.status_name.Size = new System.Drawing.Size(0, 17);
            // 
            // status_lable
            // 
            this.status_lable.Name = "status_lable";
            this.status_lable.Size = new System.Drawing.Size(43, 17);
            this.status_lable.Text = "通道：";
            // 
            // status_channel
            // 
            this.status_channel.Name = "status_channel";
            this.status_channel.Size = new System.Drawing.Size(0, 17);
            // 
            // tool_menu
            // 
            this.tool_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_video,
            this.tool_Ini});
            this.tool_menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tool_menu.Location = new System.Drawing.Point(0, 0);
            this.tool_menu.Name = "tool_menu";
            this.tool_menu.Size = new System.Drawing.Size(511, 21);
            this.tool_menu.TabIndex = 1;
            this.tool_menu.Text = "menuStrip1";
            // 
            // tool_video
            // 
            this.tool_video.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_OpenVideo,
            this.tool_CloseVideo});
            this.tool_video.Name = "tool_video";
            this.tool_video.Size = new System.Drawing.Size(67, 17);
            this.tool_video.Text = "视频操作";
            // 
            // tool_OpenVideo
            // 
            this.tool_OpenVideo.Name = "tool_OpenVideo";
            this.tool_OpenVideo.Size = new System.Drawing.Size(122, 22);
            this.tool_OpenVideo.Text = "打开视频";
            this.tool_OpenVideo.Click += new System.EventHandler(this.tool_OpenVideo_Click);
            // 
            // tool_CloseVideo
            // 
            this.tool_CloseVideo.Name = "tool_CloseVideo";
            this.tool_CloseVideo.Size = new System.Drawing.Size(122, 22);
            this.tool_CloseVideo.Text = "关闭视频";
            this.tool_CloseVideo.Click += new System.EventHandler(this.tool_CloseVideo_Click);
            // 
            // tool_Ini
            // 
            this.tool_Ini.Name = "tool_Ini";
            this.tool_Ini.Size = new System.Drawing.Size(43, 17);
            this.tool_Ini.Text = "选项";
            this.tool_Ini.Click += new System.EventHandler(this.tool_Ini_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.NetVideo);
            this.splitContainer1.Panel1.Controls.Add(this.tool_menu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.listView);
            this.splitContainer1.Size = new System.Drawing.Size(752, 391);
            this.splitContainer1.SplitterDistance = 511;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 5;
            // 
            // FrmAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 391);
            this.Controls.Add(this.splitContainer1);
            this.MainMenuStrip = this.tool_menu;
            this.Name = "FrmAlarm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AlarmVideo";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmAlarm_Load);
            this.Shown += new System.EventHandler(this.FrmAlarm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAlarm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.NetVideo)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tool_menu.ResumeLayout(false);
            this.tool_menu.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
