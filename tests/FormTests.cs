/*
 * Drives the setup window, the About and crash-report dialogs and LanguageOperation directly on
 * the test thread, checking translated captions, the translation dump file and how the dialogs
 * behave. Private fields are read and protected click handlers fired through reflection, and
 * AnswerDialog answers modal windows from the Application.Idle event. LanguageCode is static, so
 * Dispose resets it to zh-Hans after each test, and the assembly-wide attribute turns off parallel
 * runs that would share it, the clipboard and the dump file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetFx3Setup;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetFx3Setup.Tests
{
    /// <summary>
    /// 界面语言、翻译导出、关于窗口和错误报告窗口
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so this reset runs
        /// after every test, including ones that fail.
        /// </summary>
        public void Dispose()
        {
            LanguageOperation.LanguageCode = "zh-Hans";
        }

        internal static T Member<T>(object target, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field fails with a
            // NullReferenceException, and a wrong T fails with an InvalidCastException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        internal static void Click(Control control)
        {
            // OnClick is protected, so reflection is used to raise the Click event and run its
            // handlers without a mouse or a shown window.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// 运行 run；其间第一个满足 match 的窗口出现时交给 answer，返回 answer 的结果
        /// </summary>
        internal static string AnswerDialog(Func<Form, bool> match, Func<Form, string> answer, Action run)
        {
            string said = null;
            // Idle fires each time this thread's message loop goes empty, so run must pump
            // messages, as a modal dialog does; otherwise the handler never runs and null is
            // returned.
            EventHandler idle = (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                // Once answer has returned a non-null string, the handler does nothing more, even
                // if the dialog is still open.
                if (dialog == null || said != null) return;
                said = answer(dialog);
            };
            Application.Idle += idle;
            try
            {
                run();
            }
            finally
            {
                // Unhooked in finally so that a run which throws leaves no handler behind to
                // answer windows in later tests.
                Application.Idle -= idle;
            }
            return said;
        }

        [Theory]
        [InlineData("zh-Hans", ".NET Framework 3.5 安装", ".NET Framework 3.5 安装工具  by")]
        [InlineData("zh-Hant", ".NET Framework 3.5 安裝", ".NET Framework 3.5 安裝工具  by")]
        [InlineData("en", ".NET Framework 3.5 Setup", ".NET Framework 3.5 Setup Tool  by")]
        public void WindowTitleAndHeadingComeFromTheLanguage(string code, string title, string heading)
        {
            LanguageOperation.LanguageCode = code;
            using (var form = new SetupCab())
            {
                Assert.Equal(title, form.Text);
                Assert.Equal(title, LanguageOperation.ResStr("SetupCab"));
                Assert.Equal(heading, Member<Label>(form, "label1").Text);
            }
        }

        [Fact]
        public void ResStrAnswersEmptyForAMissingKeyOrLanguage()
        {
            Assert.Equal("", LanguageOperation.ResStr("_Z999"));
            LanguageOperation.LanguageCode = "fr";
            // No table exists for fr, so the lookup gives an empty string rather than throwing.
            Assert.Equal("", LanguageOperation.ResStr("_B019"));
        }

        [Fact]
        public void TranslationDumpWritesOneLinePerControl()
        {
            string file = Path.Combine(Application.StartupPath, "FormContr.txt");
            // Deleted first so that the lines read back come only from this run.
            File.Delete(file);
            string[] lines;
            using (var form = new SetupCab())
            {
                form.Controls.Add(new MenuStrip { Items = { new ToolStripMenuItem("文件") { Name = "fileMenu", DropDownItems = { new ToolStripSeparator() } } } });
                LanguageOperation.ReadControltoText(form.Controls, "SetupCab_");
                LanguageOperation.ReadControlLocationToText(form.Controls);
                lines = File.ReadAllLines(file);
                File.Delete(file);
                var at = form.Controls["textBox1"].Location;
                Assert.Contains("this.textBox1.Location = new System.Drawing.Point(" + at.X + ", " + at.Y + ");", lines);
            }
            Assert.Contains("SetupCab_label1    .NET Framework 3.5 安装工具  by", lines);
            Assert.Contains("SetupCab_fileMenu    文件", lines);
        }

        [Fact]
        public void AuthorPictureOpensAbout()
        {
            string shown = AnswerDialog(f => f is dalmelinAbout, about =>
            {
                string text = about.Controls["label1"].Text;
                about.Close();
                return text;
            }, () =>
            {
                using (var form = new SetupCab())
                    Click(form.Controls["pictureBox2"]);
            });
            Assert.Equal("NetFx3Setup" + Environment.NewLine + "1.0.0", shown);
        }

        [Fact]
        public void CrashReportShowsAndCopiesTheException()
        {
            LanguageOperation.LanguageCode = "en";
            var error = new InvalidOperationException("disk on fire");
            using (var report = new dalmelinBugReport(error))
            {
                report.Show();
                Assert.Equal("Error Report", report.Text);
                Assert.Equal(error.ToString(), report.Controls["textBox1"].Text);
                Click(report.Controls["button1"]);
                Assert.Equal(error.ToString(), Clipboard.GetText());
                Click(report.Controls["button2"]);
                Assert.False(report.Visible);
            }
        }
    }
}
