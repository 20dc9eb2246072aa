using System;
using System.IO;
using System.Threading;

namespace CheckReg_Windows.Tests
{
    // Reads what the local SMTP sink (stubs/smtp-sink.sh) has taken.
    static class MailSink
    {
        static string LogPath
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("CHECKREG_RUN") ?? "/tmp/checkreg", "mail.log"); }
        }

        // the log's length now: Received(Mark(), ...) looks only at mails taken after it
        public static long Mark()
        {
            return File.Exists(LogPath) ? new FileInfo(LogPath).Length : 0;
        }

        // true once the sink has received a mail that contains every given text
        public static bool Received(params string[] texts)
        {
            return Received(0, texts);
        }

        public static bool Received(long from, params string[] texts)
        {
            for (int i = 0; i < 50; i++)
            {
                string log = File.Exists(LogPath) ? File.ReadAllText(LogPath).Substring((int)from) : "";
                bool all = true;
                foreach (string t in texts) all &= log.Contains(t);
                if (all) return true;
                Thread.Sleep(100);
            }
            return false;
        }
    }
}
