using System;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Collections.Generic;

namespace Garvevio.Utility
{
    public class InternetConnection
    {
        /// <summary>
        /// These three checks contact no host. They only report whether any network interface is
        /// up.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public static bool IsServerAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public static bool IsDatabaseAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Makes up to 11 attempts (i = 0..10) of 1000 ms each, so an unreachable host costs about
        /// 11 s. Stops early on HardwareError. Any exception, such as an unresolvable name, returns
        /// false.
        /// </summary>
        public static bool Ping(string hostName)
        {
            System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();

            int timeout = 1000;
            PingReply reply = null;

            try
            {
                for (int i = 0; i <= 10; i++)
                {
                    reply = myPing.Send(hostName, timeout);
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.HardwareError)
                    {
                        break;
                    }
                    else if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        return true;
                    }
                }
            }
            catch
            { }

            return false;
        }

        /// <summary>
        /// Only a 200 response counts. Error statuses make GetResponse throw and end up as false. A
        /// non-HTTP URL fails the cast and also returns false.
        /// </summary>
        public static bool CanAccessUrl(string url)
        {
            try
            {
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(url);
                request.Method = "GET";
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == System.Net.HttpStatusCode.OK;
                }
            }
            catch
            { }

            return false;
        }

      
        /// <summary>
        /// Silently does nothing when any OT setting is blank. Any failure before sending is only
        /// traced and never reported to the caller.
        /// </summary>
        public static void SendOTEmail(string recipient, string subject, string body, string displayName, string attachmentFile = "")
        {
            string defaultSMTPServer = AppSettings.Get("OTDefaultSMTP");
            string userName = AppSettings.Get("OTUserName");
            string password = AppSettings.Get("OTPassword");
            string defaultPort = AppSettings.Get("OTPort");


            if (!string.IsNullOrWhiteSpace(defaultSMTPServer) &&
                !string.IsNullOrWhiteSpace(userName) &&
                !string.IsNullOrWhiteSpace(password) &&
                !string.IsNullOrWhiteSpace(defaultPort))
            {
                try
                {
                    MailMessage msg = new MailMessage();

                    // An empty entry, for example from a trailing ";", makes To.Add throw, and
                    // then no mail is sent.
                    var emailList = recipient.Split(new string[] { ";", "," }, StringSplitOptions.None);

                    if (emailList != null && emailList.Length > 0)
                    {
                        foreach (var item in emailList)
                        {
                            msg.To.Add(item);
                        }

                        msg.From = new MailAddress(string.Format(displayName + "<{0}>", AppSettings.Get("OTDefaultSender")));
                        msg.Subject = subject;
                        msg.Body = body;
                        msg.IsBodyHtml = true;

                        if (!string.IsNullOrEmpty(attachmentFile) && System.IO.File.Exists(attachmentFile))
                        {
                            System.Net.Mail.Attachment file = new System.Net.Mail.Attachment(attachmentFile);
                            msg.Attachments.Add(file);
                        }


                        SmtpClient smtp = new SmtpClient(defaultSMTPServer);
                        smtp.Credentials = new System.Net.NetworkCredential(userName, password, AppSettings.Get("OTDomain"));
                        // Convert.ToInt16 throws for ports above 32767. That exception lands in
                        // the catch.
                        smtp.Port = Convert.ToInt16(defaultPort);

                        smtp.EnableSsl = true;

                        // Returns before delivery. Errors during sending are raised on the async
                        // completion, not in this catch.
                        smtp.SendCompleted += (s, e) => { msg.Dispose(); smtp.Dispose(); };
                        smtp.SendAsync(msg, null);
                    }
                }
                catch (Exception eSendEmail)
                {
                    System.Diagnostics.Trace.WriteLine(eSendEmail);
                }
            }
        }

        /// <summary>
        /// Returns false only when the recipient or a setting is blank. Otherwise it returns true
        /// once the mail is queued. Only HttpException is caught, so a bad address or port reaches
        /// the caller.
        /// </summary>
        public static bool SendMail(string recipient, string subject, string body, bool isBodyHTML, List<string> attachmentFiles = null, string cc = "", string bcc = "", string displayName = "", System.Net.Mail.Attachment attachedFile = null)
        {
            bool result = true;
            string defaultSMTPServer = AppSettings.Get("DefaultSMTP");
            string userName = AppSettings.Get("UserName");
            string password = AppSettings.Get("Password");
            string defaultPort = AppSettings.Get("DefaultSMTPPort");


            if (string.IsNullOrWhiteSpace(recipient) ||
                 string.IsNullOrWhiteSpace(defaultSMTPServer) ||
                 string.IsNullOrWhiteSpace(userName) ||
                 string.IsNullOrWhiteSpace(password) ||
                 string.IsNullOrWhiteSpace(defaultPort))
            {
                return false;
            }

            try
            {

                MailMessage msg = new MailMessage();


                var emailList = recipient.Split(new string[] { ";", "," }, StringSplitOptions.None);

                if (emailList != null && emailList.Length > 0)
                {
                    foreach (var item in emailList)
                    {
                        msg.To.Add(item);
                    }
                }

                // Blank display names fall back to "Garvevio Support".
                displayName = !string.IsNullOrWhiteSpace(displayName) ? displayName : "Garvevio Support";
                msg.From = new MailAddress(AppSettings.Get("DefaultSender"), displayName);

                if (!string.IsNullOrWhiteSpace(cc))
                {
                    msg.CC.Add(cc);
                }
                if (!string.IsNullOrWhiteSpace(bcc))
                {
                    msg.Bcc.Add(bcc);
                }

                msg.Subject = subject;
                msg.Body = body;
                if (isBodyHTML)
                {
                    msg.IsBodyHtml = true;
                }
                else
                {
                    msg.IsBodyHtml = false;
                }

                // A prebuilt attachment takes precedence. attachmentFiles is ignored whenever
                // attachedFile is given.
                if (attachedFile != null)
                {
                    msg.Attachments.Add(attachedFile);
                }
                else if (attachmentFiles != null)
                {
                    foreach (string item in attachmentFiles)
                    {
                        // Paths that do not exist are skipped without error.
                        if (!String.IsNullOrEmpty(item) && System.IO.File.Exists(item))
                        {
                            System.Net.Mail.Attachment file = new System.Net.Mail.Attachment(item);
                            msg.Attachments.Add(file);
                        }
                    }
                }

                SmtpClient smtp = new SmtpClient(defaultSMTPServer);
                smtp.UseDefaultCredentials = false;
                smtp.Credentials = new System.Net.NetworkCredential(userName, password);

                smtp.Port = Convert.ToInt32(defaultPort);
                smtp.EnableSsl = true;
                smtp.SendCompleted += (s, e) =>
                {
                    if (attachedFile != null)
                    {
                        msg.Attachments.Remove(attachedFile);
                    }
                    msg.Dispose();
                    smtp.Dispose();
                };
                smtp.SendAsync(msg, null);

                return result;
            }
            catch (System.Web.HttpException ex)
            {
                System.Diagnostics.Trace.WriteLine(ex);
                return result;
            }



        }

        /// <summary>
        /// Waits at most 5 s. Returns true only on a 200 from the fixed status URL.
        /// </summary>
        public static bool IsInternetAvailable2()
        {
            try
            {
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create("http://status.example");
                request.Timeout = 5000;

                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                        return true;
                }
            }
            catch
            { }

            return false;
        }

    }
}
