using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tekla_Directory_Browsing_Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The stand-in host's state for one test: folders made under a temporary folder and named by
    /// the environment that the stand-in reads. It starts the Directory Browser as Main does,
    /// clicks its controls and answers the dialogs that they open.
    /// </summary>
    internal sealed class Host : IDisposable
    {
        private static readonly string[] Variables =
        {
            "XS_DIR", "XSDATADIR", "XSUSERDATADIR", "XSBIN", "TS_MODEL_PATH", "language", "XS_PROJECT", "XS_FIRM"
        };

        public readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly List<string> Shown = new List<string>();
        public MainForm Form;

        static Host()
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/bin"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public Host()
        {
            foreach (string variable in Variables)
                Set(variable, null);
            Set("STUBS_LOG", Path.Combine(Root, "opened.log"));
            Set("XS_DIR", Folder("ts") + "/");
            Set("XSDATADIR", Folder("data"));
            Folder("data/environments/common");
            Folder("data/environments/default");
            Folder("data/environments/uk");
            Set("XSUSERDATADIR", Folder("userdata"));
            Folder("userdata/UserSettings");
            Set("TS_MODEL_PATH", Folder("model"));
        }

        public string Folder(string path)
        {
            return Directory.CreateDirectory(Path.Combine(Root, path)).FullName;
        }

        public string Write(string path, params string[] lines)
        {
            string file = Path.Combine(Root, path);
            File.WriteAllLines(file, lines);
            return file;
        }

        public void Set(string variable, string value)
        {
            Environment.SetEnvironmentVariable(variable, value);
        }

        /// <summary>
        /// Creates and shows the form as Main's Application.Run does.
        /// </summary>
        public MainForm Start()
        {
            Answer(() => { Form = new MainForm(); Form.Show(); });
            return Form;
        }

        /// <summary>
        /// Start for a form that exits: the quit message that Application.Exit posts is taken off
        /// the queue, so that it does not end the next test's message boxes.
        /// </summary>
        public MainForm StartExiting()
        {
            Start();
            Application.DoEvents();
            return Form;
        }

        public T Control<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the named button, on its tab page as a user does, answering each message box it
        /// opens with answer and the folder browser with folder.
        /// </summary>
        public void Click(string name, DialogResult answer = DialogResult.OK, string folder = null)
        {
            Button button = Control<Button>(name);
            TabPage page = button.Parent.Parent as TabPage ?? button.Parent as TabPage;
            if (page != null)
                ((TabControl)page.Parent).SelectedTab = page;
            FolderBrowserDialog browser = (FolderBrowserDialog)typeof(MainForm)
                .GetField("folderBrowserDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            browser.SelectedPath = folder;
            Answer(button.PerformClick, answer);
        }

        /// <summary>
        /// Runs action, recording each message box as "caption: text" and closing it with answer;
        /// any other dialog is closed with OK.
        /// </summary>
        public void Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            HashSet<Form> answered = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToArray())
                    {
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                            Shown.Add(dialog.Text + ": " + text.GetValue(dialog));
                        dialog.DialogResult = text != null ? answer : DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// The lines that the stand-in explorer and browser have logged, once there are count.
        /// </summary>
        public string[] Opened(int count)
        {
            string log = Environment.GetEnvironmentVariable("STUBS_LOG");
            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++)
                Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        public void Dispose()
        {
            if (Form != null)
                Form.Dispose();
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// Puts the program's localization file beside the running program, which in a test is the test
    /// host, for the tests of one class.
    /// </summary>
    public sealed class ProgramFolder : IDisposable
    {
        private readonly string _copy = Path.Combine(Application.StartupPath, "DirectoryBrowser.xml");
        private readonly bool _made;

        public ProgramFolder()
        {
            _made = !File.Exists(_copy);
            if (_made)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DirectoryBrowser.xml"), _copy);
        }

        public void Dispose()
        {
            if (_made)
                File.Delete(_copy);
        }
    }
}
