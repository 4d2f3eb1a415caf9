// Stand-in for the back-end service: customers, channels, playblocks, media files (with the
// active, expired and future filters), saves and deletes, schedules, screen designs, lookups,
// departments, channel passwords and media plans. Part of stubs/Backend.
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Backend
{
    static partial class Program
    {
        static void RegisterMedia()
        {
            Op("customer_getitemsgeneric", a => Customers(a), "Customer_GetItemsGenericResult");
            Op("user_getcustomers_filtered", a => Wrapped(Customers(a)), "User_GetCustomers_FilteredResult");

            Op("channel_getitemsgeneric", a => Channels(a), "Channel_GetItemsGenericResult");
            Op("db_getchannelsbycustomer", a => Channels(a), "DB_GetChannelsByCustomerResult");
            Op("media_getchannelsbycustomer", a => Channels(a), "Media_GetChannelsByCustomerResult");
            Op("media_getchannelsbycustomer_filtered", a => Wrapped(Channels(a)), "Media_GetChannelsByCustomer_FilteredResult");

            Op("playblock_getitemsgeneric", a => Playblocks(a), "Playblock_GetItemsGenericResult");
            Op("media_getplayblocksbychannelid_filtered", a => Wrapped(Playblocks(a)), "Media_GetPlayblocksByChannelId_FilteredResult");

            Op("mediafile_getitems", a => MediaFiles(a), "Mediafile_GetItemsResult");
            Op("mediafile_getitemsgenericfiltered", a => MediaFiles(a), "Mediafile_GetItemsGenericFilteredResult");
            Op("media_filesgetbyplayblockid", a => MediaFiles(a), "Media_FilesGetByPlayblockIDResult");
            Op("media_filesgetbyplayblockid_filtered", a => Wrapped(MediaFiles(a)), "Media_FilesGetByPlayblockID_FilteredResult");

            Op("mediafile_save", SaveMediaFile, "Mediafile_SaveResult");
            Op("media_savemediafile", SaveMediaFile, "Media_SaveMediaFileResult");
            Op("mediafile_delete", DeleteMediaFile, "Mediafile_DeleteResult");
            Op("mediafile_archive", ArchiveMediaFile, "Mediafile_ArchiveResult");
            Op("media_deletemediafile", DeleteMediaFile, "Media_DeleteMediaFileResult");

            Op("playblock_getschedule", PlayblockSchedule, "Playblock_GetScheduleResult");
            Op("media_getplayblockschedule", PlayblockSchedule, "Media_GetPlayblockScheduleResult");

            Op("screendesign_get", a => ScreenDesigns(a, "PlayblockID", PlayblockAllowed), "ScreenDesign_GetResult");
            Op("media_getscreendesigns", a => ScreenDesigns(a, "PlayblockID", PlayblockAllowed), "Media_GetScreenDesignsResult");
            Op("db_getscreendesignbychannel", a => ScreenDesigns(a, "ChannelID", ChannelAllowed), "DB_GetScreenDesignByChannelResult");
            Op("media_getscreendesignsbychannel", a => ScreenDesigns(a, "ChannelID", ChannelAllowed), "Media_GetScreenDesignsByChannelResult");

            Op("media_lookup", Lookups, "Media_LookupResult");
            Op("db_getcontentgroups", Departments, "DB_GetContentGroupsResult");
            Op("media_departmentsgetbycustomer", Departments, "Media_DepartmentsGetByCustomerResult");

            Op("channelauth_authenticate", AuthenticateChannel, "ChannelAuth_AuthenticateResult");
            Op("db_authenticatechannel", AuthenticateChannel, "DB_AuthenticateChannelResult");

            Op("mediaplan_byChannelIdGet", MachinePlan, "MediaPlan_ByChannelIdGetResult");
            Op("db_mediaplanbychannelidmachineget", MachinePlan, "DB_MediaPlanByChannelIdMachineGetResult");
            Op("mediaPlanTemp2_Get", a => Plan(Int(a, "channelId"), false), "MediaPlanTemp2_GetResult");
            Op("db_retrievemediaplantemp2", a => Plan(Int(a, "channelId"), false), "DB_RetrieveMediaPlanTemp2Result");
            Op("db_getplanbychannelid2", a => Plan(Int(a, "channelId"), false), "DB_GetPlanByChannelId2Result");
            Op("futuremediaplan_Get", a => Plan(Int(a, "channelId"), true), "FutureMediaPlan_GetResult");
            Op("db_futuremediaplanget", a => Plan(Int(a, "channelId"), true), "DB_FutureMediaPlanGetResult");
        }

        // ---- who may see what: a user sees the customers listed on his record and what is under them ----

        static bool CustomerAllowed(JObject user, int customerId)
        {
            return user["CustomerIDs"].Any(c => (int)c == customerId);
        }

        static bool ChannelAllowed(JObject user, int channelId)
        {
            JObject ch = Rows("channels", "ChannelID", channelId).FirstOrDefault();
            return ch != null && CustomerAllowed(user, (int)ch["CustomerID"]);
        }

        static bool PlayblockAllowed(JObject user, int playblockId)
        {
            JObject pb = Rows("playblocks", "PlayBlockID", playblockId).FirstOrDefault();
            return pb != null && ChannelAllowed(user, (int)pb["ChannelID"]);
        }

        static JArray Customers(JObject a)
        {
            JObject user = User(a);
            return new JArray(Table("customers").Cast<JObject>().Where(c => CustomerAllowed(user, (int)c["CustomerID"])).Select(c => Public(c, Arg(a, "fields"))));
        }

        static JArray Channels(JObject a)
        {
            JObject user = User(a);
            int customerId = Int(a, "customerId");
            return new JArray(Rows("channels", "CustomerID", customerId).Where(c => CustomerAllowed(user, customerId)).Select(c => Public(c, Arg(a, "fields"))));
        }

        static JArray Playblocks(JObject a)
        {
            JObject user = User(a);
            int channelId = Int(a, "channelId");
            return new JArray(Rows("playblocks", "ChannelID", channelId).Where(p => ChannelAllowed(user, channelId)).Select(p => Public(p, Arg(a, "fields"))));
        }

        /// <summary>"0" active, "1" future, "2" expired, from the release and expire dates.</summary>
        static string MediaStatus(JObject m)
        {
            long now = Ms(DateTime.UtcNow);
            return now < WcfMs(m["ReleaseDate"]) ? "1" : now >= WcfMs(m["ExpireDate"]) ? "2" : "0";
        }

        static JObject MediaOut(JObject m, JToken fields = null)
        {
            JObject o = Public(m);
            o["Status"] = MediaStatus(m);
            o["XStatus"] = MediaStatus(m) == "0" ? "1" : "0";
            o["NSFileURL"] = string.Format("media/{0}/{1}", m["MediaID"], Uri.EscapeDataString((string)m["FileName"] ?? ""));
            return Public(o, fields);
        }

        static JArray MediaFiles(JObject a)
        {
            JObject user = User(a);
            int playblockId = Int(a, "playblockId", "pPlayblockID");
            var wanted = new[]
            {
                Bool(a, "includeActive", "pIncludeActive"), Bool(a, "includeFuture", "pIncludeFuture"), Bool(a, "includeExpired", "pIncludeExpired")
            };
            return new JArray(Rows("mediafiles", "PlayBlockId", playblockId)
                .Where(m => PlayblockAllowed(user, playblockId) && wanted[int.Parse(MediaStatus(m))])
                .OrderBy(m => (int)m["MediaID"]).Select(m => MediaOut(m, Arg(a, "fields"))));
        }

        /// <summary>
        /// MediaID 0 adds a media file to the dto's playblock; another MediaID updates that file.
        /// Answers the media id and bar code.
        /// </summary>
        static JToken SaveMediaFile(JObject a)
        {
            JObject user = User(a);
            var dto = (JObject)Arg(a, "dto");
            int id = (int?)dto.GetValue("MediaID", StringComparison.OrdinalIgnoreCase) ?? 0;
            JObject row = id > 0 ? Rows("mediafiles", "MediaID", id).FirstOrDefault() : null;
            if (id > 0 && row == null) throw new Fault(404, "No media file " + id);
            int playblockId = (int?)dto.GetValue("PlayBlockId", StringComparison.OrdinalIgnoreCase) ?? (int?)row?["PlayBlockId"] ?? 0;
            if (!PlayblockAllowed(user, playblockId) || row != null && !PlayblockAllowed(user, (int)row["PlayBlockId"]))
                throw new Fault(403, "Playblock not allowed");
            if (row == null)
            {
                id = Table("mediafiles").Select(m => (int)m["MediaID"]).DefaultIfEmpty(400).Max() + 1;
                row = new JObject { ["MediaID"] = id };
                Table("mediafiles").Add(row);
            }
            foreach (var p in dto.Properties())
                if (p.Name != "MediaID" && !p.Name.StartsWith("_")) row[p.Name] = p.Value.DeepClone();
            row["PlayBlockId"] = playblockId;
            if ((string)row["MediaBarCode"] == "WILLUPDATE" || row["MediaBarCode"] == null) row["MediaBarCode"] = "M" + id;
            row["FileExt"] = Path.GetExtension((string)row["FileName"] ?? "").TrimStart('.');
            if (row["MediaFileImageBase64"] != null)
            {
                row["_Thumbnail"] = row["MediaFileImageBase64"];
                row.Remove("MediaFileImageBase64");
            }
            return new JArray(id.ToString(), (string)row["MediaBarCode"]);
        }

        static JToken DeleteMediaFile(JObject a)
        {
            JObject user = User(a);
            int playblockId = Int(a, "playblockId");
            var gone = Rows("mediafiles", "MediaID", Int(a, "mediaId"))
                .Where(m => (int?)m["PlayBlockId"] == playblockId && PlayblockAllowed(user, playblockId)).ToList();
            gone.ForEach(m => m.Remove());
            return gone.Count;
        }

        /// <summary>Moves the media file out of its playblock into the archive.</summary>
        static JToken ArchiveMediaFile(JObject a)
        {
            JObject user = User(a);
            JObject m = Rows("mediafiles", "MediaID", Int(a, "mediaId")).FirstOrDefault(r => PlayblockAllowed(user, (int)r["PlayBlockId"]));
            if (m == null) return false;
            m.Remove();
            Table("archive").Add(m);
            return true;
        }

        static JToken PlayblockSchedule(JObject a)
        {
            JObject user = User(a);
            int playblockId = Int(a, "playblockId");
            JObject pb = Rows("playblocks", "PlayBlockID", playblockId).FirstOrDefault(p => PlayblockAllowed(user, playblockId));
            if (pb == null) throw new Fault(404, "No playblock " + playblockId);
            var schedule = new JObject { ["PlayBlockID"] = pb["PlayBlockID"], ["Title"] = pb["Title"] };
            schedule.Merge(pb["Schedule"]);
            return schedule;
        }

        static JToken ScreenDesigns(JObject a, string key, Func<JObject, int, bool> allowed)
        {
            JObject user = User(a);
            int id = Int(a, key);
            return new JArray(Rows("screendesigns", key, id).Where(d => allowed(user, id)).Select(d => Public(d)));
        }

        static JToken Lookups(JObject a)
        {
            JObject user = User(a);
            int channelId = Int(a, "channelId");
            return new JArray(Rows("lookups", "ChannelID", channelId).Where(l => ChannelAllowed(user, channelId)).Select(l => Public(l, Arg(a, "fields"))));
        }

        static JToken Departments(JObject a)
        {
            JObject user = User(a);
            int customerId = Int(a, "customerID");
            string type = Str(a, "fields") ?? "CONTENTGROUP";
            return new JArray(Rows("departments", "CustomerID", customerId)
                .Where(d => CustomerAllowed(user, customerId) && (string)d["Type"] == type).Select(d => Public(d)));
        }

        static JToken AuthenticateChannel(JObject a)
        {
            JObject ch = Rows("channels", "ChannelID", Int(a, "channelID")).FirstOrDefault();
            return ch != null && ch["_Password"].Type != JTokenType.Null && (string)ch["_Password"] == Str(a, "password");
        }

        /// <summary>The plan of the machine's own channel; a machine asking for another channel gets none.</summary>
        static JToken MachinePlan(JObject a)
        {
            JObject machine = Rows("machines", "MachineApplicationId", Int(a, "machineApplicationId")).FirstOrDefault();
            if (machine == null) throw new Fault(404, "No machine application " + Int(a, "machineApplicationId"));
            return (int)machine["ChannelID"] == Int(a, "channelId") ? Plan(Int(a, "channelId"), false) : new JArray();
        }

        /// <summary>The channel's media files that play now (or, for future, that are released later), in playblock order.</summary>
        static JArray Plan(int channelId, bool future)
        {
            var playblocks = Rows("playblocks", "ChannelID", channelId).Select(p => (int)p["PlayBlockID"]).ToList();
            return new JArray(Table("mediafiles").Cast<JObject>()
                .Where(m => playblocks.Contains((int?)m["PlayBlockId"] ?? 0) && MediaStatus(m) == (future ? "1" : "0"))
                .OrderBy(m => playblocks.IndexOf((int)m["PlayBlockId"])).ThenBy(m => (int)m["MediaID"])
                .Select(m => new JObject
                {
                    ["MediaID"] = m["MediaID"], ["PlayBlockID"] = m["PlayBlockId"], ["ChannelID"] = channelId,
                    ["Name"] = m["Name"], ["FileName"] = m["FileName"], ["Duration"] = m["Duration"],
                    ["ReleaseDate"] = m["ReleaseDate"], ["ExpireDate"] = m["ExpireDate"],
                    ["NSFileURL"] = BaseUrl + MediaOut(m)["NSFileURL"], ["FileHash"] = m["_Hash"],
                }));
        }
    }
}
