/*
 * Each method packs its arguments into an anonymous object and awaits MakeRequest with an
 * operation name. It then reads one named result entry from the returned JsonObject and
 * deserializes that entry's text with Json.NET.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Garvevio.Data.DataTransferObjects;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using RestSharp;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        #region Weather

        public async Task<string> WeatherGetWeatherUrlAsync(int locationId)
        {
            // The property takes the parameter's name, so renaming the parameter also renames the
            // request field.
            dynamic request = new
            {
                locationId
            };

            JsonObject response = await MakeRequest("db_getweatherurl", request);

            // The result entry is turned back into text and parsed again as JSON to produce the
            // returned string.
            return JsonConvert.DeserializeObject<string>(response["DB_GetWeatherUrlResult"].ToString());
        }

        #endregion Weather

        #region Users
        /// <summary>
        /// Gets the preference stored for the user
        /// </summary>
        /// <param name="authToken">The token for the user</param>
        /// <returns>The stored value as an object, you will need to convert the returned value to its real type</returns>
        public async Task<object> UserGetUserPreference(double authToken)
        {
            dynamic request = new
            {
                authToken
            };

            JsonObject response = await MakeRequest("user_getuserpreference", request);

            // Deserializing to object gives Json.NET tokens (JObject or JArray) for structured
            // values and plain primitives for scalars, hence the cast the caller needs.
            return JsonConvert.DeserializeObject<object>(response["User_GetUserPreferenceResult"].ToString());
        }

        #endregion Users

        #region Media

        public async Task<List<dynamic>> GetScreenDesignsAsync(double authToken, int playblockId)
        {
            dynamic request = new
            {
                authToken,
                playblockId
            };

            JsonObject response = await MakeRequest("media_getscreendesigns", request);

            // A null result entry yields null rather than an empty list, so callers must check for
            // null.
            if (response["Media_GetScreenDesignsResult"] != null)
            {
                return JsonConvert.DeserializeObject<List<dynamic>>(response["Media_GetScreenDesignsResult"]?.ToString());
            }
            else
            {
                return null;
            }
        }

        #endregion Media
    }
}
