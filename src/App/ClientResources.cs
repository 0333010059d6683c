using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace App
{
    internal static partial class LocalizedText
    {
        public static string CurrentLabel;

        public static readonly string[] EntryLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4328),
            EmbeddedBlobAlt.ala(4335)
        };

        public static readonly string[] ColumnLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.ala(4350),
            EmbeddedBlobAlt.ala(4365),
            EmbeddedBlobAlt.ala(4365),
            EmbeddedBlobAlt.ala(4365),
            EmbeddedBlobAlt.ala(4365),
            EmbeddedBlobAlt.ala(4376),
            EmbeddedBlobAlt.ala(4376),
            EmbeddedBlobAlt.ala(4376),
            EmbeddedBlobAlt.ala(4376),
            EmbeddedBlobAlt.ala(4335)
        };

        public static readonly string[] HeaderLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.ala(4383),
            EmbeddedBlobAlt.ala(4400),
            EmbeddedBlobAlt.ala(4400),
            EmbeddedBlobAlt.ala(4400),
            EmbeddedBlobAlt.ala(4400),
            EmbeddedBlobAlt.ala(4421),
            EmbeddedBlobAlt.ala(4421),
            EmbeddedBlobAlt.ala(4421),
            EmbeddedBlobAlt.ala(4421),
            EmbeddedBlobAlt.ala(4438)
        };

        public static string[] TitleLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.ala(3615),
            EmbeddedBlobAlt.ala(4463),
            EmbeddedBlobAlt.ala(4498),
            EmbeddedBlobAlt.ala(4515),
            EmbeddedBlobAlt.ala(4528),
            EmbeddedBlobAlt.ala(3630),
            EmbeddedBlobAlt.ala(3651),
            EmbeddedBlobAlt.ala(4545),
            EmbeddedBlobAlt.ala(4562),
            EmbeddedBlobAlt.ala(4583)
        };

        public static string[] MenuLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.ala(4598),
            EmbeddedBlobAlt.ala(4613),
            EmbeddedBlobAlt.ala(4632),
            EmbeddedBlobAlt.ala(4657),
            EmbeddedBlobAlt.ala(4682),
            EmbeddedBlobAlt.ala(4705),
            EmbeddedBlobAlt.ala(4724),
            EmbeddedBlobAlt.ala(4739),
            EmbeddedBlobAlt.ala(4756),
            EmbeddedBlobAlt.ala(4773),
            EmbeddedBlobAlt.ala(4780),
            EmbeddedBlobAlt.ala(4797),
            EmbeddedBlobAlt.ala(4818),
            EmbeddedBlobAlt.ala(4833)
        };

        public static string[] ButtonLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.ala(2438),
            EmbeddedBlobAlt.ala(4858),
            EmbeddedBlobAlt.ala(4881),
            EmbeddedBlobAlt.ala(4904),
            EmbeddedBlobAlt.ala(4927)
        };

        public static string[] MessageLabels = new string[]
        {
            string.Empty,
            EmbeddedBlobAlt.ala(2425),
            EmbeddedBlobAlt.ala(2023)
        };

        private static string pendingText = string.Empty;

        private static Mutex instanceMutex = null;

        private static EventHandler<UnobservedTaskExceptionEventArgs> unobservedHandler = null;
    }

    public sealed partial class LabelledImageBox : UserControl
    {
        public LabelledImageBox()
        {
            this.InitializeComponent();
        }

        public Action ClickPicture
        {
            get
            {
                return this.clickPicture;
            }
            set
            {
                this.clickPicture = value;
            }
        }

        public string GetValue()
        {
            return this.valueText;
        }

        public void SetValue(string value)
        {
            this.valueText = value;
            string text;
            if (!string.IsNullOrEmpty(value))
            {
                text = value.Trim((char)EmbeddedBlob.ajr(8064));
            }
            else
            {
                text = "";
            }
            this.valueText = text;
            this.textBox.Text = text;
        }

        public string GetCaption()
        {
            return this.captionPath;
        }

        public void SetCaption(string value)
        {
            string text;
            if (!string.IsNullOrEmpty(value))
            {
                text = value.Trim((char)EmbeddedBlob.ajr(8068));
            }
            else
            {
                text = "";
            }
            this.captionPath = text;
            this.pictureBox.ImageLocation = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void PictureClick(object sender, EventArgs e)
        {
            this.clickPicture?.Invoke();
        }

        private string valueText = string.Empty;

        private string captionPath;

        private IContainer components;

        private TextBox textBox;

        private PictureBox pictureBox;

        private Action clickPicture;
    }

    public static class GridStyles
    {
        public static Font DefaultFont = new Font(EmbeddedBlobAlt.ala(51), EmbeddedBlob.cnn(8216), (FontStyle)EmbeddedBlob.ajr(8220), (GraphicsUnit)EmbeddedBlob.ajr(8224), (byte)EmbeddedBlob.ajr(8228));

        public static Color DefaultForeColor = Color.FromArgb(EmbeddedBlob.ajr(8232), EmbeddedBlob.ajr(8236), EmbeddedBlob.ajr(8240));

        public static Padding DefaultPadding = new Padding(EmbeddedBlob.ajr(8244), EmbeddedBlob.ajr(8248), EmbeddedBlob.ajr(8252), EmbeddedBlob.ajr(8256));

        public sealed class LeftAlignedColumn : DataGridViewTextBoxColumn
        {
            public LeftAlignedColumn()
            {
            }

            public LeftAlignedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                DataGridViewCellStyle style = new GridStyles.LeftCellStyle(width, alignment);
                this.DefaultCellStyle = style;
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class RightAlignedColumn : DataGridViewTextBoxColumn
        {
            public RightAlignedColumn()
            {
            }

            public RightAlignedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleRight)
            {
                DataGridViewCellStyle style = new GridStyles.RightCellStyle(width, alignment);
                this.DefaultCellStyle = style;
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class FormattedColumn : DataGridViewTextBoxColumn
        {
            public FormattedColumn()
            {
            }

            public FormattedColumn(string header, int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                DataGridViewCellStyle style = new GridStyles.FormattedCellStyle(width, alignment);
                this.DefaultCellStyle = style;
                this.HeaderText = header;
                this.Width = width;
            }
        }

        public sealed class LeftCellStyle : DataGridViewCellStyle
        {
            public LeftCellStyle(int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                this.Alignment = alignment;
                this.ForeColor = GridStyles.DefaultForeColor;
                this.Font = GridStyles.DefaultFont;
                this.Padding = GridStyles.DefaultPadding;
            }
        }

        public sealed class RightCellStyle : DataGridViewCellStyle
        {
            public RightCellStyle(int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                this.Alignment = alignment;
                this.ForeColor = GridStyles.DefaultForeColor;
                this.Font = GridStyles.DefaultFont;
                this.Padding = GridStyles.DefaultPadding;
                this.Format = EmbeddedBlobAlt.ala(5030);
            }
        }

        public sealed class FormattedCellStyle : DataGridViewCellStyle
        {
            public FormattedCellStyle(int width, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft)
            {
                this.Alignment = alignment;
                this.ForeColor = GridStyles.DefaultForeColor;
                this.Font = GridStyles.DefaultFont;
                this.Padding = GridStyles.DefaultPadding;
                this.Format = EmbeddedBlobAlt.ala(5067);
            }
        }
    }

    public sealed partial class ItemLabelPanel : UserControl
    {
        public ItemLabelPanel(SynchronizationContext context)
        {
            this.InitializeComponent();
            this.Context = context;
            this.subtitleLabel.BringToFront();
        }

        public SynchronizationContext Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }

        public ushort Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string GetSubtitle()
        {
            return this.subtitleLabel.Text;
        }

        public void SetSubtitle(string value)
        {
            this.SetLabelText(this.subtitleLabel, value);
        }

        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                this.unit = value;
            }
        }

        public string GetTitle()
        {
            return this.titleLabel.Text;
        }

        public void SetTitle(string value)
        {
            this.SetLabelText(this.titleLabel, value);
        }

        public void SetSubtitle(Color value)
        {
            this.subtitleLabel.ForeColor = value;
        }

        public Action<ItemLabelPanel> OnClickItem
        {
            get
            {
                return this.onClickItem;
            }
            set
            {
                this.onClickItem = value;
            }
        }

        public string GetCaption()
        {
            return this.captionPath;
        }

        public void SetCaption(string value)
        {
            string text;
            if (!string.IsNullOrEmpty(value))
            {
                text = value.Trim((char)EmbeddedBlob.ajr(8264));
            }
            else
            {
                text = string.Empty;
            }
            this.captionPath = text;
            this.pictureBox.ImageLocation = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void ItemClick(object sender, EventArgs e)
        {
            this.onClickItem?.Invoke(this);
        }

        private async void SetLabelText(Label target, string text)
        {
            await this.Context;
            target.Text = text;
        }

        private bool isActive;

        private IContainer components;

        private Label titleLabel;

        private Label subtitleLabel;

        private PictureBox pictureBox;

        private SynchronizationContext context;

        private ushort id;

        private string unit;

        private Action<ItemLabelPanel> onClickItem;

        private string captionPath = string.Empty;
    }
}

namespace WebLis.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    public sealed class Settings : ApplicationSettingsBase
    {
        public Settings()
        {
        }

        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }

        public static Settings Default
        {
            get
            {
                return Settings.defaultInstance;
            }
        }

        [DebuggerNonUserCode]
        [ApplicationScopedSetting]
        [DefaultSettingValue("logo.jpg")]
        public string LogoFile
        {
            get
            {
                return (string)this["LogoFile"];
            }
        }

        [DefaultSettingValue("Name of School")]
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        public string CompanyName
        {
            get
            {
                return (string)this["CompanyName"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Address of School")]
        public string CompanyAddress
        {
            get
            {
                return (string)this["CompanyAddress"];
            }
        }

        [DefaultSettingValue("sias")]
        [DebuggerNonUserCode]
        [ApplicationScopedSetting]
        public string SiasDb
        {
            get
            {
                return (string)this["SiasDb"];
            }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("JQBYCB7r5TQ9OQabRWKoen90tIUC7efPnxPhISKmQ+Hr")]
        [DebuggerNonUserCode]
        public string URL
        {
            get
            {
                return (string)this["URL"];
            }
        }

        [DefaultSettingValue("False")]
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        public bool Maximize
        {
            get
            {
                return (bool)this["Maximize"];
            }
        }

        [DefaultSettingValue("0")]
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        public int Top
        {
            get
            {
                return (int)this["Top"];
            }
        }

        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [ApplicationScopedSetting]
        public int Left
        {
            get
            {
                return (int)this["Left"];
            }
        }

        [DebuggerNonUserCode]
        [ApplicationScopedSetting]
        [DefaultSettingValue("1024")]
        public int Width
        {
            get
            {
                return (int)this["Width"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("765")]
        public int Height
        {
            get
            {
                return (int)this["Height"];
            }
        }

        [DefaultSettingValue("MAIN")]
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        public string StationCode
        {
            get
            {
                return (string)this["StationCode"];
            }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("c:\\weblis\\")]
        [DebuggerNonUserCode]
        public string AppDir
        {
            get
            {
                return (string)this["AppDir"];
            }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        [DebuggerNonUserCode]
        public bool DisplayBorder
        {
            get
            {
                return (bool)this["DisplayBorder"];
            }
        }

        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [ApplicationScopedSetting]
        public bool Fingerprint
        {
            get
            {
                return (bool)this["Fingerprint"];
            }
        }
    }
}

namespace App
{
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
                    ResourceManager resourceManager = new ResourceManager(EmbeddedBlobAlt.ala(5386), typeof(AppResources).Assembly);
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
