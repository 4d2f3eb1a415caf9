using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Garvevio.Data.DataTransferObjects;
using Garvevio.ServiceAgents.WCFClients;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace Garvevio.Tests
{
    /// <summary>
    /// WcfClient against the back-end stand-in (stubs/Backend, started by .ci/run on the wcfurl of
    /// app.config) with the data of its seed.json.
    /// </summary>
    public class WcfClientTests
    {
        static readonly string Url = System.Configuration.ConfigurationManager.AppSettings["wcfurl"];
        static readonly Lazy<double> AnnaToken = new Lazy<double>(() => WcfClient.Authorize("anna", "secret1").Result);

        static object F(object item, string name) { return ((JsonObject)item)[name]; }
        static List<long> Ids(IEnumerable<object> items, string name) { return items.Select(i => Convert.ToInt64(F(i, name))).ToList(); }

        static string Sha1(byte[] data)
        {
            using (var sha = SHA1.Create()) return BitConverter.ToString(sha.ComputeHash(data)).Replace("-", "");
        }

        static async Task<int> NewMediaFile(string fileName)
        {
            var dto = new
            {
                MediaID = 0, PlayBlockId = 305, FileName = fileName, Name = fileName, MediaBarCode = "WILLUPDATE",
                ReleaseDate = DateTime.Now.AddDays(-1), ExpireDate = DateTime.Now.AddYears(1), MediaFileImageBase64 = Convert.ToBase64String(new byte[] { 9, 8, 7 }),
            };
            return int.Parse((await WcfClient.SaveMediafile(AnnaToken.Value, dto))[0]);
        }

        [Fact]
        public async Task Sign_in_by_password_and_app_key_and_a_wrong_password_fails()
        {
            Assert.True(AnnaToken.Value > 0);
            Assert.Equal("anna", F(await WcfClient.GetUserPreferences(AnnaToken.Value), "UserName"));
            Assert.Equal(0d, await WcfClient.Authorize("anna", "wrong"));
            Assert.True(await WcfClient.AuthorizeDefault(Convert.ToBase64String(Encoding.UTF8.GetBytes("anna-player-key"))) > 0);
            Assert.Equal(0d, await WcfClient.AuthorizeDefault(Convert.ToBase64String(Encoding.UTF8.GetBytes("no-such-key"))));
            Assert.True(await WcfClient.AuthenticateCustomer(102) > 0);
            Assert.Equal(0d, await WcfClient.AuthenticateCustomer(103));
        }

        [Theory]
        [InlineData("msal-stand-in:anna@example.com", "")]
        [InlineData("msal-stand-in:nobody@example.com", "USER_NOT_EXIST_IN_OMNI")]
        [InlineData("msal-stand-in:carl@example.com", "INACTIVE_USER")]
        [InlineData("not-a-token", "UNBLE_TO_GET_USER_INFO")]
        public async Task Office365_sign_in_maps_the_access_token_to_a_user(string accessToken, string error)
        {
            object detail = await WcfClient.GetOffice365LoginDetail(1, accessToken);
            Assert.Equal(error, F(detail, "ErrorMessage"));
            Assert.Equal(error == "", Convert.ToDouble(F(detail, "OmniAuthToken")) > 0);
        }

        [Fact]
        public async Task A_one_time_code_from_the_outbox_sets_a_new_password()
        {
            Assert.Equal("INVALID_OTP", F(await WcfClient.SendOTP("bjorn", "RESET", 1, "fresh"), "ErrorMessage"));
            Assert.Equal("", F(await WcfClient.SendOTP("bjorn", "SEND"), "ErrorMessage"));
            string outbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Backend/bin/Debug/net48/outbox.txt");
            int code = int.Parse(File.ReadLines(outbox).Last(l => l.Contains("to bjorn: Your one-time code is")).Split(' ').Last());
            Assert.Equal("", F(await WcfClient.SendOTP("bjorn", "RESET", code, "fresh"), "ErrorMessage"));
            Assert.True(await WcfClient.Authorize("bjorn", "fresh") > 0);
            Assert.False(await WcfClient.SendPassword("nobody"));
        }

        [Fact]
        public async Task Customers_channels_and_playblocks_are_the_users_own_trimmed_to_the_fields()
        {
            var customers = await WcfClient.GetCustomers(AnnaToken.Value, new[] { "CustomerID", "CustomerName" });
            Assert.Equal(new long[] { 101, 102 }, Ids(customers, "CustomerID"));
            Assert.Equal(new[] { "CustomerID", "CustomerName" }, ((JsonObject)customers[0]).Keys);
            Assert.Equal(new long[] { 201, 202, 203 }, Ids(await WcfClient.GetChannels(AnnaToken.Value, 101, new[] { "ChannelID" }), "ChannelID"));
            Assert.Empty(await WcfClient.GetChannels(AnnaToken.Value, 103, null));
            var playblocks = await WcfClient.GetPlayblocks(AnnaToken.Value, 201, new[] { "PlayBlockID", "Title", "Availability", "DefaultTime" });
            Assert.Equal(new long[] { 0, 2, 3 }, Ids(playblocks, "Availability"));
            // The filtered call keeps active, non-background channels only.
            var active = await new WcfClient().GetChannelsByCustomerFilteredAsync(AnnaToken.Value, 102, null);
            Assert.Equal(new[] { 204 }, active.Select(c => (int)((JObject)c)["ChannelID"]));
        }

        [Theory]
        [InlineData(true, false, false, new long[] { 401 })]
        [InlineData(true, true, false, new long[] { 401, 402 })]
        [InlineData(false, false, true, new long[] { 403 })]
        public async Task Media_files_are_filtered_by_active_expired_and_future(bool active, bool expired, bool future, long[] ids)
        {
            Assert.Equal(ids, Ids(await WcfClient.GetMediafiles(AnnaToken.Value, 301, active, expired, future), "MediaID"));
        }

        [Fact]
        public async Task A_saved_media_file_is_listed_with_its_thumbnail_until_deleted_or_archived()
        {
            int id = await NewMediaFile("deck.pptx");
            Assert.Contains((long)id, Ids(await WcfClient.GetMediafiles(AnnaToken.Value, 305, true, false, false), "MediaID"));
            Assert.Equal(new byte[] { 9, 8, 7 }, new WebClient().DownloadData(Url + "thumbnailer.ashx?ID=" + id + "&WHAT=MEDIAID"));
            Assert.Equal(id.ToString(), (await WcfClient.SaveMediafile(AnnaToken.Value, new { MediaID = id, Name = "renamed" }))[0]);
            Assert.Contains(await WcfClient.GetMediafiles(AnnaToken.Value, 305, true, false, false), m => (string)F(m, "Name") == "renamed");
            Assert.Equal(1, await WcfClient.DeleteMediafile(AnnaToken.Value, id, 305));
            Assert.Equal(0, await WcfClient.DeleteMediafile(AnnaToken.Value, id, 305));
            Assert.DoesNotContain((long)id, Ids(await WcfClient.GetMediafiles(AnnaToken.Value, 305, true, true, true), "MediaID"));
            Assert.False(await WcfClient.ArchivePPTFile(AnnaToken.Value, id));
            int archived = await NewMediaFile("old.pptx");
            Assert.True(await WcfClient.ArchivePPTFile(AnnaToken.Value, archived));
            Assert.DoesNotContain((long)archived, Ids(await WcfClient.GetMediafiles(AnnaToken.Value, 305, true, true, true), "MediaID"));
        }

        [Fact]
        public async Task A_small_upload_is_checked_by_its_sha1_and_then_served()
        {
            int id = await NewMediaFile("small.png");
            byte[] data = Encoding.ASCII.GetBytes("small file");
            Func<string, Task<object>> send = sha1 => WcfClient.SaveUploadChunk(AnnaToken.Value,
                new { MediaId = id, Filename = "small.png", Offset = 0, Base64Data = Convert.ToBase64String(data), IsComplete = true, Sha1 = sha1 });
            Assert.Equal("UPLOAD_SHA1_MISMATCH", F(await send(Sha1(new byte[1])), "ErrorMessage"));
            Assert.Equal("UPLOAD_1000", F(await send(Sha1(data)), "ErrorMessage"));
            Assert.Equal(data, new WebClient().DownloadData(Url + "media/" + id + "/small.png"));
        }

        [Fact]
        public async Task A_file_over_1_MiB_goes_through_the_blob_SAS_and_is_assembled()
        {
            int id = await NewMediaFile("big.mp4");
            byte[] data = new byte[1048576 + 3000];
            new Random(5).NextBytes(data);
            Func<long, int, bool, string, Task<object>> send = (offset, count, complete, blocks) => WcfClient.SaveUploadChunk(AnnaToken.Value, new
            {
                MediaId = id, Filename = "big.mp4", Offset = offset, Base64Data = Convert.ToBase64String(data, (int)offset, count),
                IsComplete = complete, Sha1 = complete ? Sha1(data) : null, ErrorMessage = blocks,
            });
            object first = await send(0, 1024, false, "");
            Assert.Equal("UPLOAD_SAS", F(first, "ErrorMessage"));
            // The middle goes to the blob as a block whose id is the padded offset, as the add-in makes it.
            string blockId = Convert.ToBase64String(Encoding.ASCII.GetBytes("1024".PadLeft(16, '0')));
            await WcfClient.SaveUploadChunkBlob((string)F(first, "DownloadUrl"), blockId, data, 1024, data.Length - 2048);
            Assert.Equal("UPLOAD_1000", F(await send(data.Length - 1024, 1024, true, "|" + blockId), "ErrorMessage"));
            Assert.Equal(data, new WebClient().DownloadData(Url + "media/" + id + "/big.mp4"));
        }

        [Fact]
        public async Task Playblock_schedule_and_screen_designs_come_from_the_playblock()
        {
            object schedule = await WcfClient.GetPlayblockSchedule(AnnaToken.Value, 301);
            Assert.Equal(true, F(schedule, "IsMonOpen"));
            Assert.Equal("PT11H", F(schedule, "MonCloseTime"));
            Assert.Equal(new[] { "sd-1" }, (await WcfClient.GetScreenDesigns(AnnaToken.Value, 301)).Select(d => (string)F(d, "ID")));
            Assert.Equal(new[] { "sd-2" }, (await WcfClient.GetScreenDesignByChannel(AnnaToken.Value, 204)).Select(d => (string)F(d, "ID")));
        }

        [Fact]
        public async Task A_done_machine_command_leaves_the_pending_list()
        {
            await WcfClient.UpdateMachineCommand("PLAYER-01", "RESTART", false);
            Assert.Contains("RESTART", await WcfClient.GetMachineCommands("PLAYER-01"));
            Assert.True(await WcfClient.UpdateMachineCommand("PLAYER-01", "RESTART", true));
            Assert.Equal(new[] { "SCREENSHOT" }, await WcfClient.GetMachineCommands("PLAYER-01"));
            Assert.False(await WcfClient.UpdateMachineCommand("PLAYER-01", "NO-SUCH", true));
        }

        [Fact]
        public async Task Machine_assets_attributes_location_configs_and_name()
        {
            Assert.True(await WcfClient.MachineAssetsSave(new MachineAssetDTO { HostName = "player-02", Ip = "10.0.0.22" }));
            Assert.False(await WcfClient.MachineAssetsSave(new MachineAssetDTO { HostName = "unknown" }));
            Assert.True(await WcfClient.SaveMachineAttribute(AnnaToken.Value.ToString("R"), "PLAYER-01", 5, "lobby"));
            Assert.Equal("Oslo", (string)((JObject)await WcfClient.GetMachineLocation("PLAYER-01", "10.0.0.21"))["City"]);
            Assert.Equal(new[] { "Volume", "RunOn2ndMonitor" }, (await WcfClient.GetPlayerConfigsByMachine("PLAYER-01", "10.0.0.21")).Select(c => (string)F(c, "ConfigKey")));
            Assert.Equal("PLAYER-02", WcfClient.GetPlayerNameBYSNandMAC("?SN=SN1002&MAC=001122334466"));
            Assert.Equal("", WcfClient.GetPlayerNameBYSNandMAC("?SN=SN1002&MAC=000000000000"));
        }

        [Fact]
        public async Task A_machine_gets_the_plan_of_its_own_channel_and_the_future_plan()
        {
            Assert.Equal(new long[] { 401 }, Ids(await WcfClient.MediaPlanByChannelIdMachineGet(201, 501), "MediaID"));
            Assert.Empty(await WcfClient.MediaPlanByChannelIdMachineGet(204, 501));
            Assert.Equal(new long[] { 401 }, (await new WcfClient().GetChannelSchedule(201)).Select(i => (long)((JObject)i)["MediaID"]));
            Assert.Equal(new long[] { 403 }, Ids(await WcfClient.FutureMediaPlanGet(201), "MediaID"));
            Assert.True(await new WcfClient().PlayerChannelSave(AnnaToken.Value, 502, 201));
            Assert.Equal(new long[] { 401 }, Ids(await WcfClient.MediaPlanByChannelIdMachineGet(201, 502), "MediaID"));
        }

        [Fact]
        public async Task Reports_are_taken_with_a_valid_token_only()
        {
            var status = new List<MediaFileStatusDTO> { new MediaFileStatusDTO { MachineApplicationID = 501, MediaID = 401, StartTime = DateTime.Now } };
            Assert.True(await WcfClient.ReportMediaFilePlayedStatusList(AnnaToken.Value, status));
            Assert.False(await WcfClient.ReportMediaFilePlayedStatusList(-1, status));
            await WcfClient.ReportPlayItemPlayed(501, DateTime.Now.AddSeconds(-10), DateTime.Now, 401, 1, 301, 201);
        }

        [Fact]
        public async Task OMNIWall_pending_media_stays_until_complete()
        {
            Guid token = Guid.NewGuid();
            Func<object, bool> ours = p => (string)F(p, "Token") == token.ToString();
            await WcfClient.SaveOMNIWallPendingMedia(AnnaToken.Value, 7, 201, token, 401, 1, 50, false);
            Assert.Contains((IEnumerable<object>)await WcfClient.GetOMNIWallPendingMedia(AnnaToken.Value), p => ours(p));
            await WcfClient.SaveOMNIWallPendingMedia(AnnaToken.Value, 7, 201, token, 401, 2, 100, true);
            Assert.DoesNotContain((IEnumerable<object>)await WcfClient.GetOMNIWallPendingMedia(AnnaToken.Value), p => ours(p));
            await WcfClient.SendOMHeartBeatScreen("PLAYER-01", new byte[] { 1, 2 });
        }

        [Fact]
        public async Task Weather_and_PO_code_URLs_come_from_the_location()
        {
            Assert.EndsWith("weather/Norway/Oslo/Oslo", await WcfClient.GetWeatherUrl(601));
            Assert.EndsWith("weather/Norway/Oslo/Oslo", await new WcfClient().WeatherGetWeatherUrlAsync(601));
            Assert.Equal("Trondheim", F(await WcfClient.GetPOCodesWithUrl("7010", 47), "City"));
        }

        [Fact]
        public async Task Lookups_departments_and_channel_passwords()
        {
            var lookups = await new WcfClient().Media_LookUp(AnnaToken.Value, 201, new[] { "Name" });
            Assert.Equal(new[] { "Food", "Drinks" }, lookups.Select(l => (string)l.Name));
            var departments = await new WcfClient().Media_DepartmentsGetByCustomer(AnnaToken.Value, 101);
            Assert.Equal(new[] { "Kitchen", "Bar" }, departments.Select(d => (string)((JObject)d)["Name"]));
            Assert.True(await WcfClient.AuthenticateChannel(201, "cafe"));
            Assert.False(await WcfClient.AuthenticateChannel(201, "wrong"));
        }

        [Fact]
        public async Task The_machine_licence_is_always_refused()
        {
            dynamic result = await WcfClient.GarvevioSSOAuthenticate(new MachineSSO { SN = "SN1001", MAC = "001122334455", AuthCode = "code" });
            Assert.Equal("LICENCE_REFUSED", (string)result.ErrorMessage);
            Assert.Equal(0d, (double)result.OmniAuthToken);
        }
    }
}
