// Stand-in for the layout library's Common helper: a click on any child of a control raises the
// control's own Click, posted on the given context.
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LayoutLib
{
    public static class Common
    {
        private static readonly MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

        public static void SettingDefaultControlToEvent(Control control, SynchronizationContext context)
        {
            foreach (Control child in control.Controls)
                child.Click += (sender, e) => context.Post(_ => onClick.Invoke(control, new object[] { EventArgs.Empty }), null);
        }
    }
}
