/*
 * Small helpers shared by the forms and controls: awaiting a SynchronizationContext, centering
 * text, creating laid-out buttons, and converting and formatting times, numbers and digit-only
 * strings. ContextAwaiter is what makes "await context" compile: IsCompleted checks whether the
 * code already runs on that context, and OnCompleted otherwise posts the rest of the method to it.
 * HubController sends each of its calls by name over one HubConnection built from the given URL.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using TSignalRClient;
using WebLis;

namespace App
{
    internal static class Util
    {
        /// <summary>
        /// Lets code await a context: what follows goes on on that context, at once when already on it.
        /// </summary>
        internal static ContextAwaiter GetAwaiter(this SynchronizationContext context)
        {
            return new ContextAwaiter(context);
        }

        /// <summary>
        /// Left padding comes from half the total width: Center("ab", 6) pads left to (6 + 2) / 2 =
        /// 4, giving "  ab", then right to "  ab  ". An odd leftover goes to the right, and a value
        /// longer than width comes back unchanged.
        /// </summary>
        internal static string Center(string value, int width)
        {
            return value.PadLeft((width + value.Length) / 2).PadRight(width);
        }

        /// <summary>
        /// A button as the designers lay it out, named after its field.
        /// </summary>
        internal static Button NewButton(string name, string text, int x, int y, int width, int height)
        {
            return new Button { Name = name, Text = text, Location = new Point(x, y), Size = new Size(width, height) };
        }

        /// <summary>
        /// Minutes since 1970-01-01 UTC, as local time.
        /// </summary>
        internal static DateTime ToDateTime(int minutes)
        {
            // For example, 90 minutes gives 1970-01-01 01:30 UTC, which is then converted to the
            // machine's local time zone; negative values give times before 1970.
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMinutes(minutes).ToLocalTime();
        }
    }

    internal struct ContextAwaiter : INotifyCompletion
    {
        private readonly SynchronizationContext context;

        internal ContextAwaiter(SynchronizationContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// When true, the await goes on synchronously and OnCompleted is never called.
        /// </summary>
        public bool IsCompleted => SynchronizationContext.Current == context;

        public void OnCompleted(Action continuation)
        {
            // Post only queues the continuation; it runs later on the context's thread, never
            // inside this call.
            context.Post(_ => continuation(), null);
        }

        public void GetResult()
        {
        }
    }

    internal static class Constant
    {
        internal const string DateTimeFormat = "yyyy-MM-dd HH:mm";

        /// <summary>
        /// Twelve per unit of size, so FormatMax(3) is 36.
        /// </summary>
        internal static int FormatMax(int size) => 12 * size;
    }

    internal static class DateFormatter
    {
        /// <summary>
        /// With days, the day count comes first and hours stay within 0 to 23: 1 day 2:05:07 gives
        /// "1.2:05:07" with seconds. Without days, total hours are used, giving "26:05"; hours are
        /// not zero-padded.
        /// </summary>
        internal static string Format(TimeSpan value, bool seconds, bool days)
        {
            int hours = days ? value.Hours : (int)value.TotalHours;
            return (days ? value.Days + "." : "") + hours + ":" + value.Minutes.ToString("00")
                + (seconds ? ":" + value.Seconds.ToString("00") : "");
        }
    }

    internal static class NumberFormatter
    {
        internal static string Decimal(decimal value, byte places, bool grouping, bool sign)
        {
            // Invariant culture uses "," for grouping and "." for decimals: 1234.5 with 2 places,
            // grouping and sign gives "+1,234.50". Zero gets no plus, and negatives get their
            // minus from ToString.
            return (sign && value > 0 ? "+" : "") + value.ToString((grouping ? "N" : "F") + places, CultureInfo.InvariantCulture);
        }
    }

    internal static class TextNormalizer
    {
        /// <summary>
        /// Only the digits of the value ("" for null).
        /// </summary>
        internal static string Numeric(string value)
        {
            // Keeps only the ASCII digits 0 to 9, so "12-ab 3" gives "123" and digits from other
            // scripts are dropped.
            return value == null ? "" : new string(value.Where(c => c >= '0' && c <= '9').ToArray());
        }
    }

    /// <summary>
    /// The library server's methods, each called by the same name over the hub connection.
    /// </summary>
    public class HubController
    {
        private readonly HubConnection connection;

        public HubController(string url)
        {
            connection = new HubConnection(url);
        }

        /// <summary>
        /// The string in each Invoke is the server method name and must match it exactly; arguments
        /// are sent in the order they are listed.
        /// </summary>
        public List<SearchRec> Search(string code) => connection.Invoke<List<SearchRec>>("search", code);

        public SubRec Member(uint id) => connection.Invoke<SubRec>("member", id);

        public List<CardEnrollmentForm.ItemRec> Items() => connection.Invoke<List<CardEnrollmentForm.ItemRec>>("items");

        public SubRec Enroll(SubRec rec, decimal amount) => connection.Invoke<SubRec>("enroll", rec, amount);

        public int SaveTemplates(uint id, List<byte[]> templates) => connection.Invoke<int>("templates", id, templates);
    }
}
