/*
 * Runs the real Form1 in the test process. A static constructor starts the Python stub once, sends
 * all web requests to it through a proxy, and starts one STA thread with a message loop. Each App
 * marshals its work onto that thread, rewrites the stub data file and shows a fresh Form1. Its
 * constructor waits until the keyword box is enabled, and Dispose waits again, closes the form and
 * fails the test if any UI exception was recorded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaobaoTools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaobaoTools.Tests
{
    /// <summary>
    /// 测试用的程序实例：界面线程上按 Program 的方式创建并显示 Form1，
    /// 每个实例有自己的设置目录（XDG_CONFIG_HOME），请求经代理发往 stubs/ 的替身服务。
    /// 打开的提示框和文件对话框由界面线程上的计时器应答。
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Root = findRoot();
        /// <summary>
        /// There is one data file per test run, and each App rewrites it with its own data before
        /// its form starts.
        /// </summary>
        public static readonly string DataFile = Path.Combine(Path.GetTempPath(), "taobaotools-data-" + Guid.NewGuid().ToString("N") + ".json");
        /// <summary>
        /// Collects every stub output line after the first, filled by a background reader, so every
        /// read must lock it.
        /// </summary>
        public static readonly List<string> StubLines = new List<string>();
        /// <summary>
        /// A control owned by the UI thread, whose Invoke runs code on that thread.
        /// </summary>
        static Control ui;

        public readonly string Home;
        public readonly string Dir;
        public Form1 Form;
        public readonly List<string> Prompts = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        /// <summary>
        /// The DialogResult that the timer gives every message box it finds; tests switch it to
        /// check cancel paths.
        /// </summary>
        public DialogResult Answer = DialogResult.OK;
        /// <summary>
        /// Used by the next file dialog and then cleared; while it is null, file dialogs are
        /// cancelled.
        /// </summary>
        public string NextFile;
        System.Windows.Forms.Timer timer;

        static App()
        {
            File.Copy(Path.Combine(Root, "stubs", "ranktool_data.json"), DataFile, true);
            Process stub = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "ranktool_stub.py") + "\" 0 --data \"" + DataFile + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The stub's first line must end with the port after a space, and ReadLine blocks
            // until the stub prints it.
            string port = stub.StandardOutput.ReadLine().Split(' ').Last();
            new Thread(() =>
            {
                string line;
                while ((line = stub.StandardOutput.ReadLine()) != null)
                {
                    lock (StubLines)
                    {
                        StubLines.Add(line);
                    }
                }
            }) { IsBackground = true }.Start();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stub.Kill();
            // With the default proxy set, requests made without their own proxy reach the stub
            // whatever host they name.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);

            //界面线程不能碰本类的静态成员（静态构造还没结束）
            ManualResetEvent ready = new ManualResetEvent(false);
            Control c = null;
            Thread t = new Thread(() =>
            {
                c = new Control();
                // Reading Handle creates the window handle on this thread, which Invoke needs, and
                // ready is only signalled after that.
                c.CreateControl();
                IntPtr h = c.Handle;
                ready.Set();
                // Application.Run with no form keeps the message loop going, and the background
                // flag lets the process exit anyway.
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            // ui is assigned only after the handle exists, so Run invokes on a control that
            // already has a handle.
            ui = c;
        }

        //data: 替身服务这次用的数据（默认为 stubs/ranktool_data.json）；home: 沿用的设置目录；prepare: 启动前对设置目录的准备
        public App(string data = null, string home = null, Action<string> prepare = null)
        {
            // Passing no data restores the default stub data, undoing whatever an earlier test
            // wrote.
            File.WriteAllText(DataFile, data ?? DefaultData);
            // A new Guid folder is used unless home is given, which reuses an earlier App's
            // settings.
            Home = home ?? Path.Combine(Path.GetTempPath(), "taobaotools-" + Guid.NewGuid().ToString("N"));
            Dir = Path.Combine(Home, "TaobaoTools");
            Directory.CreateDirectory(Dir);
            if (prepare != null)
            {
                prepare(Dir);
            }
            // This is set before Form1 is built so the form sees this App's folder; Dir is the
            // TaobaoTools folder below it.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
            Run(() =>
            {
                // The handler, the timer and the form are all created on the UI thread, so the
                // timer ticks in the same message loop, including the nested loops of the dialogs
                // it answers.
                Application.ThreadException += onError;
                timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += answer;
                timer.Start();
                Form = new Form1();
                Form.Show();
            });
            WaitIdle();
        }

        public static string DefaultData
        {
            get { return File.ReadAllText(Path.Combine(Root, "stubs", "ranktool_data.json")); }
        }

        public void Run(Action a)
        {
            // Invoke blocks until the action ends and rethrows its exception on the test thread.
            ui.Invoke(a);
        }

        public T Run<T>(Func<T> f)
        {
            return (T)ui.Invoke(f);
        }

        //按名字取窗体上的控件
        public T Get<T>(string name) where T : Control
        {
            // Finds nested controls too; a missing name throws on [0] and fails the test.
            return (T)Form.Controls.Find(name, true)[0];
        }

        //点击按钮（在界面线程上）
        public void Click(string name)
        {
            Run(() => Get<Button>(name).PerformClick());
        }

        //触发控件的受保护事件方法，如 OnClick、OnKeyPress
        public void Raise(Control c, string method, EventArgs e)
        {
            // Looks up the non-public method whose single parameter is e's runtime type, so the
            // EventArgs subclass must match, for example KeyPressEventArgs for OnKeyPress.
            Run(() => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e }));
        }

        //等后台请求结束（结束时各输入控件重新可用）
        public void WaitIdle()
        {
            // A disposed form also counts as idle, so waiting after the window closes ends at
            // once.
            Until(() => Run(() => Form.IsDisposed || Get<TextBox>("q").Enabled));
        }

        public static void Until(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                // Polls every 50 ms and fails the test after 10 seconds.
                Assert.True(sw.ElapsedMilliseconds < 10000, "timed out");
                Thread.Sleep(50);
            }
        }

        public string SettingsFile(string name)
        {
            return Path.Combine(Dir, name);
        }

        public static List<string> Stub(string prefix)
        {
            lock (StubLines)
            {
                // Copies the list under the lock so callers can enumerate it while the reader
                // thread keeps adding lines.
                return StubLines.Where(l => l != null && l.StartsWith(prefix)).ToList();
            }
        }

        //等替身服务输出以 prefix 开头的一行
        public static string WaitStub(string prefix, string part)
        {
            Until(() => Stub(prefix).Any(l => l.Contains(part)));
            // Returns the latest line that has both the prefix and the part.
            return Stub(prefix).Last(l => l.Contains(part));
        }

        //列表或下拉框中显示的各项
        public string[] Items(string name)
        {
            return Run(() =>
            {
                ListControl c = Get<ListControl>(name);
                // Only ListBox (CheckedListBox included) and ComboBox are handled, and GetItemText
                // applies the control's display formatting.
                IList<object> items = c is ListBox ? ((ListBox)c).Items.Cast<object>().ToList() : ((ComboBox)c).Items.Cast<object>().ToList();
                return items.Select(i => c.GetItemText(i)).ToArray();
            });
        }

        public Form Open(string typeName)
        {
            // Matches by simple type name and returns null when no such form is open.
            return Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName));
        }

        void onError(object sender, ThreadExceptionEventArgs e)
        {
            Errors.Add(e.Exception);
        }

        //应答提示框（记下“标题|内容”）和文件对话框（填入 NextFile）
        void answer(object sender, EventArgs e)
        {
            // ToList takes a snapshot because answering can close forms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // The message is read by reflection from the non-public msgbox_text field and
                    // stored as "title|text".
                    Prompts.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = Answer;
                }
                else if (f.GetType().Name == "DialogForm")
                {
                    if (NextFile == null)
                    {
                        f.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    // The file name goes into the dialog's first editable combo box, and NextFile
                    // is cleared before the accept click so a later tick cannot refill another
                    // dialog.
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = NextFile;
                    NextFile = null;
                    ((Button)f.AcceptButton).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            // Waiting first lets background work finish while onError is still attached, so its
            // exceptions land in Errors.
            WaitIdle();
            Run(() =>
            {
                if (!Form.IsDisposed)
                {
                    Form.Close();
                }
                timer.Dispose();
                Application.ThreadException -= onError;
            });
            // The assert runs after cleanup, so the form and timer are disposed even when errors
            // were recorded.
            Assert.Empty(Errors);
        }

        static string findRoot()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs")))
            {
                // TrimEnd('/') makes GetDirectoryName go up one level even for a path ending in
                // '/'. Without any stubs folder, d eventually becomes null and Path.Combine
                // throws.
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            }
            return d;
        }
    }
}
