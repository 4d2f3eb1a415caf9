using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using Garvevio;
using Garvevio.Utility;
using OfficeOpenXml;
using Xunit;

namespace Garvevio.Tests
{
    public class LibraryTests
    {
        public class Setting
        {
            public string Name { get; set; }
            public int Port { get; set; }
        }

        [Fact]
        public void DBXml_saves_and_loads_and_a_locked_file_is_left_alone()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            DBXml.SerializeObject(new Setting { Name = "lobby", Port = 8080 }, path);
            var loaded = DBXml.DeserializeObject<Setting>(path);
            Assert.Equal("lobby", loaded.Name);
            Assert.Equal(8080, loaded.Port);

            using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.True(DBFile.IsFileLocked(path, 2));
                DBXml.SerializeObject(new Setting { Name = "changed" }, path);
                Assert.Null(DBXml.DeserializeObject<Setting>(path));
            }
            Assert.False(DBFile.IsFileLocked(path, 1));
            Assert.Equal("lobby", DBXml.DeserializeObject<Setting>(path).Name);
            File.Delete(path);

            Assert.True(DBXml.CompareObjects(new List<string> { "" }, new List<string> { "" }));
            Assert.False(DBXml.CompareObjects(new List<string> { "ab" }, new List<string> { "ac" }));
        }

        static object Prop(object o, string name)
        {
            return o.GetType().GetProperty(name).GetValue(o, null);
        }

        static string TempDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public class Slot
        {
            public string Name { get; set; }
            public int? Port { get; set; }
        }

        public class Wide
        {
            public string Name { get; set; }
            public long Port { get; set; }
        }

        [Fact]
        public void Global_translates_compares_and_serialises_objects()
        {
            var target = new Wide();
            Global.GenericTranslate(new Setting { Name = "lobby", Port = 8080 }, target);
            Assert.Equal("lobby", target.Name);
            Assert.Equal(0, target.Port); // int -> long: the property types differ, so it is left alone

            Assert.False(Global.GenericComparision(new Setting { Name = "a", Port = 1 }, new Wide { Name = "a", Port = 2 }));
            Assert.True(Global.CompareObjects(new Setting { Name = "a", Port = 1 }, new Setting { Name = "a", Port = 1 }));
            Assert.False(Global.CompareObjects(new List<Setting> { new Setting() }, new List<Setting>()));
            Assert.True(Global.CompareObjects(new List<string> { "" }, new List<string> { "" }));
            Assert.False(Global.CompareObjects(new List<string> { "ab" }, new List<string> { "ac" }));

            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Port", typeof(int));
            table.Rows.Add("hall", DBNull.Value);
            var rows = Global.TranslateArray<Setting>(table.Rows);
            Assert.Equal("hall", rows[0].Name);
            Assert.Equal(0, rows[0].Port);

            string json = Global.JsonSerialize(new Setting { Name = "lobby", Port = 8080 });
            Assert.Contains("\"Port\":8080", json);
            Assert.Equal("lobby", Global.JsonDeserialize<Setting>(json).Name);

            Assert.Matches("^[0-9A-F]{5}$", Global.GetRandomString(5));
            Assert.Equal(16, Global.GetRandomString(0).Length);
            Global.AssemblyName = "Garvevio.Tests"; // the test host has no entry assembly, as in an add-in host
            Assert.True(Directory.Exists(Global.ApplicationDataDirectory));
            Assert.EndsWith(Path.Combine("Garvevio.Net", "Garvevio.Tests"), Global.ApplicationDataDirectory);
            Assert.True(Global.TotalScreenWorkingArea.TotalScreenWorkingAreaWidth > 0);
        }

        [Fact]
        public void GeneralValidation_checks_text()
        {
            Assert.True(GeneralValidation.IsEmail("player.one@garvevio.test"));
            Assert.False(GeneralValidation.IsEmail("player@"));
            Assert.True(GeneralValidation.IsUrl("FTP://127.0.0.1/"));
            Assert.False(GeneralValidation.IsUrl("127.0.0.1"));
            Assert.True(GeneralValidation.IsAlphaNumeric(""));
            Assert.False(GeneralValidation.IsAlphaNumeric("a-b"));
            Assert.True(GeneralValidation.IsNumeric("+-,."));
            Assert.False(GeneralValidation.IsNumeric("1e3"));
            Assert.True(GeneralValidation.IsKeyBoardInputCharacter("?"));
            Assert.False(GeneralValidation.IsKeyBoardInputCharacter("ab"));
        }

        [Fact]
        public void Time_and_double_extensions_format_and_parse()
        {
            Assert.Equal("62:05", DBDateTime.FormatTime(3725));
            Assert.Equal("25:00", DBDateTime.FormatTime(90000, true));
            Assert.Equal("2 days 02:59", DBDateTime.GetDurationString(183540));
            Assert.Equal("01:00:05", DBDateTime.GetDurationString(3605));
            Assert.Equal("01:05", DBDateTime.GetDurationString(65));
            Assert.Equal("1 day 1hr 1min", DBDateTime.GetDurationString2(90061));
            Assert.Equal("1min 5sec", DBDateTime.GetDurationString2(65));
            Assert.Equal(5400, DBDateTime.GetDurationFromString("01:30:00"));
            Assert.Equal(TimeSpan.Zero, DBDateTime.GetDurationTimeFromString("soon"));
            Assert.Null(DBDateTime.GetDataTimeInLocalFormat("not a date"));

            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal("02.01.2020 13.05", DBDateTime.GetDataTimeInLocalFormat(new DateTime(2020, 1, 2, 13, 5, 0)));
                Assert.Equal("1.5", 1.5.ToGBString());
                Assert.Equal("0.10000000000000001", 0.1.ToGBG17String());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PlayerUtility_names_the_next_player_and_gives_default_settings()
        {
            Assert.Equal("LONDON0001C", PlayerUtility.GenerateMachineName("LONDON0001", new List<string> { "LONDON0001B", "LONDON0001A", "lobby" }));
            Assert.Equal("LONDON0001AA", PlayerUtility.GenerateMachineName("LONDON0001", new List<string> { "LONDON0001Z" }));
            Assert.Equal("LONDON0001BA", PlayerUtility.GenerateMachineName("LONDON0001", new List<string> { "LONDON0001AZ", "LONDON0001Y" }));
            Assert.Equal("LONDON0001A", PlayerUtility.GenerateMachineName("LONDON0001", null));

            var setting = PlayerUtility.GetDefaultPlayerSetting(5, 9, 2);
            Assert.Equal(5, Prop(setting, "channelId"));
            Assert.Equal(9, Prop(setting, "locationId"));
            Assert.Equal("SSSP", Prop(setting, "winUpdateSetting"));
        }

        [Fact]
        public void OMNIStoreUtility_picks_demo_ids_only_for_LOCAL_and_AppSettings_prefers_the_database()
        {
            Assert.Equal(1189, Prop(OMNIStoreUtility.GetBrandMapping("local"), "Default"));
            Assert.Equal(18, Prop(OMNIStoreUtility.GetBrandMapping("PROD"), "Default"));
            Assert.Equal(366, Prop(OMNIStoreUtility.GetModelMapping(null), "Default"));
            var mapping = OMNIStoreUtility.GetOMNIStoreMapping("LOCAL");
            Assert.Equal(1325, Prop(Prop(mapping, "modelMapping"), "Winmate"));
            Assert.Equal(100, Prop(mapping, "maxPlayerQuantity"));
            Assert.Equal("DEMO", Prop(Prop(mapping, "licenceType"), "DEMO"));

            Assert.Equal("2525", AppSettings.Get("DefaultSMTPPort"));
            Assert.Null(AppSettings.Get("NoSuchKey"));
            try
            {
                AppSettings.SetAppSettings(new Dictionary<string, string> { { "DefaultSMTPPort", "25" } });
                Assert.Equal("25", AppSettings.Get("DefaultSMTPPort"));
                Assert.Equal("127.0.0.1", AppSettings.Get("DefaultSMTP"));
            }
            finally
            {
                AppSettings.SetAppSettings(null);
            }
        }

        [Fact]
        public void ASyncFileHashAlgorithm_hashes_a_file_in_buffers_and_can_be_cancelled()
        {
            var path = Path.Combine(TempDir(), "clip.bin");
            var data = new byte[10240];
            new Random(7).NextBytes(data);
            File.WriteAllBytes(path, data);

            var hasher = new ASyncFileHashAlgorithm(SHA1.Create()) { BufferSize = 1024 };
            var progress = new List<string>();
            string finished = null;
            hasher.FileHashingProgress += (s, e) => progress.Add(e.Percentage);
            hasher.FileHashingFinished += (s, e) => finished = e.Hash;
            Assert.Equal(SHA1.Create().ComputeHash(data), hasher.ComputeHash(path));
            Assert.Equal(10, progress.Count);
            Assert.Equal("100%", progress.Last());
            Assert.Equal(BitConverter.ToString(SHA1.Create().ComputeHash(data)).Replace("-", ""), finished);

            var cancelled = new ASyncFileHashAlgorithm(SHA1.Create()) { BufferSize = 1024 };
            bool cancel = true;
            cancelled.FileHashingProgress += (s, e) => { if (cancel) cancelled.Cancel(); };
            Assert.Null(cancelled.ComputeHash(path));
            cancel = false;
            Assert.Equal(SHA1.Create().ComputeHash(data), cancelled.ComputeHash(path));
        }

        [Fact]
        public void JpegUtility_resizes_scales_and_encodes_images()
        {
            using (var image = new Bitmap(80, 60))
            {
                using (var g = Graphics.FromImage(image)) g.Clear(Color.Red);
                using (var resized = JpegUtility.ResizeImage(image, 40, 40))
                    Assert.Equal(new Size(40, 40), resized.Size);
                using (var scaled = JpegUtility.ScaleImage(image, 200, 200))
                {
                    Assert.Equal(0, scaled.GetPixel(100, 5).A);   // 80x60 fits as 200x150 from row 25
                    Assert.Equal(Color.Red.ToArgb(), scaled.GetPixel(100, 100).ToArgb());
                }

                byte[] jpeg = JpegUtility.GetJpegData(image, 500);
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
                using (var decoded = Image.FromStream(new MemoryStream(jpeg)))
                    Assert.Equal(new Size(80, 60), decoded.Size);
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, JpegUtility.GetPngData(image, 90).Take(4));

                var dir = TempDir();
                image.Save(Path.Combine(dir, "source.png"));
                JpegUtility.SaveJpeg(Path.Combine(dir, "a.jpg"), image, 50);
                JpegUtility.SaveJpeg(Path.Combine(dir, "b.jpg"), Path.Combine(dir, "source.png"), 50);
                Assert.Equal(0xFF, File.ReadAllBytes(Path.Combine(dir, "a.jpg"))[0]);
                Assert.Equal(0xFF, File.ReadAllBytes(Path.Combine(dir, "b.jpg"))[0]);
            }
        }

        [Fact]
        public void OpenXMLExport_writes_string_rows_to_xlsx_bytes()
        {
            byte[] xlsx = new OpenXMLExport().ExcelExport(new[] { "Name", "Port" },
                new List<string[]> { new[] { "lobby", "8080" }, new[] { "hall", null } });
            using (var package = new ExcelPackage(new MemoryStream(xlsx)))
            {
                var sheet = package.Workbook.Worksheets["Sheet1"];
                Assert.Equal("Port", sheet.Cells[1, 2].Value);
                Assert.Equal("lobby", sheet.Cells[2, 1].Value);
                Assert.Equal("", sheet.Cells[3, 2].Value);
                Assert.Equal("Garvevio.net", package.Workbook.Properties.Title);
            }
        }

        [Fact]
        public void OpenXMLExport_fills_the_template_on_drive_d()
        {
            // Mono has no drive D: the fixed d:\ path resolves to files named "d:\\..." in the working directory.
            var cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = TempDir();
            try
            {
                var list = new ArrayList { new Setting { Name = "lobby", Port = 8080 }, new Setting { Name = "hall", Port = 80 } };
                Assert.StartsWith("Template file does not exist!", Assert.Throws<Exception>(() => OpenXMLExport.ExcelExportFromDataTable(list)).Message);

                using (var template = new ExcelPackage(new FileInfo(@"d:\\temp.xlsx")))
                {
                    var sheet = template.Workbook.Worksheets.Add("TemplateSheet");
                    sheet.Cells[1, 1].Style.Font.Bold = true;
                    template.Save();
                }
                string output = OpenXMLExport.ExcelExportFromDataTable(list);
                using (var package = new ExcelPackage(new FileInfo(output)))
                {
                    Assert.Equal(1, package.Workbook.Worksheets.Count);
                    var sheet = package.Workbook.Worksheets["test"];
                    Assert.Equal("Name", sheet.Cells[4, 3].Value);
                    Assert.True(sheet.Cells[4, 3].Style.Font.Bold);
                    Assert.Equal("hall", sheet.Cells[6, 3].Value);
                    Assert.Equal("8080", sheet.Cells[5, 4].Value);
                }

                // A second export overwrites the output, and a nullable value without a value is a blank cell.
                using (var package = new ExcelPackage(new FileInfo(OpenXMLExport.ExcelExportFromDataTable(new ArrayList { new Slot { Name = "hall" } }))))
                {
                    Assert.Equal("hall", package.Workbook.Worksheets["test"].Cells[5, 3].Value);
                    Assert.Null(package.Workbook.Worksheets["test"].Cells[5, 4].Value);
                }
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void TorrentXMLList_keeps_torrent_bookkeeping_in_one_xml_file()
        {
            var dir = TempDir();
            var xml = Path.Combine(dir, "torrents.xml");
            Directory.CreateDirectory(Path.Combine(dir, "archive"));
            File.WriteAllText(Path.Combine(dir, "archive", "a.zip"), "a");

            TorrentXMLList.Initialize(xml);
            TorrentXMLList.UpdateTorrentXMLList(Path.Combine(dir, "a.torrent"), Path.Combine(dir, "archive", "a.zip"));
            TorrentXMLList.UpdateTorrentXMLList(Path.Combine(dir, "b.torrent"), Path.Combine(dir, "archive", "b.zip"));
            TorrentXMLList.Clear();
            TorrentXMLList.GetTorrentList();

            Assert.Equal(2, TorrentXMLList.TorrentList.Count);
            var seeded = TorrentXMLList.FindTorrent(Path.Combine(dir, "A.TORRENT"));
            Assert.Equal(TorrentAction.Seed, seeded.TorrentAction);
            Assert.Equal(Path.Combine(dir, "archive", "a.zip"), seeded.OriginalSavePath);
            var download = TorrentXMLList.FindTorrent(Path.Combine(dir, "b.torrent"));
            Assert.Equal(TorrentAction.Download, download.TorrentAction);
            Assert.Equal(Path.Combine(dir, "tmp", "b.zip"), download.OriginalSavePath);

            // The same file name in another folder keeps its own entry, and an update takes the new archive name.
            Directory.CreateDirectory(Path.Combine(dir, "other"));
            TorrentXMLList.UpdateTorrentXMLList(Path.Combine(dir, "other", "a.torrent"), Path.Combine(dir, "other", "old.zip"));
            File.WriteAllText(Path.Combine(dir, "other", "new.zip"), "a");
            TorrentXMLList.UpdateTorrentXMLList(Path.Combine(dir, "other", "a.torrent"), Path.Combine(dir, "other", "new.zip"));
            TorrentXMLList.Clear();
            TorrentXMLList.GetTorrentList();
            Assert.Equal(Path.Combine(dir, "archive", "a.zip"), TorrentXMLList.FindTorrent(Path.Combine(dir, "a.torrent")).OriginalSavePath);
            Assert.Equal(Path.Combine(dir, "other", "new.zip"), TorrentXMLList.FindTorrent(Path.Combine(dir, "other", "a.torrent")).OriginalSavePath);
        }

        [Fact]
        public void Torrents_without_an_archive_download_to_tmp_and_old_flat_lists_are_converted()
        {
            var dir = TempDir();
            var t = new Torrents(Path.Combine(dir, "clip.mp4.torrent"));
            Assert.Equal(Path.Combine(dir, "tmp", "clip.mp4"), t.OriginalSavePath);
            Assert.Equal(TorrentAction.Download, t.TorrentAction);

            var xml = Path.Combine(dir, "old.xml");
            DBXml.SerializeObject(new List<Torrents> { new Torrents(Path.Combine(dir, "a.torrent"), Path.Combine(dir, "a.zip")) }, xml);
            TorrentXMLList.Initialize(xml);
            Assert.Equal(Path.Combine(dir, "tmp", "a.zip"), TorrentXMLList.TorrentList.Single().OriginalSavePath);
            Assert.Single(DBXml.DeserializeObject<TorrentsInXml>(xml).Torrents);
        }

        [Fact]
        public void Rss_feed_reads_every_item()
        {
            var feed = "<rss><channel><title>News</title><item><title>One</title></item><item><title>Two</title></item></channel></rss>";
            var read = (rss)new System.Xml.Serialization.XmlSerializer(typeof(rss)).Deserialize(new StringReader(feed));
            Assert.Equal(new[] { "One", "Two" }, read.channel.item.Select(i => i.title));
        }
    }
}
