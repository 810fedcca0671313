/*
 * Exercises the setup window's check, install, error and timer code by invoking its private
 * methods through reflection. Each test gets a fresh SetupCab and its own temporary DISM_STATE
 * folder, which is set in the process environment so that dism.exe processes started later inherit
 * it, and which is removed on dispose. The install tests poll the log box until the expected final
 * line appears and the work folder is gone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NetFx3Setup;
using Xunit;

namespace NetFx3Setup.Tests
{
    /// <summary>
    /// 检查、安装、出错和计时，经由 stubs/ 中的 DISM 替身（每个测试使用自己的 DISM_STATE）
    /// </summary>
    public class InstallTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps the state folder from carrying over between
        /// tests.
        /// </summary>
        private readonly string state = Path.Combine(Path.GetTempPath(), "dism-test-" + Guid.NewGuid());
        /// <summary>
        /// Field initializers run before the constructor body, so this form is built before
        /// DISM_STATE is changed; only processes started afterwards see the new value.
        /// </summary>
        private readonly SetupCab form = new SetupCab();

        public InstallTests()
        {
            Environment.SetEnvironmentVariable("DISM_STATE", state);
        }

        public void Dispose()
        {
            form.Dispose();
            if (Directory.Exists(state)) Directory.Delete(state, true);
        }

        private object Call(string name, params object[] args)
        {
            // Returns the method's boxed result, or null for a void method; exceptions thrown
            // inside it arrive wrapped in a TargetInvocationException.
            return typeof(SetupCab).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private string Folder
        {
            get { return FormTests.Member<string>(form, "netFXPath").TrimEnd('\\'); }
        }

        private string WaitForLog(string line)
        {
            TextBox log = FormTests.Member<TextBox>(form, "textBox1");
            // Polls every 100 ms for up to 300 rounds, about 30 seconds, until the line is logged
            // and the work folder is gone; on timeout it returns the log anyway, so the asserts
            // show what was written.
            for (int i = 0; i < 300 && (!log.Text.Contains(line) || Directory.Exists(Folder)); i++) Thread.Sleep(100);
            return log.Text;
        }

        [Fact]
        public void Windows81WithoutVersionNumbersIsAskedToInstall()
        {
            // The tests' registry (tests/registry) holds what Windows 8.1 reports: no major or minor version number.
            string caption = FormTests.AnswerDialog(f => f != form, box =>
            {
                // Setting DialogResult on a modal window closes it, as pressing Cancel would.
                box.DialogResult = DialogResult.Cancel;
                return box.Text;
            }, form.Show);
            Assert.Equal(LanguageOperation.ResStr("_B0044"), caption);
            Assert.False(form.Visible);
        }

        [Fact]
        public void CheckNetFX3AsksDism()
        {
            Assert.False((bool)Call("CheckNetFX3"));
            Process.Start("dism.exe", "/online /enable-feature /featurename:NetFx3").WaitForExit();
            Assert.True((bool)Call("CheckNetFX3"));
        }

        [Fact]
        public void InstallWritesTheCabRunsDismAndRemovesTheFolder()
        {
            // The install is followed through the log, not through StartInstall returning.
            Call("StartInstall");
            string log = WaitForLog(LanguageOperation.ResStr("_C008"));
            Assert.Contains(LanguageOperation.ResStr("_C004") + Environment.NewLine, log);
            Assert.Contains(LanguageOperation.ResStr("_C005") + " 10.0.19041.844", log);
            Assert.Contains(LanguageOperation.ResStr("_C006") + " 10.0.19045.2965", log);
            Assert.Contains(LanguageOperation.ResStr("_C007"), log);
            Assert.EndsWith(LanguageOperation.ResStr("_C008"), log);
            Assert.False(Directory.Exists(Folder));
            Assert.True((bool)Call("CheckNetFX3"));
        }

        [Fact]
        public void DismErrorIsLoggedAndTheFolderRemoved()
        {
            Directory.CreateDirectory(Folder);
            Call("RunDism", 1);
            string log = WaitForLog("Error: ");
            Assert.EndsWith(LanguageOperation.ResStr("_C003") + "\r\nError: 0x800f081f", log);
            Assert.False(Directory.Exists(Folder));
            Assert.False((bool)Call("CheckNetFX3"));
        }

        [Fact]
        public void VerifyNetFXAcceptsOnlyTheExactSize()
        {
            Directory.CreateDirectory(Folder);
            string cab = Path.Combine(Folder, "microsoft-windows-netfx3-ondemand-package.cab");
            // Deltas -1, 0 and 1 give sizes 72340749, 72340750 and 72340751, which map to Less, an
            // empty string for the exact size, and Exceed.
            string[] expected = { "Less", "", "Exceed" };
            for (int delta = -1; delta <= 1; delta++)
            {
                using (var file = File.Create(cab)) file.SetLength(72340750 + delta);
                Assert.Equal(expected[delta + 1], Call("VerifyNetFX"));
            }
            Directory.Delete(Folder, true);
        }

        [Fact]
        public void ElapsedTimeShowsMinutesAndSeconds()
        {
            typeof(SetupCab).GetField("startTime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, DateTime.Now.AddSeconds(-83));
            Call("timer_Elapsed", null, null);
            var toolTime = FormTests.Member<ToolStripStatusLabel>(form, "toolTime");
            // 83 seconds shows as 01:23, one minute and 23 seconds, with each part padded to two
            // digits.
            Assert.Equal(LanguageOperation.ResStr("_B001") + "01:23", toolTime.Text);
        }
    }
}
