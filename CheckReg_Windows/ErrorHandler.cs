using System;
using System.Net.Mail;
using System.IO;
using System.Text;

namespace CheckReg_Windows
{
    public class ErrorHandler
    {
        private static string _stringErrLogFilePath = "";
        public static string LogError(Exception ex)
        {
            try
            {
                if (_stringErrLogFilePath == "")
                {
                    // This fallback applies only when ErrorLogPath was never set. It uses a .txt
                    // name, while the setter builds a .log name.
                    _stringErrLogFilePath = @"C:\Temp\CheckReg_ErrorLog.txt";
                }
                // FileShare.ReadWrite lets LogInnerException open the same file while this stream
                // is still open. This writer is flushed before it, so the inner exception's lines
                // follow the outer exception's and are not written over.
                using (FileStream fs = new FileStream(@ErrorLogPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                    {
                        sw.WriteLine("Error Message:  " + ex.Message);
                        sw.WriteLine("Error Source: " + ex.Source);
                        sw.WriteLine("Stack Trace: " + ex.StackTrace);
                        sw.WriteLine("User = " + Environment.UserName);
                        sw.Flush();
                        //if an inner exception exists, log that as well
                        if (ex.InnerException != null)
                        {
                            //get the inner exception
                            LogInnerException(ex.InnerException);
                        }
                            sw.Flush();
                    }
                }
                //send mail
                //added check for error message of 'Thread was being aborted' as this is sometimes thrown when a main
                //form thread tries to populate an AP tab which has already been closed
                //Also, added check for "ORA-12541: TNS:no listener" to filter errors related to backup DB being down
                if (ex.Message.Trim() != "Thread was being aborted." && ex.Message.Trim() != "ORA-12541: TNS:no listener")
                {
                    Mail.SendErrorMail(ex);
                }
            }
            catch (Exception ex2)
            {
                // Failures while logging or mailing are turned into a message string for the
                // caller instead of being rethrown.
                return ReturnLogError(ex2);
            }
            // On success the caller gets a generic message pointing to the log, not the exception
            // details.
            return ReturnError();
        }
        // overload for logerror
        public static string LogError(Exception ex, string sQry)
        {
            try
            {
                if (_stringErrLogFilePath == "")
                {
                    _stringErrLogFilePath = @"C:\Temp\CheckReg_ErrorLog.txt";
                }
                using (FileStream fs = new FileStream(@ErrorLogPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                    {
                        sw.WriteLine("Error Message:  " + ex.Message);
                        sw.WriteLine("Error Source: " + ex.Source);
                        sw.WriteLine("Stack Trace: " + ex.StackTrace);
                        sw.WriteLine("SQL = " + sQry);
                        sw.WriteLine("User = " + Environment.UserName);
                        sw.Flush();
                        //if an inner exception exists, log that as well
                        if (ex.InnerException != null)
                        {
                            //get the inner exception
                            LogInnerException(ex.InnerException);
                        }
                        sw.Flush();
                    }
                }
                //send mail
                //added check for error message of 'Thread being aborted' as this is sometimes caused by a main thread
                //trying to populate a closed thread
                if (ex.Message.Trim() != "Thread was being aborted.")
                {
                    Mail.SendErrorMail(ex);
                }
            }
            catch (Exception ex2)
            {
                return ReturnLogError(ex2);
            }
            return ReturnError();
        }
        public static string ErrorLogPath
        {
            get
            {
                if (_stringErrLogFilePath != "")
                {
                    return _stringErrLogFilePath;
                }
                // Returns empty when no path is set. Calling LogInnerException before either
                // LogError overload then makes FileStream throw, and that error comes back as the
                // returned message.
                return string.Empty;
            }
            set
            {
                // The value is treated as a folder, and the file name is appended with a
                // backslash.
                _stringErrLogFilePath = value + @"\CheckReg_ErrorLog.log";
            }
        }

        //method to log inner exceptions
        public static string LogInnerException(Exception ex)
        {
            // Logs only this one exception; deeper nested InnerExceptions are not written.
            try
            {
                using (FileStream fs = new FileStream(@ErrorLogPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                    {
                        //note the difference between this method and LogError
                        sw.WriteLine("InnerException: ");
                        sw.WriteLine("Error Message:  " + ex.Message);
                        sw.WriteLine("Error Source: " + ex.Source);
                        sw.WriteLine("Stack Trace: " + ex.StackTrace);
                        sw.Flush();

                    }
                }
            }
            catch (Exception ex2)
            {
                return ReturnLogError(ex2);
            }
            return ReturnError();

        }

        //These strings are returned when returning an exception.
        private static string ReturnError()
        {
            return "An error has occured. See the error log for details.";
        }

        private static string ReturnLogError(Exception e)
        {
            return "The ErrorLog operation has thrown the following exception: " + e.Message + "\n" + e.Source + "\n" + e.StackTrace;
        }
    }
}
