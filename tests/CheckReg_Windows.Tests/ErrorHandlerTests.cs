/*
 * Checks that ErrorHandler.LogError writes an exception, its SQL, the user and its inner exception
 * to the error log, mails it to the help desk, and hands back a fixed message for the user.
 */
using System;
using System.IO;
using Xunit;

namespace CheckReg_Windows.Tests
{
    public class ErrorHandlerTests
    {
        [Fact]
        public void LogError_WritesTheErrorToTheLogAndMailsIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), "checkreg-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ErrorHandler.ErrorLogPath = dir;
            // A fresh marker lets the log and the mail sink, which keep earlier runs' text, match
            // only this run.
            string marker = Guid.NewGuid().ToString("N");
            Exception ex;
            // Throwing and catching gives the exception a Source, which is the test assembly, as
            // the log check below expects.
            try { throw new InvalidOperationException("outer " + marker, new ArgumentException("inner cause")); }
            catch (Exception caught) { ex = caught; }

            string result = ErrorHandler.LogError(ex, "SELECT * FROM CHK_REG_SECURITY");

            Assert.Equal("An error has occured. See the error log for details.", result);
            string log = File.ReadAllText(ErrorHandler.ErrorLogPath);
            Assert.Contains("Error Message:  outer " + marker, log);
            Assert.Contains("Error Source: CheckReg_Windows.Tests", log);
            Assert.Contains("SQL = SELECT * FROM CHK_REG_SECURITY", log);
            Assert.Contains("User = " + Environment.UserName, log);
            Assert.Contains("InnerException: ", log);
            Assert.Contains("Error Message:  inner cause", log);
            // The inner exception is written after the outer one's details.
            Assert.True(log.IndexOf("User = ") < log.IndexOf("InnerException: "));
            // Received polls the sink for about five seconds before it gives up.
            Assert.True(MailSink.Received("helpdesk@corp.example", "outer " + marker));
        }
    }
}
