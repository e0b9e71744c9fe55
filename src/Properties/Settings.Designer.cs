using System.Configuration;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Quantitative_Geomorphology.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(SettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [ApplicationScopedSettingAttribute()]
        [DebuggerNonUserCodeAttribute()]
        [DefaultSettingValueAttribute("YOUR_SECURITY_KEY")]
        [SettingsDescriptionAttribute("Key for Encrypt and Decrypt")]
        public string SecurityKey
        {
            get
            {
                return ((string)(this["SecurityKey"]));
            }
        }
    }
}
