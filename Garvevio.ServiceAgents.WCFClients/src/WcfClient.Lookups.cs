/*
 * Forwards calls to remote service operations. Each method packs its arguments into an anonymous
 * object, hands it to MakeRequest with a lowercase operation name, and reads one named result key
 * from the returned JsonObject. That value is turned back into text with ToString and re-parsed by
 * Json.NET, so callers get untyped dynamic data rather than DTO instances.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        #region Authentication
        /// <summary>
        /// Only this call nests its fields under a request property; the media calls send their
        /// fields at the top level, so the payload shape differs by operation.
        /// </summary>
        public async Task<dynamic> SocialPPP_GetLoginDetails(int socialType, string accessToken)
        {
            dynamic searchtemplate = new
            {
                request = new
                {
                    SocialType = socialType,
                    AccessToken = accessToken
                }
            };

            JsonObject response = await MakeRequest("socialPPP_getlogindetails", searchtemplate);

            // Deserializing to object yields a Json.NET token (a JObject or JArray for structured
            // results), which the dynamic return type lets callers navigate by member name.
            return JsonConvert.DeserializeObject<object>(response["SocialPPP_GetLoginSignUpTokenDetailsResult"].ToString());
        }
        #endregion Authentication

        #region Media 
            public async Task<dynamic> Media_SaveUploadChunk(string zipCode, int countryId)
            {
                dynamic searchtemplate = new
                {
                    ZipCode = zipCode,
                    CountryId = countryId
                };

                JsonObject response = await MakeRequest("media_saveuploadchunk", searchtemplate);

                return JsonConvert.DeserializeObject<object>(response["Media_SaveUploadChunkResult"].ToString());
            }

            /// <summary>
            /// The auth token is taken as a double and sent as the AuthToken field next to the
            /// playblock id.
            /// </summary>
            public async Task<dynamic> Media_GetPlayblockSchedule(double authToken, int playblockId)
            {
                dynamic searchtemplate = new
                {
                    AuthToken = authToken,
                    PlayblockId = playblockId
                };

                JsonObject response = await MakeRequest("media_getplayblockschedule", searchtemplate);

                return JsonConvert.DeserializeObject<object>(response["Media_GetPlayblockScheduleResult"].ToString());
            }

            /// <summary>
            /// Unlike the other calls, this returns a list, whose elements are dynamic Json.NET
            /// tokens.
            /// </summary>
            public async Task<List<dynamic>> Media_LookUp(double authToken, int channelId, string[] fields)
            {
                dynamic searchtemplate = new
                {
                    AuthToken = authToken,
                    ChannelId = channelId,
                    Fields = fields
                };

                JsonObject response = await MakeRequest("media_lookup", searchtemplate);
                // The result key is spelled "Lookup" with a lowercase u, unlike the method name.
                // Deserializes to a list, so the service result must be a JSON array.
                return JsonConvert.DeserializeObject<List<dynamic>>(response["Media_LookupResult"].ToString());
            }
        #endregion    
    }
}
