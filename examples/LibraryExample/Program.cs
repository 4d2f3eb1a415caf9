// A short example of the libraries, run against the local stand-ins that .ci/run starts: the back-end
// service on 127.0.0.1:8731 (stubs/Backend) and the FTP server on 127.0.0.1:2121.
using System;
using System.Drawing;
using System.IO;
using Garvevio;
using Garvevio.ServiceAgents.WCFClients;
using Garvevio.Utility;

class Program
{
    static void Main()
    {
        // The fixed server addresses are pointed at this machine.
        Global.ServerIP = Global.DatabaseServerIP = Global.PingServer = "127.0.0.1";
        Console.WriteLine("ping {0}: {1}", Global.PingServer, InternetConnection.Ping(Global.PingServer));

        // A menu picture, made and encoded with JpegUtility.
        string file = Path.Combine(Path.GetTempPath(), "menu-" + Global.GetRandomString(8) + ".jpg");
        using (var picture = new Bitmap(1280, 720))
        {
            using (var g = Graphics.FromImage(picture)) g.Clear(Color.SteelBlue);
            using (var small = JpegUtility.ScaleImage(picture, 640, 640))
                File.WriteAllBytes(file, JpegUtility.GetJpegData(small, 80));
        }
        Console.WriteLine("{0}: {1} bytes, SHA1 {2}", Path.GetFileName(file), new FileInfo(file).Length, DTHasher.GetSHA1Hash(file));

        // Chunked HTTP upload to the service's upload handler (FileUploadURL in App.config).
        var item = new UploadMediaFile { OriginalFilePath = file, LocalFilePath = file, RemoteFilePath = @"\\media\" + Path.GetFileName(file) };
        Console.WriteLine("http upload: {0} ({1})", UploadMediaFileWorker.DoUpload(ref item), item.Status);

        // The same file over FTP, then its size on the server.
        var ftp = new FtpUtility();
        ftp.Upload("ftp://127.0.0.1:2121/", "garvevio", "garvevio", file);
        Console.WriteLine("ftp size: {0}", ftp.GetFileSize("ftp://127.0.0.1:2121/", "garvevio", "garvevio", Path.GetFileName(file)));

        // The service's heartbeat, kept in the registry.
        PlayStatusManager.Instance.ReportCSAlivePackets();
        bool alive;
        PlayStatusManager.Instance.IsCSAlive(out alive);
        Console.WriteLine("service alive: {0}, {1} packets", alive, PlayStatusManager.Instance.GetCSAlivePacketsCount());
        Console.WriteLine("next player name: {0}", PlayerUtility.GenerateMachineName("OSLOHC0150", new System.Collections.Generic.List<string> { "OSLOHC0150A" }));
        Console.WriteLine("2h 5min: {0}", DBDateTime.GetDurationString2(7500));

        // WcfClient calls that the add-in does not make.
        Console.WriteLine("database online: {0}", WcfClient.IsDatabaseOnline().Result);
        double token = WcfClient.Authorize("anna", "secret1").Result;
        Console.WriteLine("commands for PLAYER-01: {0}", string.Join(", ", WcfClient.GetMachineCommands("PLAYER-01").Result));
        Console.WriteLine("weather page: {0}", WcfClient.GetWeatherUrl(601).Result);
        Console.WriteLine("schedule of playblock 301: {0}", WcfClient.GetPlayblockSchedule(token, 301).Result);
    }
}
