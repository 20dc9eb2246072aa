using System.Configuration;
using Xunit.Sdk;

// Mono's settings provider reads the entry assembly's config, and the test host has none: the program's
// settings (App.config) are given to Settings.Default before each test.
[assembly: CheckReg_Windows.Tests.ProgramSettings]

namespace CheckReg_Windows.Tests
{
    public class ProgramSettingsAttribute : BeforeAfterTestAttribute
    {
        public override void Before(System.Reflection.MethodInfo methodUnderTest)
        {
            SettingsBase settings = (SettingsBase)typeof(Database).Assembly.GetType("CheckReg_Windows.Properties.Settings").GetProperty("Default").GetValue(null);
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/CheckReg_Windows.Properties.Settings");
            foreach (SettingElement setting in section.Settings) settings[setting.Name] = setting.Value.ValueXml.InnerText;
        }
    }
}
