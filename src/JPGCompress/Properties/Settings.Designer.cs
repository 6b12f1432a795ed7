using System.Configuration;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
namespace JPGCompress.Properties
{
    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        static Settings()
        {
            defaultInstance = (Settings) SettingsBase.Synchronized(new Settings());
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
