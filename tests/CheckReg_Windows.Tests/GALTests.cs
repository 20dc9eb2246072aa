/*
 * Checks GAL's lookup against the directory stub. A seeded uid fills the name and mail lists, each
 * read at index 0, and an unknown uid makes SearchGAL return false.
 */
using Xunit;

namespace CheckReg_Windows.Tests
{
    // GAL against the directory of stubs/slapd.sh (GALPath in App.config)
    public class GALTests
    {
        [Fact]
        public void SearchGAL_FindsASeededUsersNamesAndMail()
        {
            GAL gal = new GAL();
            // The second argument names the attribute that is matched.
            Assert.True(gal.SearchGAL("approver1", "uid"));
            Assert.Equal("Baker, Bob", gal.DisplayName[0].ToString());
            Assert.Equal("Bob", gal.FirstName[0].ToString());
            Assert.Equal("Baker", gal.Lastname[0].ToString());
            Assert.Equal("approver1@corp.example", gal.EmailAddress[0].ToString());
        }

        [Fact]
        public void SearchGAL_ReturnsFalseForAnUnknownUser()
        {
            Assert.False(new GAL().SearchGAL("nosuchuser", "uid"));
        }
    }
}
