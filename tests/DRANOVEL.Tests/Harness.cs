using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DRANOVEL.Tests
{
    /// <summary>
    /// The windows' own thread: one STA message loop for every test, as Program.Main runs one.
    /// Test code reaches the windows only through it.
    /// </summary>
    static class Ui
    {
        static readonly Form pump;
        static Exception failure;
        static volatile bool done = true;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Form created = null;
            Thread t = new Thread(() =>
            {
                Application.EnableVisualStyles();
                created = new Form();
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            pump = created;
        }

        public static T Get<T>(Func<T> f)
        {
            return (T)pump.Invoke(f);
        }

        public static void Do(Action a)
        {
            pump.Invoke(a);
        }

        /// <summary>
        /// Runs a on the window thread without waiting, for a click that opens a modal dialog;
        /// Check() waits for it and rethrows what it threw.
        /// </summary>
        public static void Begin(Action a)
        {
            failure = null;
            done = false;
            pump.BeginInvoke((Action)(() =>
            {
                try { a(); }
                catch (Exception e) { failure = e; }
                finally { done = true; }
            }));
        }

        /// <summary>
        /// Waits until the action of Begin has ended, its dialogs answered.
        /// </summary>
        public static void Check()
        {
            WaitFor(() => done, "the click to end");
            if (failure != null) throw new Exception("window thread", failure);
        }

        public static void WaitFor(Func<bool> condition, string what, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!Get(condition))
            {
                if (DateTime.Now > end) throw new TimeoutException("waited for: " + what);
                Thread.Sleep(30);
            }
        }

        public static List<Form> Forms()
        {
            return Get(() => Application.OpenForms.Cast<Form>().Where(f => f != pump && !f.IsDisposed).ToList());
        }

        /// <summary>
        /// Closes every window, the main window last, as on leaving the program. The closed
        /// windows' fonts are then finalized while this thread waits: libgdiplus breaks when a
        /// font is freed on the finalizer thread while the windows' thread uses fonts.
        /// </summary>
        public static void CloseAll()
        {
            Do(() =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f != pump).ToList();
                foreach (Form f in open.Where(f => !(f is Form1))) f.Close();
                foreach (Form f in open.OfType<Form1>()) f.Close();
                foreach (Form f in open) f.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            });
        }

        public static T Find<T>() where T : Form
        {
            return Forms().OfType<T>().LastOrDefault();
        }

        public static Form WaitForm(Func<Form, bool> which, string what)
        {
            Form found = null;
            WaitFor(() => (found = Application.OpenForms.Cast<Form>().LastOrDefault(f => !f.IsDisposed && f.Visible && which(f))) != null, what);
            return found;
        }

        /// <summary>
        /// A field of an object, public or not, e.g. a window's control.
        /// </summary>
        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Control<T>(Form form, string name)
        {
            return (T)Field(form, name);
        }

        public static string Text(Form form, string name)
        {
            return Get(() => ((Control)Field(form, name)).Text);
        }

        public static void SetText(Form form, string name, string text)
        {
            Do(() => ((Control)Field(form, name)).Text = text);
        }

        public static void Set(Form form, string name, bool check)
        {
            Do(() =>
            {
                object c = Field(form, name);
                if (c is RadioButton) ((RadioButton)c).Checked = check;
                else ((CheckBox)c).Checked = check;
            });
        }

        /// <summary>
        /// Fires a control's Click as the user's click does, also on a tab page not in front.
        /// </summary>
        public static void Click(Form form, string name)
        {
            Do(() => click(form, name));
        }

        public static void BeginClick(Form form, string name)
        {
            Begin(() => click(form, name));
        }

        static void click(Form form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Field(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Waits for a MessageBox, answers it with the button of that caption and returns its text.
        /// </summary>
        public static string Answer(string button)
        {
            Form box = WaitForm(f => f.GetType().Name == "MessageBoxForm", "a MessageBox");
            return Get(() =>
            {
                string text = (string)Field(box, "msgbox_text");
                ((Button[])Field(box, "buttons")).First(b => (b != null) && (b.Text.Replace("&", "") == button)).PerformClick();
                return text;
            });
        }

        /// <summary>
        /// Waits for an open or save dialog and answers it with the path, or cancels it for null.
        /// </summary>
        public static void AnswerFile(string path)
        {
            Form dialog = WaitForm(f => f.GetType().Name == "DialogForm", "a file dialog");
            Do(() =>
            {
                object owner = Field(dialog, "owner");
                if (path == null)
                {
                    ((Button)Field(owner, "cancelButton")).PerformClick();
                    return;
                }
                ((ComboBox)Field(owner, "fileNameComboBox")).Text = path;
                ((Button)Field(owner, "openSaveButton")).PerformClick();
            });
        }
    }

    /// <summary>
    /// The reader stand-in, stubs/reader.py, on a virtual serial line of its own.
    /// </summary>
    sealed class Reader : IDisposable
    {
        public static readonly string Root = find_Root();
        public readonly string Link;
        readonly string folder;
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public Reader(string datasets = null)
        {
            folder = Path.Combine(Path.GetTempPath(), "reader-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Link = Path.Combine(folder, "COM1");
            string arguments = "\"" + Path.Combine(Root, "stubs", "reader.py") + "\" --link \"" + Link + "\"";
            if (datasets != null)
            {
                File.WriteAllText(Path.Combine(folder, "datasets.txt"), datasets);
                arguments += " \"" + Path.Combine(folder, "datasets.txt") + "\"";
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            WaitLine("ready");
        }

        static string find_Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "reader.py"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>
        /// A line typed at the stand-in, e.g. "tag 276 000012345678".
        /// </summary>
        public void Type(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        public string WaitLine(string start, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                lock (lines)
                {
                    string line = lines.FirstOrDefault(l => l.StartsWith(start));
                    if (line != null) return line;
                }
                Thread.Sleep(30);
            }
            throw new TimeoutException("stand-in did not print: " + start);
        }

        public bool Printed(string start)
        {
            lock (lines) return lines.Any(l => l.StartsWith(start));
        }

        /// <summary>
        /// Stops or resumes the stand-in, a dead line while it is stopped.
        /// </summary>
        public void Stop(bool stop)
        {
            Process.Start("kill", (stop ? "-STOP " : "-CONT ") + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            try
            {
                Stop(false);
                process.StandardInput.Close();
                if (!process.WaitForExit(3000)) process.Kill();
            }
            catch { }
            try { Directory.Delete(folder, true); }
            catch { }
        }
    }

    /// <summary>
    /// The program as a user starts it: the main window, connected to the stand-in.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly Reader Reader;
        public Form1 Main;

        public static string Folder
        {
            get { return Application.StartupPath; }
        }

        /// <summary>
        /// Starts the program; fresh removes the saved settings first, as on a first start.
        /// </summary>
        public App(string datasets = null, bool fresh = true)
        {
            Reader = new Reader(datasets);
            if (fresh)
            {
                foreach (string file in new[] { "DRANOVEL.cfg", "EventDatabase.cfg" }) File.Delete(Path.Combine(Folder, file));
            }
            Form1.config = new Config_Structure();
            Form1.config.PortName = Reader.Link;
            Start();
        }

        /// <summary>
        /// Starts the main window again from what the last one saved.
        /// </summary>
        public void Restart()
        {
            Ui.Do(() => Main.Close());
            Form1.config = new Config_Structure();
            Start();
        }

        void Start()
        {
            Main = Ui.Get(() =>
            {
                Form1 f = new Form1();
                f.Show();
                return f;
            });
            Ui.WaitFor(() => Main.Connection_Status == 2 && Main.Current_Version == 219, "connected");
        }

        /// <summary>
        /// Clicks a menu entry of the main window and returns the window it opened.
        /// </summary>
        public T Open<T>(string menu) where T : Form
        {
            Ui.Do(() => ((ToolStripMenuItem)Ui.Field(Main, menu)).PerformClick());
            T window = Ui.Find<T>();
            Xunit.Assert.True(window != null, menu + " opens no window");
            return window;
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Reader.Dispose();
        }
    }
}
