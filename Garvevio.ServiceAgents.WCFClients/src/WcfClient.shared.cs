/*
 * Each method packs its arguments into an anonymous object, awaits MakeRequest with an operation
 * name, and reads the reply under a key named after that operation plus "Result". The methods
 * differ in how far they unwrap that reply: two parse it into untyped lists, one returns the raw
 * result node, and one returns the whole reply.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

using RestSharp;
using RestSharp.Authenticators;

using Garvevio.Data.DataTransferObjects;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        public async Task<List<object>> GetOMNIWallMediaFilesByPlaylistIDAsync(double authToken, int playblockId, Boolean includeActive = true, Boolean includeExpired = false, Boolean includeFuture = false)
        {
			// The anonymous property names, such as authtoken and pPlayblockID, are what reach
			// MakeRequest, not the C# parameter names.
			dynamic param = new
			{
		        authtoken = authToken, 
        		pPlayblockID = playblockId, 
		        pIncludeActive = includeActive, 
        		pIncludeExpired = includeExpired, 
		        pIncludeFuture = includeFuture
        	};
            JsonObject jsonResult = await MakeRequest("media_filesgetbyplayblockid", param);
            // The result node is turned back into JSON text with ToString and parsed again by
            // Newtonsoft into a list of untyped objects.
            return JsonConvert.DeserializeObject<List<object>>(jsonResult["Media_FilesGetByPlayblockIDResult"].ToString());
        }

        public async Task<List<object>> GetOMNIWallMediaFilesByPlaylistIDFilteredAsync(double authToken, int playblockId, Boolean includeActive = true, Boolean includeExpired = false, Boolean includeFuture = false, string[] fields = null)
        {
            dynamic param = new
            {
                authtoken = authToken,
                pPlayblockID = playblockId,
                pIncludeActive = includeActive,
                pIncludeExpired = includeExpired,
                pIncludeFuture = includeFuture,
                fields = fields
            };
            JsonObject jsonResult = await MakeRequest("media_filesgetbyplayblockid_filtered", param);
            // Here the list sits one level deeper than in the unfiltered call, under the result's
            // Value property, and the cast assumes the result is an object.
            return JsonConvert.DeserializeObject<List<object>>(((JsonObject)jsonResult["Media_FilesGetByPlayblockID_FilteredResult"])["Value"].ToString());
        }

        public async Task<dynamic> GetOMNIWallPendingMediaAsync(double authToken)
        {
            dynamic param = new
            {
                authtoken = authToken
            };
            JsonObject jsonResult = await MakeRequest("getomniwallpendingmedia", param);
            // The node is returned unparsed, so callers read it through dynamic access.
            dynamic mediaFile = jsonResult["GetOMNIWallPendingMediaResult"];

            return mediaFile;
        }

        public async Task<dynamic> AuthenticateUserSocialNetwork(int socialType, string accessToken)
        {
            dynamic param = new
            {
                socialType = socialType,
                accessToken = accessToken
            };

            JsonObject jsonResult = await MakeRequest("authenticateusersocialnetwork", param);
            // The whole reply is returned rather than a single result key.
            return jsonResult;
        }
    }
}
