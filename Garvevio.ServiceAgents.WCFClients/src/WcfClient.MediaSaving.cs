/*
 * Wraps remote media-saving operations. Each method builds an anonymous object holding the auth
 * token and a payload, then passes it with an operation name to MakeRequest. The first two methods
 * read the matching "…Result" property of the returned JSON and deserialize it.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        public async Task<string[]> Media_SaveMediaFile(double authToken, dynamic dto)
        {
            dynamic param = new
            {
                authToken,
                dto
            };

            JsonObject result = await MakeRequest("media_savemediafile", param);
            // The property value is turned back into JSON text so Json.NET can parse it as a
            // string array.
            return JsonConvert.DeserializeObject<string[]>(result["Media_SaveMediaFileResult"].ToString());
        }

        public async Task<dynamic> Media_SaveUploadChunk(double authToken, dynamic dto)
        {
            dynamic param = new
            {
                authToken,
                dto
            };

            JsonObject result = await MakeRequest("media_saveuploadchunk", param);
            // Deserializing to dynamic returns untyped JSON tokens, so callers read fields without
            // a fixed result type.
            var results = JsonConvert.DeserializeObject<dynamic>(result["Media_SaveUploadChunkResult"].ToString());

            return results;
        }

        public async Task SaveOmniWallPendingMedia(double authToken, int omniWallId, int channelId, Guid token, int mediaId, int status, int progress, bool complete)
        {
            // The omniWallId is wrapped in its own omniWall object, and complete is sent beside
            // dto rather than inside it.
            dynamic param = new
            {
                authToken,
                dto = new
                {
                    omniWall = new
                    {
                        omniWallId
                    },
                    channelId,
                    token,
                    mediaId,
                    status,
                    progress
                },
                complete
            };

            // The response is awaited but discarded.
            await MakeRequest("saveomniwallpendingmedia", param);
        }
    }
}
