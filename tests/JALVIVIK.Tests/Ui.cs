using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// One WinForms thread for all page and dialog tests (under Xvfb): runs code on it, answers modal dialogs
    /// as a user would, and records the text of every window that opened (tips, message boxes).
    /// </summary>
    public static class Ui
    {
        static Form anchor;
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static readonly HashSet<Form> known = new HashSet<Form>();
        public static readonly List<string> Seen = new List<string>();

        static readonly object startLock = new object();

        /// <summary>Starts the UI thread once (not in a static constructor: the thread itself reads these fields).</summary>
        static void Start()
        {
            lock (startLock)
            {
                if (anchor != null) return;
                StartThread();
            }
        }

        static void StartThread()
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                anchor = new Form { ShowInTaskbar = false };
                var handle = anchor.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Poll();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            while (anchor == null || !anchor.IsHandleCreated) Thread.Sleep(10);
        }

        /// <summary>Runs code on the UI thread; a modal dialog it opens is answered by When handlers.</summary>
        public static void Run(Action action)
        {
            Start();
            Exception error = null;
            anchor.Invoke(new Action(() => { try { action(); } catch (Exception ex) { error = ex; } }));
            if (error != null) throw new TargetInvocationException(error.Message, error);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>Answers the next open form of type T (e.g. press a button, set DialogResult).</summary>
        public static void When<T>(Action<T> answer) where T : Form
        {
            lock (answers) answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => answer((T)f)));
        }

        /// <summary>Answers the next message box (a modal form whose type name holds MessageBox) with the given result.</summary>
        public static void WhenMessageBox(DialogResult result)
        {
            lock (answers) answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name.Contains("MessageBox"), f => { f.DialogResult = result; f.Close(); }));
        }

        /// <summary>Whether a window showing this text opened since the last Clear.</summary>
        public static bool SawText(string text)
        {
            Run(Poll);
            lock (Seen) return Seen.Any(s => s.Contains(text));
        }

        public static void Clear()
        {
            lock (Seen) Seen.Clear();
            lock (answers) answers.Clear();
        }

        public static void Wait(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) Run(() => Application.DoEvents());
        }

        static void Poll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form == anchor || !form.Visible) continue;
                if (known.Add(form))
                {
                    lock (Seen) Seen.Add(form.Text + "|" + Texts(form) + "|" + MessageText(form));
                }
                KeyValuePair<Func<Form, bool>, Action<Form>> answer;
                lock (answers)
                {
                    answer = answers.FirstOrDefault(a => a.Key(form));
                    if (answer.Key == null) continue;
                    answers.Remove(answer);
                }
                answer.Value(form);
            }
        }

        /// <summary>The message of a Mono message box (drawn, not held by a child control).</summary>
        static string MessageText(Form form)
        {
            return form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string ?? "";
        }

        static string Texts(Control control)
        {
            return string.Join("|", control.Controls.Cast<Control>().Select(c => c.Text + Texts(c)).Where(t => t.Length > 0));
        }

        /// <summary>Reads or writes a private field (designer controls) of a form.</summary>
        public static T Field<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Calls a private handler (e.g. BtnLogin_Click) as the button click does.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (method != null) return method.Invoke(method.IsStatic ? null : target, args);
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }
    }
}
