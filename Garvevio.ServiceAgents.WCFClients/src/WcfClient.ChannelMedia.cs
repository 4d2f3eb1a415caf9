/*
 * Wraps three remote media and player-configuration calls: each packs its arguments into an
 * anonymous object, awaits MakeRequest with an operation name, reads one named entry from the
 * result and parses that entry's text into a list of untyped items.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;
using RestSharp;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        public async Task<List<object>> GetMediaPlayBlocksByChannelId_Filtered(double authToken, int channelId,
            string[] fields)
        {
            var request = new { authToken = authToken, channelId = channelId, fields = fields };
            var apiResult = await MakeRequest("media_getplayblocksbychannelid_filtered", request);

            // Unlike the other two calls, this result entry is itself an object whose Value member
            // holds the list; the cast throws InvalidCastException when the entry is not a
            // JsonObject.
            return JsonConvert.DeserializeObject<List<object>>(
                ((JsonObject)apiResult["Media_GetPlayblocksByChannelId_FilteredResult"])["Value"]
                .ToString());
        }

        public async Task<List<object>> GetMediaScreenDesignsByChannel(double authToken, int channelID)
        {
            // Property names here, including the capital ID, become the member names of the object
            // passed to MakeRequest.
            var request = new { authToken = authToken, channelID = channelID };

            var apiResult = await MakeRequest("media_getscreendesignsbychannel", request);
            return JsonConvert.DeserializeObject<List<object>>(
                apiResult["Media_GetScreenDesignsByChannelResult"].ToString());
        }

        public async Task<List<object>> GetDBPlayerConfigsByMachine(string machineName, string machineIp)
        {
            var request = new { machineName = machineName, machineIp = machineIp };

            var apiResult = await MakeRequest("db_getplayerconfigsbymachine", request);
            return JsonConvert.DeserializeObject<List<object>>(
                apiResult["DB_GetPlayerConfigsByMachineResult"].ToString());
        }
    }
}
