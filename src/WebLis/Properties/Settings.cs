using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;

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
