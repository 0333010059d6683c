using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;

namespace App
{
    internal static partial class LocalizedText
    {
        public static string CurrentLabel;

        public static readonly string[] EntryLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4328),
            EmbeddedBlobAlt.GetString(4335)
        };

        public static readonly string[] ColumnLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.GetString(4350),
            EmbeddedBlobAlt.GetString(4365),
            EmbeddedBlobAlt.GetString(4365),
            EmbeddedBlobAlt.GetString(4365),
            EmbeddedBlobAlt.GetString(4365),
            EmbeddedBlobAlt.GetString(4376),
            EmbeddedBlobAlt.GetString(4376),
            EmbeddedBlobAlt.GetString(4376),
            EmbeddedBlobAlt.GetString(4376),
            EmbeddedBlobAlt.GetString(4335)
        };

        public static readonly string[] HeaderLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.GetString(4383),
            EmbeddedBlobAlt.GetString(4400),
            EmbeddedBlobAlt.GetString(4400),
            EmbeddedBlobAlt.GetString(4400),
            EmbeddedBlobAlt.GetString(4400),
            EmbeddedBlobAlt.GetString(4421),
            EmbeddedBlobAlt.GetString(4421),
            EmbeddedBlobAlt.GetString(4421),
            EmbeddedBlobAlt.GetString(4421),
            EmbeddedBlobAlt.GetString(4438)
        };

        public static string[] TitleLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.GetString(3615),
            EmbeddedBlobAlt.GetString(4463),
            EmbeddedBlobAlt.GetString(4498),
            EmbeddedBlobAlt.GetString(4515),
            EmbeddedBlobAlt.GetString(4528),
            EmbeddedBlobAlt.GetString(3630),
            EmbeddedBlobAlt.GetString(3651),
            EmbeddedBlobAlt.GetString(4545),
            EmbeddedBlobAlt.GetString(4562),
            EmbeddedBlobAlt.GetString(4583)
        };

        public static string[] MenuLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.GetString(4598),
            EmbeddedBlobAlt.GetString(4613),
            EmbeddedBlobAlt.GetString(4632),
            EmbeddedBlobAlt.GetString(4657),
            EmbeddedBlobAlt.GetString(4682),
            EmbeddedBlobAlt.GetString(4705),
            EmbeddedBlobAlt.GetString(4724),
            EmbeddedBlobAlt.GetString(4739),
            EmbeddedBlobAlt.GetString(4756),
            EmbeddedBlobAlt.GetString(4773),
            EmbeddedBlobAlt.GetString(4780),
            EmbeddedBlobAlt.GetString(4797),
            EmbeddedBlobAlt.GetString(4818),
            EmbeddedBlobAlt.GetString(4833)
        };

        public static string[] ButtonLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.GetString(2438),
            EmbeddedBlobAlt.GetString(4858),
            EmbeddedBlobAlt.GetString(4881),
            EmbeddedBlobAlt.GetString(4904),
            EmbeddedBlobAlt.GetString(4927)
        };

        public static string[] MessageLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.GetString(2425),
            EmbeddedBlobAlt.GetString(2023)
        };

        private static string pendingText = string.Empty;

        private static Mutex instanceMutex = null;

        private static EventHandler<UnobservedTaskExceptionEventArgs> unobservedHandler = null;
    }

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    public sealed class AppResources
    {
        internal AppResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(AppResources.resourceMan, null))
                {
                    ResourceManager resourceManager = new ResourceManager(EmbeddedBlobAlt.GetString(5386), typeof(AppResources).Assembly);
                    AppResources.resourceMan = resourceManager;
                }
                return AppResources.resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return AppResources.resourceCulture;
            }
            set
            {
                AppResources.resourceCulture = value;
            }
        }

        public static UnmanagedMemoryStream Alarm001
        {
            get
            {
                return AppResources.ResourceManager.GetStream("Alarm001", AppResources.resourceCulture);
            }
        }

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;
    }

    public interface IJob
    {
        void Run();
    }

    public enum ItemKind
    {
        Kind0,
        Kind1,
        Kind2,
        Kind3,
        Kind4,
        Kind5,
        Kind6,
        Kind7,
        Kind8,
        Kind9,
        Kind10,
        Kind11,
        Kind12,
        Kind13,
        Kind14,
        Kind15,
        Kind16,
        Kind17,
        Kind18
    }

    public enum StatusCode
    {
        Status0,
        Status1,
        Status2,
        Status3,
        Status4,
        Status5,
        Status6,
        Status7,
        Status8,
        Status9,
        Status10,
        Status11,
        Status12,
        Status13,
        Status14
    }

    public enum PaymentMode
    {
        Mode0,
        Mode1,
        Mode2,
        Mode3,
        Mode4,
        Mode5
    }

    public enum SortOrder
    {
        Order0,
        Order1,
        Order2
    }

    public enum ReportScope
    {
        Scope0,
        Scope1,
        Scope2,
        Scope3
    }

    public enum AccessLevel
    {
        Access0,
        Access1,
        Access2
    }

    public enum DisplayMode
    {
        Display0,
        Display1,
        Display2,
        Display3
    }
}
