/*
 * Installs the .NET Framework 3.5 feature from a package cab embedded in the program. On load, the
 * window asks dism whether NetFX3 is already enabled and checks the registry for Windows version
 * 6.3. After the user agrees, a two-second timer starts StartInstall on a worker thread.
 * StartInstall writes the cab into a fresh temporary folder, checks the folder's total size, and
 * starts dism with that folder as its source. Dism's output lines arrive on another thread, become
 * localized progress text through AppendText, and decide when the folder is deleted and whether to
 * offer a restart.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;

namespace NetFx3Setup
{
    public class SetupCab : System.Windows.Forms.Form
    {
        /// <summary>
        /// The dism run currently in progress. RunDism replaces it on each call, and the output
        /// handlers kill it once dism reports success.
        /// </summary>
        private System.Diagnostics.Process process;
        /// <summary>
        /// Fires every 100 ms to refresh the elapsed time and raise the long-running prompt. Its
        /// SynchronizingObject is the window, so each tick runs on the window's thread.
        /// </summary>
        private System.Timers.Timer setupTimer = new System.Timers.Timer(100);

        private PictureBox pictureBox1;
        /// <summary>
        /// A new GUID per window gives each run its own folder under the temp path. The trailing
        /// backslash lets file names be appended directly.
        /// </summary>
        private string netFXPath = Path.GetTempPath() + Guid.NewGuid().ToString() + "\\";
        private string netFXCabName = "microsoft-windows-netfx3-ondemand-package.cab";
        TextBox textBox1;
        /// <summary>
        /// Passed to RunDism to pick the dism command; SetupCab_Load sets it to 1 on Windows 6.3.
        /// </summary>
        private int osVersion = 1;
        /// <summary>
        /// Reset in SetupCab_Load just before the timers start, so the elapsed time counts from the
        /// user's confirmation rather than from window creation.
        /// </summary>
        DateTime startTime = DateTime.Now;
        /// <summary>
        /// Records whether the _C001 line has already been written for the current run in
        /// process_OutputDataReceived2012, so that line appears only once.
        /// </summary>
        int installStep = 0;
        private Label label1;
        private PictureBox pictureBox2;
        private System.Windows.Forms.Timer timer1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolTime;
        /// <summary>
        /// Makes the long-running prompt in timer_Elapsed appear only once per run.
        /// </summary>
        bool longRunPromptShown = false;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SetupCab()
        {
            InitializeComponent();
            setupTimer.SynchronizingObject = this;
            setupTimer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            // The designer texts are Simplified Chinese, so the resource pass is needed only for
            // the other languages.
            if (LanguageOperation.LanguageCode != "zh-Hans") LanguageOperation.ChangeLanguage(this, this.Controls);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            dalmelinAbout about = new dalmelinAbout();
            about.ShowDialog();
        }

        private void SetupCab_Load(object sender, EventArgs e)
        {
            // If NetFX3 is already enabled, the flow ends here: the message is shown and echoed in
            // the text box, the time label is cleared, and no timer is started.
            if (CheckNetFX3() == true)
            {
                MessageBox.Show(LanguageOperation.ResStr("_B019"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox1.Text = "☺ " + LanguageOperation.ResStr("_B019");
                toolTime.Text = "";
                label1.Select();
            }
            else
            {
                textBox1.Text = "";
                RegistryKey versionKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion");

                // A missing or blank ProductName ends the program with an error. Windows 8.1 has no
                // major and minor version numbers, so those two may be missing.
                if (versionKey.GetValue("ProductName") == null || versionKey.GetValue("ProductName").ToString().Trim() == "")
                {
                    MessageBox.Show(LanguageOperation.ResStr("_B002"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                else
                {
                    string ProductName = "";
                    string CurrentVersion = "";
                    string CurrentMajor = "";
                    string CurrentMinor = "";
                    // Convert.ToString turns a missing major or minor number into an empty string,
                    // but a missing CurrentVersion makes ToString fail and lands in the catch.
                    try
                    {
                        ProductName = versionKey.GetValue("ProductName").ToString().Trim();
                        CurrentVersion = versionKey.GetValue("CurrentVersion").ToString().Trim();
                        CurrentMajor = Convert.ToString(versionKey.GetValue("CurrentMajorVersionNumber"));
                        CurrentMinor = Convert.ToString(versionKey.GetValue("CurrentMinorVersionNumber"));
                    }
                    catch
                    {
                        // OK copies a download address to the clipboard and opens it, each step
                        // failing quietly on its own. The window closes whichever button is
                        // pressed.
                        if (MessageBox.Show(LanguageOperation.ResStr("_B022"), LanguageOperation.ResStr("_A002") + ": " + LanguageOperation.ResStr("_B006"), MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            try
                            {
                                Clipboard.SetText("http://download-site.example/f3");
                            }
                            catch { }
                            try
                            {
                                Process.Start("http://download-site.example/f3");
                            }
                            catch { }
                        }
                        Close();
                        // return stops the method before the version test below, which would
                        // otherwise run with empty values.
                        return;
                    }
                    // Only version 6.3 goes on to install. ProductName only picks the dialog
                    // title, with a separate title for names starting with "Windows 10 ".
                    if (CurrentVersion == "6.3")
                    {
                        string title = "";
                        if (ProductName.StartsWith("Windows 10 "))
                            title = LanguageOperation.ResStr("_B004");
                        else
                            title = LanguageOperation.ResStr("_B0044");

                        osVersion = 1;
                        if (MessageBox.Show(LanguageOperation.ResStr("_B003"), title, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                        {
                            Close();
                        }
                        else
                        {
                            // startTime is reset before setupTimer is enabled, so the first tick
                            // shows 00:00. timer1 then waits its two-second interval before
                            // starting the install.
                            AppendText(LanguageOperation.ResStr("_B005"));
                            startTime = DateTime.Now;
                            timer1.Enabled = true;
                            setupTimer.Enabled = true;
                            this.Focus();
                        }
                    }
                    else
                    {
                        // Any other version gets the same error dialog and download offer as an
                        // unreadable registry, and the window closes.
                        if (MessageBox.Show(LanguageOperation.ResStr("_B022"), LanguageOperation.ResStr("_A002") + ": " + LanguageOperation.ResStr("_B006"), MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            try
                            {
                                Clipboard.SetText("http://mirror-site.example/f3");
                            }
                            catch { }
                            try
                            {
                                Process.Start("http://mirror-site.example/f3");
                            }
                            catch { }
                        }

                        Close();
                    }
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes it fire only once. The install runs on its own
            // thread so the window keeps repainting and the elapsed time keeps updating while
            // files are written and dism runs.
            timer1.Enabled = false;
            Thread thStartInstall = new Thread(StartInstall);
            thStartInstall.Start();
        }

        private bool CheckNetFX3()
        {
            try
            {
                Process checkNetFX3Process = new Process();
                checkNetFX3Process.StartInfo.FileName = "dism.exe";
                // /English forces English output, so the fixed text "State : Enabled" can be
                // matched whatever the system language.
                checkNetFX3Process.StartInfo.Arguments = "/English /Online /Get-FeatureInfo /FeatureName:NetFX3";
                checkNetFX3Process.StartInfo.UseShellExecute = false;
                checkNetFX3Process.StartInfo.CreateNoWindow = true;
                checkNetFX3Process.StartInfo.RedirectStandardOutput = true;
                checkNetFX3Process.Start();
                // ReadToEnd blocks until dism closes its output, so the check finishes before the
                // window shows its result. Any failure to start or read dism counts as not
                // enabled.
                string readStr = checkNetFX3Process.StandardOutput.ReadToEnd();
                if (readStr.Contains("State : Enabled")) return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Runs on the worker thread started by timer1_Tick. Message boxes and Application.Exit are
        /// called from here directly, while text box updates go through SetText and AppendText.
        /// </summary>
        private void StartInstall()
        {
            // ExportNetFX returns an empty string on success and the exception message otherwise,
            // so any non-empty result means the cab could not be written.
            if (ExportNetFX() != "")
            {
                MessageBox.Show(LanguageOperation.ResStr("_B007"), LanguageOperation.ResStr("_B008"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return;
            }

            SetText(LanguageOperation.ResStr("_B012"));

            string verifyResult = VerifyNetFX();
            // Only "Less", "Exceed" and "LossFolder" stop the install; every other result,
            // including the empty string for an exact size match, goes on to dism.
            if (verifyResult == "LossFolder" || verifyResult == "Less")
            {
                MessageBox.Show(LanguageOperation.ResStr("_B013"), LanguageOperation.ResStr("_B014"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            else if (verifyResult == "Exceed")
            {
                MessageBox.Show(LanguageOperation.ResStr("_B015"), LanguageOperation.ResStr("_B016"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            else
            {
                SetText("");
                RunDism(osVersion);
            }
        }

        private void RunDism(int iCmd)
        {
            process = new System.Diagnostics.Process();
            process.StartInfo.FileName = "dism.exe";
            // /All also enables the parent features NetFx3 depends on, and /LimitAccess keeps dism
            // off Windows Update so the temporary folder is its source. The folder is passed
            // without its trailing backslash.
            process.StartInfo.Arguments = (iCmd == 0) ?
                "/English /online /enable-feature /featurename:NetFx3ServerFeatures"
                : "/English /online /enable-feature /featurename:NetFx3 /All /Source:\"" + netFXPath.TrimEnd(new char[] { '\\' }) + "\" /LimitAccess";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardOutput = true;
            // The handler is attached before reading starts, so no early line of dism's output is
            // dropped.
            if (iCmd == 0)
                process.OutputDataReceived += new DataReceivedEventHandler(process_OutputDataReceived2012);
            else
                process.OutputDataReceived += new DataReceivedEventHandler(process_OutputDataReceived);
            process.Start();
            // BeginOutputReadLine reads asynchronously, so RunDism returns at once and each output
            // line later reaches the handler on a thread-pool thread.
            process.BeginOutputReadLine();
        }

        /// <summary>
        /// Handles output from the iCmd 0 run. On success it kills that process, waits two seconds,
        /// and starts RunDism(1), which replaces the process field and attaches
        /// process_OutputDataReceived for the second run.
        /// </summary>
        private void process_OutputDataReceived2012(object sender, DataReceivedEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Data))
            {
                String data = e.Data.Trim();
                if (data.Contains("Deployment Image Servicing and Management tool"))
                {
                    AppendText(LanguageOperation.ResStr("_C001") + Environment.NewLine);
                    installStep = 1;
                }
                if (data.Contains("The operation completed successfully"))
                {
                    // If the banner line was never seen, the _C001 line is written here so that it
                    // always comes before _C002.
                    if (installStep == 0) AppendText(LanguageOperation.ResStr("_C001") + Environment.NewLine);
                    AppendText(LanguageOperation.ResStr("_C002") + Environment.NewLine + Environment.NewLine);
                    try
                    {
                        process.Kill();
                    }
                    catch
                    { }
                    try
                    {
                        System.Threading.Thread.Sleep(2000);
                        installStep = 0;
                        RunDism(1);
                    }
                    catch
                    { }
                }
                // The lowercase test catches "error" in any casing. The folder is deleted and the
                // elapsed-time timer stopped, while the window stays open showing the message.
                if (data.ToLower().Contains("error"))
                {
                    AppendText(LanguageOperation.ResStr("_C003"));
                    setupTimer.Enabled = false;
                    ClearDir();
                    return;
                }
            }
        }

        /// <summary>
        /// Handles output from the NetFx3 run. Each recognized dism line adds a localized progress
        /// line. Success stops the timer, deletes the temporary folder and kills dism, and a
        /// restart question from dism is answered through a Yes/No dialog here.
        /// </summary>
        private void process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Data))
            {
                String data = e.Data.Trim();
                if (data.Contains("Deployment Image Servicing and Management tool"))
                    AppendText(LanguageOperation.ResStr("_C004") + Environment.NewLine);
                if (data.StartsWith("Version"))
                    AppendText(LanguageOperation.ResStr("_C005") + data.Split(new Char[] { ':' })[1] + Environment.NewLine);
                if (data.StartsWith("Image Version:"))
                    AppendText(LanguageOperation.ResStr("_C006") + data.Split(new Char[] { ':' })[1] + Environment.NewLine);
                if (data.Contains("Enabling feature"))
                    AppendText(LanguageOperation.ResStr("_C007") + Environment.NewLine + Environment.NewLine);
                if (data.Contains("The operation completed successfully"))
                {
                    // The timer is stopped first, so the elapsed time shown freezes at the moment
                    // dism reports success.
                    setupTimer.Enabled = false;
                    AppendText(LanguageOperation.ResStr("_C008"));
                    try
                    {
                        ClearDir();
                    }
                    catch { }
                    try
                    {
                        process.Kill();
                    }
                    catch { }
                }
                if (data.Contains("Do you want to restart the computer now"))
                {
                    if (MessageBox.Show(LanguageOperation.ResStr("_B020"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        try
                        {
                            Process.Start("shutdown", "-r -t 0");
                        }
                        catch
                        {
                            MessageBox.Show(LanguageOperation.ResStr("_B021"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        }
                    }
                }
                if (data.Contains("Error"))
                {
                    string Err = "";
                    try
                    {
                        // The error text is taken from "Error: " to the end of the line. When the
                        // line contains "Error" but not "Error: ", IndexOf returns -1, Substring
                        // throws, and only the localized message is shown.
                        Err = data.Substring(data.IndexOf("Error: "));
                    }
                    catch { }
                    AppendText(LanguageOperation.ResStr("_C003") + "\r\n" + Err);
                    setupTimer.Enabled = false;
                    ClearDir();
                    return;
                }
            }
        }

        private string ExportNetFX()
        {
            try
            {
                Directory.CreateDirectory(netFXPath);
                byte[] cab = Properties.Resources.microsoft_windows_netfx3_ondemand_package;
                using (FileStream fs = new FileStream(netFXPath + netFXCabName, FileMode.Create, FileAccess.Write))
                {
                    // The whole embedded cab is written in one call under the fixed name in
                    // netFXCabName. The using block closes the file before VerifyNetFX reads the
                    // folder's size.
                    fs.Write(cab, 0, cab.Length);
                }

                return "";
            }
            catch (Exception err)
            {
                return err.Message;
            }
        }

        private string ExpandNetFX(int waitTime, string cab, string Dest)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "expand.exe";
                process.StartInfo.Arguments = cab + " -F:* " + Dest;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
                process.WaitForExit(waitTime);

                return "Complete: " + process.ExitTime.ToString();
            }
            catch (Exception err)
            {
                return "Error: " + err.Message;
            }
        }

        private string VerifyNetFX()
        {
            try
            {
                DirectoryInfo directorySize = new DirectoryInfo(netFXPath);

                // The folder's total size must equal 72340750 bytes exactly; smaller and larger
                // totals lead to different messages in StartInstall. GetDirSize walks the folder
                // again for the second test.
                if (GetDirSize(directorySize) < 72340750)
                {
                    return "Less";
                }
                else if (GetDirSize(directorySize) > 72340750)
                {
                    return "Exceed";
                }
                else
                {
                    return "";
                }
            }
            catch (Exception err)
            {
                // An exception returns its message text instead of one of the fixed results.
                return err.Message;
            }
        }

        private long GetDirSize(DirectoryInfo dir)
        {
            // Adds the lengths of all files in the folder and, through recursion, in every
            // subfolder below it.
            long size = 0;
            FileInfo[] file = dir.GetFiles();
            for (int i = 0; i < file.Length; i++)
                size = size + file[i].Length;
            DirectoryInfo[] subdir = dir.GetDirectories();
            for (int j = 0; j < subdir.Length; j++)
                size = size + GetDirSize(subdir[j]);
            return size;
        }

        public static int getfilescount(DirectoryInfo dir)
        {
            int count_file = 0;
            count_file += dir.GetFiles().Length;
            DirectoryInfo[] subdir = dir.GetDirectories();
            foreach (DirectoryInfo folder in subdir)
            {
                count_file += getfilescount(folder);
            }
            return count_file;
        }

        private void ClearDir()
        {
            try
            {
                // Deletes the temporary folder recursively. It is called after success, after a
                // dism error and when the window closes, and a call on a folder that is already
                // gone fails quietly.
                Directory.Delete(netFXPath, true);
            }
            catch { }
        }

        public delegate void AppendTextCallback(string text);
        public void AppendText(string text)
        {
            try
            {
                // Called from dism output threads as well as from the window thread. Off the
                // window thread it re-enters itself through Invoke, which blocks until the text
                // box has been updated; failures such as a disposed window are swallowed.
                if (textBox1.InvokeRequired)
                {
                    AppendTextCallback at = new AppendTextCallback(AppendText);
                    textBox1.Invoke(at, new object[] { text });
                }
                else
                    textBox1.AppendText(text);
            }
            catch { }
        }

        public delegate void SetTextCallback(string text);
        public void SetText(string text)
        {
            try
            {
                // Uses the same marshalling as AppendText, but replaces the whole text instead of
                // adding to it.
                if (textBox1.InvokeRequired)
                {
                    SetTextCallback st = new SetTextCallback(SetText);
                    textBox1.Invoke(st, new object[] { text });
                }
                else
                    textBox1.Text = text;
            }
            catch { }
        }

        void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                TimeSpan ts = DateTime.Now.ToLocalTime() - startTime.ToLocalTime();

                // Minutes is only the minutes part of the span, so the prompt appears once 26
                // minutes have passed. Yes exits the program, and No lets the install continue.
                if (ts.Minutes > 25 && longRunPromptShown == false)
                {
                    longRunPromptShown = true;
                    if (MessageBox.Show(LanguageOperation.ResStr("_B018"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        Application.Exit();
                }

                // The display shows the minutes and seconds parts of the span, so 3 minutes 7
                // seconds reads "03:07" after the _B001 label.
                toolTime.Text = LanguageOperation.ResStr("_B001") + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
            }
            catch { }
        }

        private void SetupCab_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close path removes the temporary folder, including a close from SetupCab_Load
            // before anything was written.
            ClearDir();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolTime = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::NetFx3Setup.Properties.Resources.bg;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 270);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(160, 40);
            this.textBox1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(354, 230);
            this.textBox1.TabIndex = 4;
            this.textBox1.Text = "☺ Deployment Image Servicing and Management tool\r\nVersion: 6.2.9200.16384\r\nImage" +
    " Version: 6.2.9200.16384\r\n启用一个或多个功能\r\nThe operation completed successfully.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(164, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = ".NET Framework 3.5 安装工具  by";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::NetFx3Setup.Properties.Resources.dalmelin_my;
            this.pictureBox2.Location = new System.Drawing.Point(406, 7);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(97, 22);
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolTime});
            this.statusStrip1.Location = new System.Drawing.Point(443, 248);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(87, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 8;
            // 
            // toolTime
            // 
            this.toolTime.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolTime.Name = "toolTime";
            this.toolTime.Size = new System.Drawing.Size(70, 17);
            this.toolTime.Text = "用时: 00:00";
            // 
            // SetupCab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 270);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pictureBox1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::NetFx3Setup.Properties.Resources.dotNetFx;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupCab";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ".NET Framework 3.5 安装";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetupCab_FormClosed);
            this.Load += new System.EventHandler(this.SetupCab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
