/*
 * Wraps remote operations as async calls. Each sends its arguments as an anonymous object to
 * MakeRequest under a lowercase operation name, then reads the value stored under the operation
 * name plus Result from the returned JSON object.
 */
using RestSharp;
using System.Security.Cryptography.X509Certificates;
using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        public async Task<double> DB_AuthorizeDefault(string base64AppKey)
        {
            JsonObject jsonRestResponse = await MakeRequest("db_authorizedefault", new { base64AppKey });

            // The result is converted straight to a double, with no JSON re-parse.
            return Convert.ToDouble(jsonRestResponse["DB_AuthorizeDefaultResult"]);
        }

        public async Task<int> Media_DeleteMediaFile(double authToken, int mediaId, int playblockId)
        {
            JsonObject jsonRestResponse = await MakeRequest("media_deletemediafile", new { authToken, mediaId, playblockId});

            var intResult = jsonRestResponse["Media_DeleteMediaFileResult"].ToString();

            // The field is turned back into text and parsed again, so a value that is not an
            // integer makes this throw.
            return JsonConvert.DeserializeObject<int>(intResult);
        }

        public async Task<List<object>> DB_FutureMediaPlanGet(int channelId)
        {
            JsonObject jsonRestResponse = await MakeRequest("db_futuremediaplanget", new { channelId });

            var result = jsonRestResponse["DB_FutureMediaPlanGetResult"].ToString();

            // Entries stay untyped, so each JSON object entry comes back as a Json.NET JObject.
            return JsonConvert.DeserializeObject<List<object>>(result);
        }
    }
}
