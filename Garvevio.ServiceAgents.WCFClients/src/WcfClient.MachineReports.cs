/*
 * Sends four machine-report and media-plan operations through the shared MakeRequest helper, each
 * with an anonymous object of its arguments and a lowercase operation name. Three read one value
 * from the returned JSON object, under a key made of the operation name in Pascal case plus
 * "Result".
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;
using RestSharp;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        public async Task<bool> MachineAssetsSaveAsync(object assets)
        {
            // The anonymous type takes its member name from the parameter, so renaming the
            // parameter changes the name the argument is sent under.
            dynamic machineAssets = new { assets };

            RestSharp.JsonObject result = await MakeRequest("db_machineassetssave", machineAssets);
            // The result value is cast straight to bool.
            return (bool)result["DB_MachineAssetsSaveResult"];
        }

        public async Task<List<object>> MediaPlanByChannelIdMachineGetAsync(int channelId, int machineApplicationId)
        {
            dynamic mediaPlan = new
            {
                channelId,
                machineApplicationId
            };

            RestSharp.JsonObject result = await MakeRequest("db_mediaplanbychannelidmachineget", mediaPlan);
            // The result value is turned back into text and parsed again as a list of untyped
            // objects.
            return JsonConvert.DeserializeObject<List<object>>(result["DB_MediaPlanByChannelIdMachineGetResult"].ToString());
        }

        public async void ReportMediaFileStatusAsync(double authToken, Data.DataTransferObjects.MediaFileStatusDTO mediaFileStatusDTO)
        {
            dynamic reportData =
            new
            {
                authToken,
                mediaFileStatusDTO
            };

            // The response is awaited but not read, and no result reaches the caller.
            await MakeRequest("db_reportmediafilestatus", reportData);
        }

        public async Task<bool> ReportQueuedMediaFileStatusAsync(double authToken, List<Data.DataTransferObjects.MediaFileStatusDTO> mediaFileStatusDTOs)
        {
            dynamic reportData = new { authToken, mediaFileStatusDTOs };

            RestSharp.JsonObject result = await MakeRequest("db_reportqueuedmediafilestatus", reportData);
            return (bool)result["DB_ReportQueuedMediaFileStatusResult"];
        }
    }
}
