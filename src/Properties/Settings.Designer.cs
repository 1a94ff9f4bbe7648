using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;

namespace NorlaNix.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.9.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)ApplicationSettingsBase.Synchronized((SettingsBase)new Settings());

        public static Settings Default
        {
            get
            {
                return Settings.defaultInstance;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool True
        {
            get
            {
                return (bool)this["True"];
            }
            set
            {
                this["True"] = (object)value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("TestConsoleForm")]
        public string Timer
        {
            get
            {
                return (string)this["Timer"];
            }
            set
            {
                this["Timer"] = (object)value;
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=(LocalDB)\\MSSQLLocalDB;AttachDbFilename=|DataDirectory|\\DB_logbook.mdf;Integrated Security=True;Connect Timeout=30")]
        public string DB_logbookConnectionString
        {
            get
            {
                return (string)this["DB_logbookConnectionString"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Source=pilotlogbook.db;Version=3;AttachDbFilename=|DataDirectory|\\pilotlogbook.db;Integrated Security=True;Connect Timeout=30")]
        public string pilotlogbookConnectionString
        {
            get
            {
                return (string)this["pilotlogbookConnectionString"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("data source=pilotlogbook.db")]
        public string ConnectionString
        {
            get
            {
                return (string)this["ConnectionString"];
            }
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }
    }
}
