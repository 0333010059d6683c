using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs WinForms on the test's thread: the UI context, a bounded message pump, and clicks.
    /// </summary>
    internal static class Ui
    {
        private static readonly MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static SynchronizationContext Start()
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            return SynchronizationContext.Current;
        }

        internal static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        internal static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

        /// <summary>
        /// A click on a control that has no PerformClick, such as a label or a text box.
        /// </summary>
        internal static void Click(Control control) => onClick.Invoke(control, new object[] { EventArgs.Empty });

        internal static DialogForm Host(Control control, Button ok = null)
        {
            var dialog = new DialogForm { AcceptBtn = ok };
            dialog.Controls.Add(control);
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Once a modal popup hosting a T is shown and ready, acts on it (from inside its modal loop).
        /// </summary>
        internal static void When<T>(Func<T, bool> ready, Action<T> act) where T : Control
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form.Visible && form is DialogForm dialog && dialog.HostedControl() is T control && ready(control))
                    {
                        timer.Dispose();
                        act(control);
                        return;
                    }
            };
            timer.Start();
        }

        internal static string FreeUrl()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return $"http://127.0.0.1:{port}/";
        }
    }

    /// <summary>
    /// The server stand-in on a free loopback port, with the URL setting pointed at it.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly string Url = Ui.FreeUrl();
        private readonly HttpListener listener;

        public ServerFixture()
        {
            listener = Server.Program.Start(Url);
            WebLis.Properties.Settings.Default["URL"] = Url;
        }

        public void Dispose() => listener.Stop();
    }
}
