using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Garvevio;
using Garvevio.Utility;
using Microsoft.Win32;
using Xunit;

namespace Garvevio.Tests
{
    /// <summary>
    /// 001's jobs that need a server or the registry: FTP on 127.0.0.1:2121 and SMTP on 127.0.0.1:2525
    /// (started by .ci/run), the back-end stand-in's upload.ashx, and Mono's registry.
    /// </summary>
    public class UtilityTests
    {
        const string Ftp = "127.0.0.1:2121", FtpUser = "garvevio", FtpPassword = "garvevio";

        public UtilityTests()
        {
            // The test host has no entry assembly, so the upload queue's folder is named after this.
            Global.AssemblyName = "Garvevio.Tests";
            Global.ServerIP = Global.DatabaseServerIP = Global.PingServer = "127.0.0.1";
        }

        static string TempFile(string name, int size)
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var data = new byte[size];
            new Random(size).NextBytes(data);
            name = Guid.NewGuid().ToString("N") + "-" + name;
            File.WriteAllBytes(Path.Combine(dir, name), data);
            return Path.Combine(dir, name);
        }

        [Fact]
        public void FtpUtility_uploads_lists_sizes_and_downloads()
        {
            var path = TempFile("ftp.bin", 3000000);
            var name = Path.GetFileName(path);
            var ftp = new FtpUtility();
            Assert.True(ftp.Upload("ftp://" + Ftp + "/", FtpUser, FtpPassword, path));
            Assert.Contains(name, ftp.GetFileList(Ftp, "", FtpUser, FtpPassword));
            Assert.Equal(3000000, ftp.GetFileSize("ftp://" + Ftp + "/", FtpUser, FtpPassword, name));

            var dir = Path.GetDirectoryName(path) + "/down";
            Assert.True(ftp.Download(Ftp, FtpUser, FtpPassword, dir, name));
            // The local path is joined with a Windows separator; under Mono that is part of the file name.
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(dir + @"\" + name));
        }

        [Fact]
        public void FtpUtility_reports_failures_by_its_return_values()
        {
            var ftp = new FtpUtility();
            Assert.Null(ftp.GetFileList(Ftp, "", FtpUser, "wrong"));
            Assert.False(ftp.Upload("ftp://" + Ftp + "/", FtpUser, "wrong", TempFile("a.bin", 10)));
            Assert.Equal(-1, ftp.GetFileSize("ftp://" + Ftp + "/", FtpUser, FtpPassword, "missing.bin"));
            Assert.False(ftp.Download(Ftp, FtpUser, FtpPassword, Path.GetTempPath(), "missing.bin"));
        }

        static UploadMediaFile QueueItem(string original, bool http, bool ftp)
        {
            return new UploadMediaFile
            {
                OriginalFilePath = original,
                LocalFilePath = Path.Combine(Path.GetDirectoryName(original), "cache-" + Path.GetFileName(original)),
                RemoteFilePath = @"\\media\" + Path.GetFileName(original),
                ISHTTP = http,
                ISFTP = ftp,
                FTPUrl = Ftp,
                FTPUserName = FtpUser,
                FTPPassword = FtpPassword,
            };
        }

        /// <summary>Wakes the worker and waits for it to empty the queue; returns the items it reported uploaded.</summary>
        static List<UploadMediaFile> RunQueue(UploadMediaFileWorker.FileCheckingEventHandler checking = null)
        {
            var uploaded = new List<UploadMediaFile>();
            var done = new ManualResetEvent(false);
            UploadMediaFileWorker.FileUploadedEventHandler onUploaded = m => uploaded.Add(m);
            UploadMediaFileWorker.FileUploadCompletedEventHandler onCompleted = () => done.Set();
            UploadMediaFileWorker.FileUploaded += onUploaded;
            UploadMediaFileWorker.FileUploadCompleted += onCompleted;
            if (checking != null) UploadMediaFileWorker.FileChecking += checking;
            try
            {
                UploadMediaFileWorker.WakeUpUploadWorker();
                Assert.True(done.WaitOne(30000), "the upload worker did not finish");
                for (int i = 0; i < 100 && UploadMediaFileWorker.IsUploading > 0; i++) Thread.Sleep(50);
            }
            finally
            {
                UploadMediaFileWorker.FileUploaded -= onUploaded;
                UploadMediaFileWorker.FileUploadCompleted -= onCompleted;
                if (checking != null) UploadMediaFileWorker.FileChecking -= checking;
            }
            return uploaded;
        }

        [Fact]
        public void UploadMediaFileWorker_keeps_a_persistent_queue_and_uploads_it_in_chunks_over_http()
        {
            UploadMediaFileWorker.AbortUpload();
            var item = QueueItem(TempFile("clip.bin", 40000), true, false);
            UploadMediaFileWorker.AddToUploadQueue(item);
            UploadMediaFileWorker.AddToUploadQueue(QueueItem(item.OriginalFilePath, true, false));
            UploadMediaFileWorker.AddToUploadQueue(new UploadMediaFile { OriginalFilePath = item.OriginalFilePath, ISHTTP = true });
            Assert.Equal(1, UploadMediaFileWorker.GetPendingUploadsCount());
            Assert.Equal("1 files to upload.", UploadMediaFileWorker.GetCurrentStatusString(false));
            var saved = DBXml.DeserializeObject<List<UploadMediaFile>>(Path.Combine(Global.ApplicationDataDirectory, "pendingUploads.xml"));
            Assert.Equal(item.LocalFilePath, saved.Single().LocalFilePath);

            Assert.Same(item, RunQueue().Single());
            Assert.StartsWith("SUCCESS: 40000 bytes", item.Status);
            Assert.Equal(File.ReadAllBytes(item.OriginalFilePath), File.ReadAllBytes(item.LocalFilePath));
            Assert.Equal(0, UploadMediaFileWorker.GetPendingUploadsCount());

            // An item only to be copied leaves the queue once copied, and the next one is uploaded.
            var copyOnly = QueueItem(TempFile("copy.bin", 100), true, false);
            copyOnly.DontDoUpload = true;
            var after = QueueItem(TempFile("after.bin", 100), true, false);
            UploadMediaFileWorker.AddToUploadQueue(copyOnly);
            UploadMediaFileWorker.AddToUploadQueue(after);
            Assert.Same(after, RunQueue().Single());
            Assert.True(File.Exists(copyOnly.LocalFilePath));

            // Aborted while the worker is busy with a file: once that worker is gone, a new queue runs.
            var busy = new ManualResetEvent(false);
            var release = new ManualResetEvent(false);
            UploadMediaFileWorker.FileCheckingEventHandler hold = (media, current, total) => { busy.Set(); release.WaitOne(); return true; };
            UploadMediaFileWorker.FileChecking += hold;
            UploadMediaFileWorker.AddToUploadQueue(QueueItem(TempFile("held.bin", 100), true, false));
            UploadMediaFileWorker.WakeUpUploadWorker();
            Assert.True(busy.WaitOne(30000));
            UploadMediaFileWorker.AbortUpload();
            release.Set();
            UploadMediaFileWorker.FileChecking -= hold;
            // A fixed wait, not IsUploading: the fault lies in that very count.
            Thread.Sleep(1000);
            var resumed = QueueItem(TempFile("resumed.bin", 100), true, false);
            UploadMediaFileWorker.AddToUploadQueue(resumed);
            Assert.Same(resumed, RunQueue().Single());
        }

        [Fact]
        public void UploadMediaFileWorker_http_upload_uses_the_configured_url_and_reports_the_server_answer()
        {
            Assert.Equal(AppSettings.Get("FileUploadURL"), UploadMediaFileWorker.FileUploadURL);

            var path = TempFile("once.bin", 20000);
            var remote = @"\\media\" + Path.GetFileName(path);
            Assert.True(UploadMediaFileWorker.DoUpload(path, remote));
            Assert.False(UploadMediaFileWorker.DoUpload(path + ".missing", remote + "3"));
            var again = new UploadMediaFile { LocalFilePath = path, OriginalFilePath = path, RemoteFilePath = remote };
            Assert.True(UploadMediaFileWorker.DoUpload(ref again));
            Assert.Equal("ERROR: File already exists!!", again.Status);

            var wrongHash = new UploadMediaFile { LocalFilePath = path, RemoteFilePath = remote + "2", FileHash = "00" };
            Assert.False(UploadMediaFileWorker.DoUpload(ref wrongHash));
            Assert.StartsWith("ERROR:", wrongHash.Status);
        }

        [Fact]
        public void UploadMediaFileWorker_sends_the_whole_file_over_ftp_after_http_and_skips_files_already_there()
        {
            UploadMediaFileWorker.AbortUpload();
            var both = QueueItem(TempFile("both.bin", 50000), true, true);
            var present = QueueItem(TempFile("present.bin", 100), true, true);
            var next = QueueItem(TempFile("next.bin", 30000), false, true);
            UploadMediaFileWorker.AddToUploadQueue(both);
            UploadMediaFileWorker.AddToUploadQueue(present);
            UploadMediaFileWorker.AddToUploadQueue(next);

            // "present" is reported as already on both servers: it alone leaves the queue, unsent.
            var uploaded = RunQueue((media, current, total) => media == present);

            Assert.Equal(new[] { both, next }, uploaded);
            var ftp = new FtpUtility();
            Assert.Equal(50000, ftp.GetFileSize("ftp://" + Ftp + "/", FtpUser, FtpPassword, Path.GetFileName(both.LocalFilePath)));
            Assert.Equal(30000, ftp.GetFileSize("ftp://" + Ftp + "/", FtpUser, FtpPassword, Path.GetFileName(next.LocalFilePath)));
            Assert.Equal(-1, ftp.GetFileSize("ftp://" + Ftp + "/", FtpUser, FtpPassword, Path.GetFileName(present.LocalFilePath)));

            var once = TempFile("once.bin", 2000);
            Assert.True(UploadMediaFileWorker.DoFTPUpload(once, Ftp, new NetworkCredential(FtpUser, FtpPassword)));
            Assert.Equal(2000, ftp.GetFileSize("ftp://" + Ftp + "/", FtpUser, FtpPassword, Path.GetFileName(once)));
            Assert.False(UploadMediaFileWorker.DoFTPUpload(once, Ftp, new NetworkCredential(FtpUser, "wrong")));
        }

        static string WaitForMail(string subject)
        {
            var dir = Path.Combine(Environment.GetEnvironmentVariable("GARVEVIO_MAILDIR") ?? "", "new");
            for (int i = 0; i < 150; i++, Thread.Sleep(100))
            {
                if (!Directory.Exists(dir)) continue;
                var mail = Directory.GetFiles(dir).Select(File.ReadAllText).FirstOrDefault(m => m.Contains(subject));
                if (mail != null) return mail;
            }
            throw new Xunit.Sdk.XunitException("no mail with subject " + subject + " in $GARVEVIO_MAILDIR");
        }

        [Fact]
        public void InternetConnection_sends_mail_over_starttls_with_both_senders()
        {
            // The local server's certificate is self-signed; the test trusts it for its own calls only.
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => true;
            try
            {
                string subject = "Player report " + Guid.NewGuid();
                Assert.True(InternetConnection.SendMail("ops@garvevio.test;lead@garvevio.test", subject, "<b>all well</b>", true, cc: "cc@garvevio.test"));
                string mail = WaitForMail(subject);
                Assert.Contains("From: \"Garvevio Support\" <player@garvevio.test>", mail);
                Assert.Contains("lead@garvevio.test", mail);
                Assert.Contains("Cc: cc@garvevio.test", mail);

                AppSettings.SetAppSettings(new Dictionary<string, string> {
                    { "OTDefaultSMTP", "127.0.0.1" }, { "OTUserName", "ot" }, { "OTPassword", "ot" }, { "OTPort", "2525" },
                    { "OTDefaultSender", "ot@garvevio.test" } });
                string otSubject = "OT report " + Guid.NewGuid();
                InternetConnection.SendOTEmail("ops@garvevio.test", otSubject, "body", "Doorsign");
                Assert.Contains("From: \"Doorsign\" <ot@garvevio.test>", WaitForMail(otSubject));
            }
            finally
            {
                AppSettings.SetAppSettings(null);
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
        }

        [Fact]
        public void InternetConnection_sends_no_mail_without_a_recipient_or_a_setting()
        {
            Assert.False(InternetConnection.SendMail(" ", "subject", "body", false));
            try
            {
                AppSettings.SetAppSettings(new Dictionary<string, string> { { "DefaultSMTP", "" } });
                Assert.False(InternetConnection.SendMail("ops@garvevio.test", "subject", "body", false));
            }
            finally
            {
                AppSettings.SetAppSettings(null);
            }
        }

        [Fact]
        public void InternetConnection_checks_the_network_a_host_and_a_url()
        {
            // These three only ask whether a network interface is up.
            Assert.True(InternetConnection.IsInternetAvailable());
            Assert.True(InternetConnection.IsServerAvailable());
            Assert.True(InternetConnection.IsDatabaseAvailable());
            Assert.True(InternetConnection.Ping(Global.PingServer));

            var listener = new HttpListener();
            int port = new Random().Next(20000, 30000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(r => { var c = listener.EndGetContext(r); c.Response.StatusCode = 200; c.Response.Close(); }, null);
            try
            {
                Assert.True(InternetConnection.CanAccessUrl("http://127.0.0.1:" + port + "/ok"));
                listener.BeginGetContext(r => { var c = listener.EndGetContext(r); c.Response.StatusCode = 404; c.Response.Close(); }, null);
                Assert.False(InternetConnection.CanAccessUrl("http://127.0.0.1:" + port + "/missing"));
                Assert.False(InternetConnection.CanAccessUrl("ftp://" + Ftp + "/"));
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void PlayStatusManager_keeps_the_service_heartbeat_and_watchdog_counts()
        {
            var psm = PlayStatusManager.Instance;
            psm.ResetAlivePackets(1);
            psm.ResetAlivePackets(0);
            psm.ReportCSAlivePackets();
            psm.ReportCSAlivePackets();
            Assert.Equal(2, psm.GetCSAlivePacketsCount());
            Assert.InRange(psm.GetHeartbeat(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddSeconds(1));

            bool alive;
            psm.IsCSAlive(out alive);
            Assert.True(alive);
            Assert.Equal(1, psm.GetWatchDogAlivePacketsCount());

            // A heartbeat 40 s old with no reset in the last minute is frozen; the reset then gives it a minute's grace.
            psm.WriteToRegistry("CSHeartbeat", DateTime.Now.AddSeconds(-40), RegistryValueKind.String);
            psm.IsCSAlive(out alive);
            Assert.False(alive);
            Assert.Equal(1, psm.GetWDCSResetCount());
            psm.IsCSAlive(out alive);
            Assert.True(alive);
            Assert.Equal(3, psm.GetWatchDogAlivePacketsCount());
        }

        [Fact]
        public void PlayStatusManager_registers_players_and_finds_a_frozen_one()
        {
            var psm = PlayStatusManager.Instance;
            psm.ClearDMPlayer(new List<int>());
            psm.WriteToRegistry(3, new { Widget = "clock" }, "cic");
            psm.AddDMPlayer("/opt/player", 7, 4242, 1);
            Assert.Equal("/opt/player", psm.GetDMProcessPath(4242));
            Assert.Equal(7, psm.GetMachineApplicationID());
            Assert.Equal(new[] { 3 }, psm.GetAllCiCWidgetsPlayerIDs());

            psm.SetDMProcessInfo(7, 4343);
            Assert.Equal("/opt/player", psm.GetDMProcessPath(4343));
            psm.ReportDMFileCount(3, 3, 3, 7);
            psm.ReportDMPlayItemDuration(7, 30, "/media/clip.mp4", 11, 2);
            psm.ReportDMLastPlayedAt(7, "clip.mp4");
            Assert.Equal(1, psm.GetDMAlivePacketsCount(7));
            Assert.Empty(psm.IsDMAlive());

            psm.WriteToRegistry(7, new { DMHeartbeat = DateTime.Now.AddMinutes(-5).ToString(), LastFilePlayedAt = DateTime.Now.AddMinutes(-5).ToString() });
            var dead = psm.IsDMAlive().Single();
            Assert.Equal(7, dead.MachineApplicationId);
            Assert.Equal("clip.mp4", dead.CurrentFileName);
            Assert.Equal(1, psm.GetWDDMResetCount(7));
            Assert.Empty(psm.IsDMAlive());

            psm.ResetDMStatusInfo("/opt/player2", 4444, 7);
            Assert.Equal("/opt/player2", psm.GetDMProcessPath(4444));
            Assert.Equal(1, psm.GetPlayerIndex(7));
            psm.ClearDMPlayer(new List<int>());
            Assert.Empty(psm.GetPlayerIdsInstalled(true));
            Assert.Empty(psm.GetAllCiCWidgetsPlayerIDs());
        }
    }
}
