/*
 * Checks that CheckTaxIDs drops the dashes from SSN-style and TIN-style codes, trims a trailing
 * space from other codes, and returns other codes and the empty string unchanged.
 */
using Xunit;

namespace CheckReg_Windows.Tests
{
    public class StringOpsTests
    {
        [Fact]
        public void CheckTaxIDs_NormalisesSsnAndTinCodes_AndKeepsOtherCodes()
        {
            Assert.Equal("123456789", StringOps.CheckTaxIDs("123-45-6789"));
            Assert.Equal("123456789", StringOps.CheckTaxIDs("12-3456789"));
            Assert.Equal("V10042", StringOps.CheckTaxIDs("V10042 "));
            Assert.Equal("NEW", StringOps.CheckTaxIDs("NEW"));
            Assert.Equal("", StringOps.CheckTaxIDs(""));
        }
    }
}
