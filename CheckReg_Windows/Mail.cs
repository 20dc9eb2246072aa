using System;
using System.Collections;
using System.Configuration;
using System.Net.Mail;
using System.Text;

namespace CheckReg_Windows
{
    /// <summary>
    /// Mail sends the application's notices over SMTP. The server, the sender and the error and
    /// accounts payable addresses come from the appSettings of the program's config file.
    /// </summary>
    public static class Mail
    {
        //mails the error report; must not call ErrorHandler, which calls this
        public static void SendErrorMail(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Error Message:  " + ex.Message);
            sb.AppendLine("Error Source: " + ex.Source);
            sb.AppendLine("Stack Trace: " + ex.StackTrace);
            sb.AppendLine("User = " + Environment.UserName);
            if (ex.InnerException != null)
            {
                sb.AppendLine("InnerException: " + ex.InnerException.Message);
            }
            Send(Setting("ErrorMailTo"), "Check Register error", sb.ToString());
        }

        //tells the approvers that a check waits for their approval
        public static void SendForApproval(ArrayList approverEmails, string routeId, string company)
        {
            if (approverEmails.Count == 0)
            {
                return;
            }
            string to = String.Join(",", (string[])approverEmails.ToArray(typeof(string)));
            Send(to, "Check request " + routeId + " awaits your approval",
                "Check request " + routeId + " for " + company + " was submitted by " + Environment.UserName
                + " and awaits your approval in the Check Register.");
        }

        //confirms a submission to the user who made it
        public static void NotifyOriginator(string userName)
        {
            Send(userName + "@corp.example", "Check request submitted",
                "Your check request was submitted for approval.");
        }

        //tells accounts payable that an item was approved or rejected
        public static void NotifyAP(string what)
        {
            Send(Setting("APMailTo"), "A " + what + " was processed by an approver",
                "A " + what + " was approved or rejected by " + Environment.UserName + " in the Check Register.");
        }

        private static void Send(string to, string subject, string body)
        {
            using (MailMessage message = new MailMessage(Setting("MailFrom"), to, subject, body))
            {
                SmtpClient client = new SmtpClient(Setting("SmtpHost"), int.Parse(Setting("SmtpPort")));
                client.Send(message);
            }
        }

        private static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
