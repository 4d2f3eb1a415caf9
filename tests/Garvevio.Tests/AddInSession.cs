using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using PowerPointHost;

namespace Garvevio.Tests
{
    /// <summary>
    /// One start of the add-in as PowerPoint starts it: an application domain with the add-in's .dll.config in
    /// force, and a settings folder of its own (Configuration.xml), which sessions given the same folder share,
    /// as starts on one machine do. A test acts through a Probe subclass made in that domain. The back-end
    /// stand-in must be running.
    /// </summary>
    public sealed class AddInSession : IDisposable
    {
        public static readonly string AddInPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../../Garvevio.UI.WPF.PowerPointPublisher/bin/Debug/net48/Garvevio.UI.WPF.PowerPointPublisher.dll"));

        /// <summary>Where the back-end stand-in writes its mails.</summary>
        public static readonly string Outbox = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../../stubs/Backend/bin/Debug/net48/outbox.txt"));

        private readonly AppDomain domain;
        private readonly string configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly List<Probe> probes = new List<Probe>();
        private readonly bool owned;

        /// <param name="settings">the settings folder; when null, a new one removed at the end</param>
        public AddInSession(string settings = null)
        {
            owned = settings == null;
            Settings = settings ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Settings);
            domain = Program.CreateAddInDomain(AddInPath, Path.GetDirectoryName(AddInPath));
        }

        public string Settings { get; }

        /// <summary>Makes the probe in the add-in's domain, which opens the host window with the add-in.</summary>
        public T Start<T>(string presentation = null) where T : Probe
        {
            var probe = (T)domain.CreateInstanceFromAndUnwrap(typeof(T).Assembly.Location, typeof(T).FullName);
            probes.Add(probe);
            probe.Start(AddInPath, presentation);
            return probe;
        }

        public void Dispose()
        {
            foreach (var probe in probes) probe.Close();
            AppDomain.Unload(domain);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            if (owned && Directory.Exists(Settings)) Directory.Delete(Settings, true);
        }

        /// <summary>
        /// Runs in the add-in's domain: the host window with the add-in. Message boxes are answered as they
        /// appear (with the next of Answers, else OK) and their texts kept in Messages.
        /// </summary>
        public abstract class Probe : MarshalByRefObject
        {
            protected HostWindow Window;
            public readonly List<string> Messages = new List<string>();
            public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
            private readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 100 };

            public override object InitializeLifetimeService() => null;

            /// <summary>The add-in (ThisAddIn), late-bound.</summary>
            protected dynamic AddIn => Window.AddIn;

            internal void Start(string addInPath, string presentation)
            {
                Window = new HostWindow(addInPath, presentation);
                watcher.Tick += (s, e) => AnswerMessageBoxes();
                watcher.Start();
                Window.Show();
                Application.DoEvents();
            }

            /// <summary>Closes the host window, as the user closes PowerPoint.</summary>
            public void Close()
            {
                if (Window.IsDisposed) return;
                watcher.Stop();
                Window.Close();
                Window.Dispose();
            }

            private void AnswerMessageBoxes()
            {
                foreach (var box in Forms.Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None))
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
            }

            private static List<Form> Forms => Application.OpenForms.Cast<Form>().ToList();

            /// <summary>Handles events until done() holds, at most 20 s; returns done().</summary>
            protected bool Until(Func<bool> done)
            {
                var end = DateTime.Now.AddSeconds(20);
                while (!done() && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                return done();
            }

            /// <summary>The control of that name within the given one, else in the host window or an open dialog.</summary>
            protected T Find<T>(string name, Control within = null) where T : Control =>
                (within != null ? new[] { within } : Forms.ToArray<Control>()).SelectMany(f => f.Controls.Find(name, true)).OfType<T>().FirstOrDefault();

            /// <summary>The control of the task pane whose control has that type name.</summary>
            protected Control Pane(string type) => Window.TaskPanes.FirstOrDefault(p => p.Control.GetType().Name == type)?.Control;

            /// <summary>The ribbon's control or group of that name.</summary>
            protected T Ribbon<T>(string name) where T : RibbonComponent =>
                Window.Ribbons.OfType<RibbonBase>().SelectMany(r => r.Tabs).SelectMany(t => t.Groups)
                    .SelectMany(g => new RibbonComponent[] { g }.Concat(g.Items)).OfType<T>().First(c => c.Name == name);

            /// <summary>The type names of the controls of the visible task panes.</summary>
            protected string Panes => string.Join(",", Window.TaskPanes.Where(p => p.Visible).Select(p => p.Control.GetType().Name));

            /// <summary>
            /// For a modal dialog the next action opens: a timer runs the steps in order on the UI thread while
            /// the dialog runs, each until it returns true. A step blocked in a modal dialog it opened counts as
            /// done, so the next step can act in that dialog.
            /// </summary>
            protected void InDialog(params Func<bool>[] steps)
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                int next = 0, running = -1;
                timer.Tick += (s, e) =>
                {
                    if (next == steps.Length) { timer.Dispose(); return; }
                    if (running == next) { next++; return; }
                    int step = running = next;
                    bool done = steps[step]();
                    running = -1;
                    if (done && next == step) next++;
                };
                timer.Start();
            }
        }
    }
}
