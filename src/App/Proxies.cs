using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebLis.Properties;

namespace App
{
    internal static class ie
    {
        internal static bool bmt(string value) => string.IsNullOrEmpty(value);
    }
    internal static class sb
    {
        internal static char cga(int value) => (char)value;
    }
    internal static class vl
    {
        internal static string cmr(string value, char c) => value.Trim(c);
    }
    internal static class qw
    {
        internal static void cdn(PictureBox box, string path) => box.ImageLocation = path;
    }
    internal static class th
    {
        internal static void cik(DataGridViewColumn column, string value) => column.HeaderText = value;
    }
    internal static class kh
    {
        internal static void bqo(DataGridViewColumn column, int value) => column.Width = value;
    }
    internal static class ColorApplier
    {
        internal static void bif(DataGridViewCellStyle style, Color value) => style.ForeColor = value;
    }
    internal static class FocusManager
    {
        internal static void bjf(Control control) => control.BringToFront();
    }
    internal static class mw
    {
        internal static void bvr(Control control, Color value) => control.ForeColor = value;
    }
    internal static class GridSorter
    {
        internal static SynchronizationContext biy() => SynchronizationContext.Current;
    }
    internal static class DateFormatter2
    {
        internal static Settings bcq() => Settings.Default;
    }
    internal static class rz
    {
        internal static bool cfx(Settings settings) => settings.Fingerprint;
    }
    internal static class so
    {
        internal static string chb(Settings settings) => settings.StationCode;
    }
    internal static class mh
    {
        internal static int buo(string value) => value.Length;
    }
    internal static class os
    {
        internal static void bzc(Form form, string value) => form.Text = value;
    }
    internal static class vc
    {
        internal static string cma(string a, string b) => string.Concat(a, b);
    }
    internal static class AppConfig
    {
        internal static string __n9652595f37edd08c51dfa265 = Application.ProductVersion;
    }
    internal static class ir
    {
        internal static DateTime bnq() => DateTime.Now;
    }
    internal static class oj
    {
        internal static void byq(Task task, bool flag) => task.ConfigureAwait(flag);
    }
    internal static class CertificateStore
    {
        internal static Task bhy(Action action) => Task.Run(action);
    }
    internal static class ol
    {
        internal static Action byt;
    }
    internal static class TimerCallbackHolder
    {
        internal static TimerCallback TimerCallbackSlot;
    }
    internal static class td
    {
        internal static bool cid(System.Threading.Timer timer, int due, int period) => timer.Change(due, period);
    }
    internal static class ControlDisposer
    {
        internal static void bik(IContainer components) => components.Dispose();
    }
}
