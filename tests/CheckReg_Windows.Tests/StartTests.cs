/*
 * Checks what each role gets when the main form opens: which of the six tab pages are visible,
 * which tab is selected, that no message is shown, and that a user with no security row is
 * refused. Each test signs in as the user named in its trait and inspects the opened form.
 */
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace CheckReg_Windows.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Reads the visible flag of the first six tab pages in order, so each expected array lists
        /// pages 0 to 5.
        /// </summary>
        static bool[] VisibleTabs(FormDriver d)
        {
            TabControlAdv tabs = d.Get<TabControlAdv>("tabControlMain");
            bool[] visible = new bool[6];
            for (int i = 0; i < visible.Length; i++) visible[i] = tabs.TabPages[i].TabVisible;
            return visible;
        }

        [Fact, Trait("User", "admin1")]
        public void AdminStartsOnSearchWithCheckAdminAndReportsBeside()
        {
            using (FormDriver d = new FormDriver("admin1"))
            {
                d.Open();
                Assert.Equal(new string[0], d.Messages.ToArray());
                Assert.Equal(new[] { true, true, true, true, false, false }, VisibleTabs(d));
                Assert.Equal(0, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
            }
        }

        [Fact, Trait("User", "approver1")]
        public void ApproverAlsoSeesApproval_WithTheCheckFormReadOnly()
        {
            using (FormDriver d = new FormDriver("approver1"))
            {
                d.Open();
                Assert.Equal(new string[0], d.Messages.ToArray());
                Assert.Equal(new[] { true, true, false, true, true, false }, VisibleTabs(d));
                // A read-only vendor name box is taken as the sign that the check form is
                // read-only for this role.
                Assert.True(d.Get<System.Windows.Forms.TextBox>("textBoxVendorName").ReadOnly);
            }
        }

        [Fact, Trait("User", "apclerk1")]
        public void APClerkSeesOnlyTheAPTab()
        {
            using (FormDriver d = new FormDriver("apclerk1"))
            {
                d.Open();
                Assert.Equal(new string[0], d.Messages.ToArray());
                Assert.Equal(new[] { false, false, false, false, false, true }, VisibleTabs(d));
                Assert.Equal(5, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
            }
        }

        [Fact, Trait("User", "outsider1")]
        public void UserWithoutSecurityRowIsRefused()
        {
            using (FormDriver d = new FormDriver("outsider1"))
            {
                d.Open();
                Assert.Equal(new[] { "Access denied!" }, d.Messages.ToArray());
                // After the refusal the form must be disposed or hidden; either one passes.
                Assert.True(d.Form.IsDisposed || !d.Form.Visible);
            }
        }
    }
}
