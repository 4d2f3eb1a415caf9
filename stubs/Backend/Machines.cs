// Stand-in for the back-end service: player machines (commands, assets, attributes, location,
// player configs, channel), play and file-status reports, OMNIWall pending media and heartbeat
// screens, weather and PO-code URLs, and the machine-licence operations, which always refuse.
// Part of stubs/Backend.
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    static partial class Program
    {
        static void RegisterMachines()
        {
            Op("GetMachineCommands", MachineCommands, "GetMachineCommandsResult");
            Op("UpdateMachineCommand", UpdateMachineCommand, "UpdateMachineCommandResult");
            Op("db_updatemachinecommand", UpdateMachineCommand, "DB_UpdateMachineCommandResult");
            Op("machine_assetssave", SaveAssets, "Machine_AssetsSaveResult");
            Op("db_machineassetssave", SaveAssets, "DB_MachineAssetsSaveResult");
            Op("db_savemachineattribute", SaveAttribute, "DB_SaveMachineAttributeResult");
            Op("db_machineattributesave", SaveAttribute, "DB_MachineAttributeSaveResult");
            Op("db_getmachinelocation", MachineLocation, "DB_GetMachineLocationResult");
            Op("db_getlocationhardware", MachineLocation, "DB_GetLocationHardwareResult");
            Op("playerconfig_getbymachine", PlayerConfigs, "PlayerConfig_GetByMachineResult");
            Op("db_getplayerconfigsbymachine", PlayerConfigs, "DB_GetPlayerConfigsByMachineResult");
            Op("db_savechannel", a => SaveChannel(a) ? (JToken)true : false, "DB_SaveChannelResult");
            Op("db_playerchannelsave", a => SaveChannel(a) ? 1 : 0, "DB_PlayerChannelSaveResult");

            Op("machine_ReportPlayItemPlayed", a => Report(a, "playreports", MachineApp(a)), "Machine_ReportPlayItemPlayedResult");
            Op("db_reportplayitemplayed2", a => Report(a, "playreports", MachineApp(a)), "DB_ReportPlayItemPlayed2Result");
            Op("machine_ReportMediaPlanFilesStatus", a => Report(a, "planreports", MachineApp(a)), "Machine_ReportMediaPlanFilesStatusResult");
            Op("db_reportmediaplanfilesstatus", a => Report(a, "planreports", MachineApp(a)), "DB_ReportMediaPlanFilesStatusResult");
            Op("DB_ReportMediaDownloadFileStatus", a => Report(a, "filereports", Token(a)), "DB_ReportMediaDownloadFileStatusResult");
            Op("db_reportmediafilestatus", a => Report(a, "filereports", Token(a)), "DB_ReportMediaFileStatusResult");
            Op("DB_ReportMediaFilePlayedStatusList", a => Report(a, "filereports", Token(a)), "DB_ReportMediaFilePlayedStatusListResult");
            Op("db_reportqueuedmediafilestatus", a => Report(a, "filereports", Token(a)), "DB_ReportQueuedMediaFileStatusResult");
            Op("db_reportmediafileplaystatus", a => Report(a, "filereports", Token(a)), "DB_ReportMediaFilePlayStatusResult");

            Op("omniwall_getpendingmedia", PendingMedia, "OMNIWall_GetPendingMediaResult");
            Op("getomniwallpendingmedia", PendingMedia, "GetOMNIWallPendingMediaResult");
            Op("omniwall_savependingmedia", SavePendingMedia, "OMNIWall_SavePendingMediaResult");
            Op("saveomniwallpendingmedia", SavePendingMedia, "SaveOMNIWallPendingMediaResult");
            Op("omniwall_heartbeatscreen", HeartbeatScreen, "OMNIWall_HeartBeatScreenResult");
            Op("db_sendomheartbeatscreen", HeartbeatScreen, "DB_SendOMHeartBeatScreenResult");

            Op("weather_GetWeatherUrl", a => WeatherUrl(a), "Weather_GetWeatherUrlResult");
            // This operation's result holds the URL as JSON text, which the client parses again.
            Op("db_getweatherurl", a => JsonConvert.SerializeObject(WeatherUrl(a)), "DB_GetWeatherUrlResult");
            Op("directory_S_GetPOCodesWithUrl", PoCodes, "Directory_S_GetPOCodesWithUrlResult");

            Op("db_machinelicencegetbysso", RefuseLicence, "DB_MachineLicenceGetBySSOResult");
            Op("DB_GetMachineLicenseBySSO", RefuseLicence, "DB_GetMachineLicenseBySSOResult");
        }

        static JObject Machine(string name)
        {
            JObject m = Table("machines").Cast<JObject>().FirstOrDefault(r => string.Equals((string)r["MachineName"], name, StringComparison.OrdinalIgnoreCase));
            if (m == null) throw new Fault(404, "No machine " + name);
            return m;
        }

        static JToken MachineCommands(JObject a)
        {
            return new JArray(Machine(Str(a, "machineName"))["Commands"].Where(c => !(bool)c["Status"]).Select(c => c["CommandType"]));
        }

        static JToken UpdateMachineCommand(JObject a)
        {
            JToken command = Machine(Str(a, "machineName"))["Commands"].FirstOrDefault(c => (string)c["CommandType"] == Str(a, "commandType"));
            if (command == null) return false;
            command["Status"] = Bool(a, "status");
            return true;
        }

        /// <summary>Stores the assets on the machine whose name is the assets' HostName.</summary>
        static JToken SaveAssets(JObject a)
        {
            var assets = Arg(a, "assets") as JObject;
            JObject machine = Table("machines").Cast<JObject>().FirstOrDefault(m => assets != null
                && string.Equals((string)m["MachineName"], (string)assets.GetValue("HostName", StringComparison.OrdinalIgnoreCase), StringComparison.OrdinalIgnoreCase));
            if (machine == null) return false;
            machine["Assets"] = assets;
            return true;
        }

        static JToken SaveAttribute(JObject a)
        {
            User(a);
            JObject machine = Machine(Str(a, "machineName"));
            machine["Attributes"][Int(a, "attributeTypeID").ToString()] = Str(a, "attributeValue");
            return true;
        }

        static JToken MachineLocation(JObject a)
        {
            JObject machine = Machine(Str(a, "machineName"));
            JObject location = Rows("locations", "LocationId", (int)machine["LocationId"]).First();
            var result = Public(location);
            result["MachineName"] = machine["MachineName"];
            result["MachineIP"] = Str(a, "machineIP") ?? machine["MachineIP"];
            return result;
        }

        static JToken PlayerConfigs(JObject a)
        {
            string name = (string)Machine(Str(a, "machineName"))["MachineName"];
            return new JArray(Rows("playerconfigs", "MachineName", name).Select(c => Public(c)));
        }

        static bool SaveChannel(JObject a)
        {
            JObject user = User(a);
            JObject machine = Rows("machines", "MachineApplicationId", Int(a, "machineapplicationID")).FirstOrDefault();
            if (machine == null || !ChannelAllowed(user, Int(a, "channelID"))) return false;
            machine["ChannelID"] = Int(a, "channelID");
            return true;
        }

        // ---- reports: kept in state; accepted from a known machine application or a valid token ----

        static bool MachineApp(JObject a)
        {
            return Rows("machines", "MachineApplicationId", Int(a, "machineApplicationId")).Any();
        }

        static bool Token(JObject a)
        {
            JToken t = Arg(a, "authToken");
            return t != null && Tokens.ContainsKey((double)t);
        }

        static JToken Report(JObject a, string table, bool accepted)
        {
            if (accepted) Table(table).Add(a);
            return accepted;
        }

        // ---- OMNIWall ----

        static JToken SavePendingMedia(JObject a)
        {
            JObject user = User(a);
            var dto = Arg(a, "dto") as JObject ?? a;
            int channelId = (int)dto.GetValue("channelId", StringComparison.OrdinalIgnoreCase);
            if (!ChannelAllowed(user, channelId)) throw new Fault(403, "Channel not allowed");
            string token = (string)dto.GetValue("token", StringComparison.OrdinalIgnoreCase);
            JObject row = Rows("pendingmedia", "Token", token).FirstOrDefault();
            if (row == null) Table("pendingmedia").Add(row = new JObject { ["Token"] = token });
            row["OmniWallId"] = (int?)dto.SelectToken("omniWall.omniWallId") ?? Int(a, "omniWallId");
            row["ChannelId"] = channelId;
            foreach (string key in new[] { "mediaId", "status", "progress" })
                row[char.ToUpper(key[0]) + key.Substring(1)] = (int)dto.GetValue(key, StringComparison.OrdinalIgnoreCase);
            row["Complete"] = Bool(a, "complete");
            return true;
        }

        /// <summary>The user's channels' pending media that are not complete yet.</summary>
        static JToken PendingMedia(JObject a)
        {
            JObject user = User(a);
            return new JArray(Table("pendingmedia").Cast<JObject>().Where(p => !(bool)p["Complete"] && ChannelAllowed(user, (int)p["ChannelId"])).Select(p => Public(p)));
        }

        static JToken HeartbeatScreen(JObject a)
        {
            JObject machine = Machine(Str(a, "machineName"));
            machine["_Screen"] = Arg(a, "data", "imageBase64");
            machine["_ScreenMs"] = Ms(DateTime.UtcNow);
            return true;
        }

        // ---- weather and PO codes ----

        static string WeatherUrl(JObject a)
        {
            JObject location = Rows("locations", "LocationId", Int(a, "locationId")).FirstOrDefault();
            if (location == null) throw new Fault(404, "No location " + Int(a, "locationId"));
            JObject po = Table("pocodes").Cast<JObject>().FirstOrDefault(p => (string)p["ZipCode"] == (string)location["ZipCode"] && (int)p["CountryId"] == (int)location["CountryId"]);
            return po == null ? "" : BaseUrl + po["Url"];
        }

        static JToken PoCodes(JObject a)
        {
            JObject po = Table("pocodes").Cast<JObject>().FirstOrDefault(p => (string)p["ZipCode"] == Str(a, "zipCode") && (int)p["CountryId"] == Int(a, "countryId"));
            if (po == null) return null;
            var result = Public(po);
            result["Url"] = BaseUrl + po["Url"];
            return result;
        }

        /// <summary>A licence server's operation: this stand-in never grants a machine licence.</summary>
        static JToken RefuseLicence(JObject a)
        {
            return new JObject { ["OmniAuthToken"] = 0d, ["MachineName"] = null, ["ErrorMessage"] = "LICENCE_REFUSED" };
        }
    }
}
