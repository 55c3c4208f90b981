/*
 * Sends a plain-text mail over SMTP and reports success; failures surface as exceptions rather
 * than a false result.
 */
using ErrorLogging;
using System;
using System.Net;
using System.Net.Mail;

namespace PrilaRix
{
    public static class SharedFunctions
    {
        public static bool sendEmail(string subject, string Message, string ToEmai = "notify@mail.example")
        {

            try
            {
                // Host comes from SMTP_HOST when set, else a fixed default; port 25 with SSL
                // enabled below, so the server must accept STARTTLS there; both objects are
                // disposed on exit.
                using (SmtpClient client = new SmtpClient(Environment.GetEnvironmentVariable("SMTP_HOST") ?? "smtp.live.com", 25))
                using (MailMessage mail = new MailMessage())
                {
                    NetworkCredential SMTPUserInfo = new NetworkCredential("sender@mail.example", "SMTP_PASSWORD");
                    mail.From = new MailAddress("sender@mail.example");
                    mail.To.Add(ToEmai);
                    mail.Subject = subject;
                    mail.Body = Message;
                    client.Credentials = SMTPUserInfo;
                    client.EnableSsl = true;
                    client.Send(mail);
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack, so the method never returns false.
                throw;
            }
            return true;
        }
    }
}
