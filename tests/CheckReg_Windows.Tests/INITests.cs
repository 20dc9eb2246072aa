/*
 * Checks the INI round trip. A missing file or key reads as empty, a second write replaces the
 * first, and a new INI on the same path reads the stored value.
 */
using System;
using System.IO;
using Xunit;

namespace CheckReg_Windows.Tests
{
    public class INITests
    {
        [Fact]
        public void IniWriteValue_IsReadBack_AndAMissingKeyReadsEmpty()
        {
            // A unique file per run keeps a leftover file from making the first read non-empty.
            string path = Path.Combine(Path.GetTempPath(), "checkreg-" + Guid.NewGuid().ToString("N") + ".ini");
            INI ini = new INI(path);
            Assert.Equal("", ini.IniReadValue("user_settings", "start_tab"));
            ini.IniWriteValue("user_settings", "start_tab", "search");
            ini.IniWriteValue("user_settings", "start_tab", "approve");
            Assert.Equal("approve", new INI(path).IniReadValue("user_settings", "start_tab"));
            Assert.Equal("", ini.IniReadValue("user_settings", "other"));
            File.Delete(path);
        }
    }
}
