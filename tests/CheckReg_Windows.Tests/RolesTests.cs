/*
 * Tests how the main form's start tab, set in a settings file, interacts with the signed-in role,
 * how the Preferences dialog stores and applies a start tab, the first-start settings prompt, and
 * the About box. Most tests open the form through Start, which points the program at a private
 * settings file, resets the shared current-tab index, and writes the start_tab key or leaves the
 * file absent before the form opens. The settings path and that index are static state shared by
 * every test in the process.
 */
using System.IO;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace CheckReg_Windows.Tests
{
    // The tab guard, Preferences (the start tab in the settings file) and About
    public class RolesTests
    {
        /// <summary>
        /// A fixed temp path, so each Start overwrites the same file.
        /// </summary>
        static readonly string Ini = Path.Combine(Path.GetTempPath(), "CheckReg-roles-test.ini");

        // signs in with a settings file of the test's own, holding startTab (none when null)
        static FormDriver Start(string user, string startTab)
        {
            FormDriver d = new FormDriver(user);
            CommonProperties.IniPath = Ini;
            CommonProperties.CurrentTabIndex = 0; // as in a new process: an earlier test may have left another tab
            // Deleting before the optional write means a null startTab starts with no settings
            // file at all, the case the first-start test checks.
            File.Delete(Ini);
            if (startTab != null) new INI(Ini).IniWriteValue("user_settings", "start_tab", startTab);
            d.Open();
            return d;
        }

        /// <summary>
        /// Returns the first open settings dialog among the application's forms, or null when none
        /// is open.
        /// </summary>
        static FormUserSettings SettingsForm()
        {
            foreach (Form f in Application.OpenForms)
                if (f is FormUserSettings) return (FormUserSettings)f;
            return null;
        }

        [Fact, Trait("User", "approver1")]
        public void StartTabTheRoleMayNotOpen_IsDeniedAndTheSearchTabShown()
        {
            using (FormDriver d = Start("approver1", "admin"))
            {
                Assert.Equal(new[] { "Access Denied!" }, d.Messages.ToArray());
                // The guard falls back to index 0 after the denial.
                Assert.Equal(0, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
            }
        }

        [Fact]
        public void Preferences_StoresTheStartTab_ShowsItNow_AndTheNextStartOpensOnIt()
        {
            using (FormDriver d = Start("admin1", "search"))
            {
                d.Get<ToolStripMenuItem>("preferencesToolStripMenuItem").PerformClick();
                FormUserSettings settings = SettingsForm();
                ((CheckBoxAdv)FormDriver.Get(settings, "checkBoxAdvReports")).Checked = true;
                // Calls the OK handler directly, so the dialog's save path runs without a real
                // button press.
                FormDriver.Call(settings, "buttonAdvOk_Click", null, System.EventArgs.Empty);
                Assert.Equal("reports", new INI(Ini).IniReadValue("user_settings", "start_tab"));
                Assert.Equal(3, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
            }
            // A fresh driver that skips Start, so the settings file written above is kept and read
            // on this second start.
            using (FormDriver d = new FormDriver("admin1"))
            {
                CommonProperties.IniPath = Ini;
                d.Open();
                Assert.Equal(3, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
            }
        }

        [Fact, Trait("User", "apclerk1")]
        public void FirstStart_OpensTheSettingsForm_AndAnAPUserStillLandsOnAP()
        {
            using (FormDriver d = Start("apclerk1", null))
            {
                FormUserSettings settings = SettingsForm();
                Assert.NotNull(settings);
                settings.Close();
                Assert.Equal(new string[0], d.Messages.ToArray());
                Assert.Equal(5, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
            }
        }

        [Fact]
        public void HelpAbout_ShowsTheAboutBox()
        {
            using (FormDriver d = Start("admin1", "search"))
            {
                d.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
                Assert.IsType<formAbout>(Assert.Single(d.Dialogs));
            }
        }
    }
}
