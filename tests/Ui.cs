using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Posted_Picture_Make.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: answers each window by its title, on that
    /// window's own thread, and reads the controls the program keeps private.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Calls a method of o, or a static one where o is a Type.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Any | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(m.IsStatic ? null : o, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>Raises Click as the user's click does, through the handler the designer wired.</summary>
        public static void Click(Control c)
        {
            Call(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Answers windows in turn: waits for a visible window with the step's title that no
        /// earlier step answered, and runs the step on it.
        /// </summary>
        public static void Answer(params Tuple<string, Action<Form>>[] steps)
        {
            int test = tests;
            new Thread(() =>
            {
                var answered = new List<Form>();
                foreach (var step in steps)
                {
                    Form f = null;
                    for (int i = 0; i < 400 && f == null && test == tests; i++, Thread.Sleep(50))
                        f = Open().FirstOrDefault(x => x.Text == step.Item1 && x.Visible && x.IsHandleCreated && !answered.Contains(x));
                    if (f == null) return;
                    answered.Add(f);
                    Thread.Sleep(200);
                    f.BeginInvoke(step.Item2, f);
                }
            }) { IsBackground = true }.Start();
        }

        static volatile int tests;

        /// <summary>Ends the test: answers still waiting are dropped.</summary>
        public static void Done()
        {
            tests++;
        }

        public static Tuple<string, Action<Form>> Step(string title, Action<Form> act)
        {
            return Tuple.Create(title, act);
        }

        public static Tuple<string, Action<Form>> Reply(string title, DialogResult answer, List<string> seen = null)
        {
            return Step(title, f =>
            {
                if (seen != null) seen.Add(f.GetType().Name == "MessageBoxForm" ? Get<string>(f, "msgbox_text") : Texts(f));
                f.DialogResult = answer;
            });
        }

        /// <summary>The owner of a common dialog's window (SaveFileDialog, ColorDialog, FontDialog).</summary>
        public static T Dialog<T>(Form f)
        {
            return Get<T>(f, "owner");
        }

        /// <summary>Types a name into a save dialog and presses its Save button.</summary>
        public static Action<Form> SaveAs(string path, List<string> filters)
        {
            return f =>
            {
                SaveFileDialog d = Dialog<SaveFileDialog>(f);
                filters.Add(d.Filter);
                Get<ComboBox>(d, "fileNameComboBox").Text = path;
                Get<Button>(d, "openSaveButton").PerformClick();
            };
        }

        static string Texts(Control c)
        {
            return c.Text + "|" + string.Join("|", c.Controls.Cast<Control>().Select(Texts));
        }

        static Form[] Open()
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { return new Form[0]; }
        }

        /// <summary>Pumps the message loop until the condition holds or ten seconds pass.</summary>
        public static bool Until(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        static readonly string opener = Path.Combine(Path.GetTempPath(), "ppm-opener-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Puts a stand-in xdg-open first on PATH that only records its argument, and returns
        /// the record, cleared.
        /// </summary>
        public static string Opener()
        {
            if (!Directory.Exists(opener))
            {
                Directory.CreateDirectory(opener);
                string script = Path.Combine(opener, "xdg-open");
                File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> \"" + opener + "/opened\"\n");
                System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
                Environment.SetEnvironmentVariable("PATH", opener + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
            string record = Path.Combine(opener, "opened");
            File.Delete(record);
            return record;
        }

        public static string[] Opened(string record)
        {
            Until(() => File.Exists(record));
            return File.Exists(record) ? File.ReadAllLines(record) : new string[0];
        }

        /// <summary>A web proxy on this machine that answers every request with body.</summary>
        public static IWebProxy Serve(string body)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    using (TcpClient c = listener.AcceptTcpClient())
                    using (NetworkStream s = c.GetStream())
                    {
                        var reader = new StreamReader(s, Encoding.ASCII);
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        byte[] data = Encoding.UTF8.GetBytes(body);
                        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\n\r\n");
                        s.Write(head, 0, head.Length);
                        s.Write(data, 0, data.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            return new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        }
    }
}
