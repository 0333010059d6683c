/*
 * Runs the card enrollment form only while no other copy holds the named mutex; a second start
 * exits at once. The mutex is kept in a field and in InstanceLock while the form runs, and
 * unobserved task exceptions are stored in ErrorState and marked observed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Tests")]

namespace App
{
    internal static partial class LocalizedText
    {
        [STAThread]
        static void Main()
        {
            instanceMutex = new Mutex(true, "App.CardEnrollment", out bool first);
            if (!first)
                return;
            InstanceLock.SingleInstanceMutex = instanceMutex;
            unobservedHandler = (sender, e) =>
            {
                ErrorState.LastError = e.Exception;
                e.SetObserved();
            };
            TaskScheduler.UnobservedTaskException += unobservedHandler;
            Application.EnableVisualStyles();
            Application.Run(new CardEnrollmentForm());
        }
    }
}
