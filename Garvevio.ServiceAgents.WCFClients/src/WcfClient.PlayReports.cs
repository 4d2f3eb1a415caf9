using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Extensions;
using RestSharp.Serializers;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        /// <summary>
        /// Returns true only when MakeRequest yields a non-null response; the content of that
        /// response is not inspected, so any non-null reply counts as success.
        /// </summary>
        public async Task<bool> ReportMediaFilePlayStatus(double authToken, List<MediaFileStatusDTO> mediaFileStatusDTOs)
        {
            // Property names here become the request field names, so renaming them changes what
            // the service receives.
            dynamic args = new
            {
                authToken = authToken,
                mediafileStatusList = mediaFileStatusDTOs
            };

            JsonObject response = await MakeRequest("db_reportmediafileplaystatus", args);
            return response != null;
        }

        public async Task ReportMediaPlayStats(int machineApplicationId, DateTime startTime, DateTime endTime, int mediaId, int mediaBlockId, int playBlockId, int channelId)
        {
            dynamic args = new
            {
                machineApplicationId = machineApplicationId,
                startTime = startTime,
                endTime = endTime,
                mediaId = mediaId,
                mediaBlockId = mediaBlockId,
                playBlockId = playBlockId,
                channelId = channelId
            };

            // The response is discarded, so a failed report is not surfaced to the caller.
            await MakeRequest("db_reportplayitemplayed2", args);
        }

#if DUPLICATE // the same member stands in WcfClient.cs; that copy is built
        /// <summary>
        /// Reports counts for the machine's planned media files; the response is ignored.
        /// </summary>
        public async Task ReportMediaPlanFilesStatus(int machineApplicationId, bool active,
            int totalFiles, int missingFiles)
        {
            dynamic args = new
            {
                machineApplicationId = machineApplicationId,
                active = active,
                totalFiles = totalFiles,
                missingFiles = missingFiles

            };

            await MakeRequest("db_reportmediaplanfilesstatus", args);
        }
#endif

        public async Task<List<object>> GetChannelSchedule(int channelId)
        {
            dynamic args = new
            {
                channelId = channelId
            };

            JsonObject channelScheduleXml = await MakeRequest("db_getplanbychannelid2", args);
            return JsonConvert.DeserializeObject<List<object>>(channelScheduleXml["DB_GetPlanByChannelId2Result"].ToString());
        }
    }
}
