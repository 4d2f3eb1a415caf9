/*
 * Calls a remote HTTP service and returns its JSON results as loosely typed values. One shared
 * RestClient is built once from the "wcfurl" app setting. Each public wrapper packs its arguments
 * into an anonymous object and passes an operation name to MakeRequest. MakeRequest sends them as
 * a JSON POST body with the operation in the "db-uri-template" header, resends through Retry and
 * parses the reply into a JsonObject. The wrapper then reads the "<Operation>Result" entry and
 * casts or converts it. A synchronous GET path and a direct blob block upload sit beside this POST
 * path.
 */
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Threading.Tasks;


namespace Garvevio.ServiceAgents.WCFClients
{
    /// <summary>
    /// Service Agent Implementation 2  
    /// Notes:  To avoid using WCF clients as we would not need to To do Action Calls (Fire and Forget, One Way Calls).   
    ///         Using Rest Sharp with standard HTTP GET and POST calls proved to be the Optimum Solution
    ///         I made use of tasks instead of otherwise async events.
    /// Issues: Since there were no errors on the client if a WCF call failed, you might not be aware when the call failed on the server or back end.  
    ///         Note: UI sends Parms Via Http POST: Basically moved some parameters from the URL to the HTTP Body, this really did not improve Operating Times
    /// </summary>
    public partial class WcfClient
    {
        /// <summary>
        /// Shared by every POST wrapper and set once by the static constructor, so all calls go to
        /// the same service root for the life of the process.
        /// </summary>
        static RestClient _client;

        /// <summary>
        /// Runs the action and keeps trying until a call returns 200 or the retries run out,
        /// waiting retryInterval before each new try. With retryCount 3 it makes at most 4 attempts
        /// and waits 3 × 500 ms in all. When the last attempt still returns a non-200 status, that
        /// response is returned rather than thrown. An exception is thrown to the caller only when
        /// it happens while retryCount is already 0.
        /// </summary>
        public static async Task<IRestResponse> Retry(Func<IRestRequest, Task<IRestResponse>> action, IRestRequest request, TimeSpan retryInterval, int retryCount)
        {
            try
            {
                IRestResponse response = await action(request);

                // Only 200 counts as success, so other 2xx codes such as 204 are also retried.
                if (response.StatusCode != HttpStatusCode.OK && retryCount > 0)
                {
                    // The count is decremented before the recursive call, so each level sees one
                    // retry fewer and the recursion ends when it reaches 0.
                    await Task.Delay(retryInterval); retryCount--;
                    return await Retry(action, request, retryInterval, retryCount);
                }

                return response;

            }
            catch (Exception ex) when (retryCount != 0)
            {
                // Exceptions take the same delay-and-decrement path as non-200 replies, so a
                // timeout and an error status use up the same retry budget.
                await Task.Delay(retryInterval); retryCount--;
                return await Retry(action, request, retryInterval, retryCount);
            }

            

        }

        /// <summary>
        /// Runs once before the class is first used. Nothing is inserted between the setting and
        /// the service path, so "wcfurl" must end with a slash for the two to join into a valid
        /// URL.
        /// </summary>
        static WcfClient()
        {
            string baseurl = ConfigurationManager.AppSettings.Get("wcfurl");
            _client = new RestClient(baseurl + "isignage.svc/");
            
        }

        /// <summary>
        /// Make POST Requests to service
        /// Features: Body
        /// </summary>
        static async Task<JsonObject> MakeRequest(string uriTemplate, Object body = null)
        {
          
            // No resource is set, so every POST goes to the service root and the server picks the
            // operation from the header added below.
            RestRequest request = new RestRequest(Method.POST);
            request.RequestFormat = DataFormat.Json;

            /* Implementation limiatation:
             * Caching was causing issues with some web service query strings, so i took the decision to add headers to the HTTPRequest instead of passing 
             * Certain Strings like uritemplate in the POST or GET nature as it was, this was messing up the server query could also probably have used dictionaries
             * but since this web client should not necessarily know what c# type it's working with, since it's platform indepened. 
             * 
            */
            if (body != null)
            {
              
                // Dates are written in the "\/Date(ticks)\/" form rather than ISO 8601, which
                // affects the DateTime fields sent by ReportPlayItemPlayed.
                var settings = new JsonSerializerSettings
                {
                    DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                };
          
                // With RestSharp, a RequestBody parameter's name is used as its content type, so
                // the serialized JSON is sent as the raw body with type application/json.
                request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(body, settings), ParameterType.RequestBody);
            }

            // Added on every request, with or without a body. Calls like IsDatabaseOnline send
            // only this header.
            request.AddHeader("db-uri-template", uriTemplate);
            
            // The same request object is reused on every attempt, so the body and header are built
            // once and sent again unchanged.
            IRestResponse response = await Retry(async (x) =>
            {
               
                return await _client.ExecuteTaskAsync(x);
            }, request, TimeSpan.FromMilliseconds(500), 3);

            // The content is parsed whatever the final status was. A reply that is still non-200
            // after all retries therefore still reaches the caller's key lookup.
            return SimpleJson.DeserializeObject<JsonObject>(response.Content);
        }

        /// <summary>
        /// Bypasses RestClient and Retry and blocks the calling thread. It makes a single attempt
        /// against the configured base URL without the service path that the POST calls use.
        /// </summary>
        static string MakeGETRequest(string uriTemplate, Object parameters = null)
        {
            try
            {

          
            // The parameters object is appended through its string form, and a null appends
            // nothing. The URL is therefore exactly the setting, the template and the caller's
            // text, with no separator or escaping added.
            string url = ConfigurationManager.AppSettings.Get("wcfurl") + uriTemplate + parameters;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            // The RestSharp enum's name gives the verb string "GET".
            request.Method = Method.GET.ToString();
            request.ContentLength = 0;
            request.ContentType = "text/plain";
            string responseValue = string.Empty;

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                // Statuses other than 200 that GetResponse does not itself throw on end up here.
                // The exception thrown is caught below like any other failure.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var message = String.Format("Request failed. Received HTTP {0}", response.StatusCode);
                    throw new ApplicationException(message);
                }

                // grab the response
                using (var responseStream = response.GetResponseStream())
                {
                    // A null stream leaves responseValue as the empty string set above.
                    if (responseStream != null)
                    {
                        using (var reader = new StreamReader(responseStream))
                        {
                            responseValue = reader.ReadToEnd();
                        }
                    }
                }

                return responseValue;
            }
            }
            catch(Exception ex)
            {
                // Every failure becomes an empty string, so callers cannot tell a failed call from
                // an empty reply.
                return "";
            }

        }



        public static async Task<List<string>> GetMachineCommands(string machineName)
        {
            Object param = new
            {
                machineName = machineName
            };
            // SimpleJson yields its own JsonArray for arrays, so the result is read back from its
            // JSON text.
            return JsonConvert.DeserializeObject<List<string>>((await MakeRequest("GetMachineCommands", param))["GetMachineCommandsResult"].ToString());
        }

        /// <summary>
        /// Reports whether the command entry was updated. The unboxing cast throws if the result
        /// entry is absent or null.
        /// </summary>
        public static async Task<bool> UpdateMachineCommand(string machineName, string commandType, bool status)
        {

            Object param = new
            {
                machineName = machineName,
                commandType = commandType,
                status = status
            };
            // Result keys follow the operation name with its first letter capitalised and "Result"
            // appended, for example "UpdateMachineCommand" gives "UpdateMachineCommandResult".
            return (bool)(await MakeRequest("UpdateMachineCommand", param))["UpdateMachineCommandResult"];
        }

        public static async Task<bool> IsDatabaseOnline()
        {
            // The only POST here sent without a body, so the server receives just the header.
            return (bool)(await MakeRequest("user_isdatabaseonline"))["User_IsDatabaseOnlineResult"];
        }

        /// <summary>
        /// The returned token is passed back as authToken by the customer, channel, playblock and
        /// media calls further down.
        /// </summary>
        public static async Task<double> Authorize(string username, string password)
        {
            Object param = new
            {
                username = username,
                password = password
            };
            // JSON numbers are deserialized as long or double, so the token is converted rather
            // than unboxed.
            return Convert.ToDouble((await MakeRequest("user_authorize", param))["User_AuthorizeResult"]);
        }

        public static async Task<double> AuthorizeDefault(string base64AppKey)
        {
            Object param = new
            {
                base64AppKey = base64AppKey
            };
            // Same number conversion as Authorize, applied to the default-key token.
            return Convert.ToDouble((await MakeRequest("user_authorize_default", param))["User_Authorize_DefaultResult"]);
        }

        public static async Task<Object> GetUserPreferences(double authToken)
        {
            Object param = new
            {
                authToken = authToken
            };
            // Returned without a cast, so callers get whatever SimpleJson produced for the value:
            // usually a JsonObject, or null.
            return (await MakeRequest("user_getpreferences", param))["User_GetPreferencesResult"];
        }

        public static async Task<bool> SendPassword(string username)
        {
            Object param = new
            {
                username = username
            };
            return (bool)(await MakeRequest("user_sendpassword", param))["User_SendPasswordResult"];
        }


        public static async Task<Object> GetOffice365LoginDetail(int socialType, string accessToken)
        {
            Object param = new
            {
                socialType = socialType,
                accessToken = accessToken
            };
            return (await MakeRequest("user_getOffice365Login", param))["User_GetOffice365LoginResult"];
        }

        /// <summary>
        /// The otp default of 0 and the null newPassowrd are still sent to the server as fields.
        /// </summary>
        public static async Task<Object> SendOTP(string username, string action, int otp = 0, string newPassowrd = null)
        {
            Object param = new
            {
                username = username,
                action = action,
                otp = otp,
                newPassowrd = newPassowrd
            };
            return (await MakeRequest("user_SendOtp", param))["User_SendOtpResult"];
        }

        public static async Task<List<Object>> GetCustomers(double authToken, string[] fields)
        {
            Object param = new
            {
                authToken = authToken,
                fields = fields
            };
            // The cast works because SimpleJson's JsonArray derives from List<object>. Each item
            // is usually a JsonObject holding the requested fields.
            return (List<Object>)(await MakeRequest("customer_getitemsgeneric", param))["Customer_GetItemsGenericResult"];
        }

        public static async Task<List<Object>> GetChannels(double authToken, int customerId, string[] fields)
        {
            Object param = new
            {
                authToken = authToken,
                customerId = customerId,
                fields = fields
            };
            return (List<Object>)(await MakeRequest("channel_getitemsgeneric", param))["Channel_GetItemsGenericResult"];
        }

        public static async Task<List<Object>> GetPlayblocks(double authToken, int channelId, string[] fields)
        {
            Object param = new
            {
                authToken = authToken,
                channelId = channelId,
                fields = fields,
            };
            return (List<Object>)(await MakeRequest("playblock_getitemsgeneric", param))["Playblock_GetItemsGenericResult"];
        }

        

        /// <summary>
        /// Same request as GetMediafiles plus the fields list, sent to a different operation.
        /// </summary>
        public static async Task<List<Object>> GetMediafilesFiltered(double authToken, int playblockId, bool includeActive, bool includeExpired, bool includeFuture, string[] fields)
        {
                 
            Object param = new
            {
                authToken = authToken,
                playblockId = playblockId,
                includeActive = includeActive,
                includeExpired = includeExpired,
                includeFuture = includeFuture,
                fields = fields
            };
            return (List<Object>)(await MakeRequest("mediafile_getitemsgenericfiltered", param))["Mediafile_GetItemsGenericFilteredResult"];
        }

        public static async Task<List<Object>> GetMediafiles(double authToken, int playblockId, bool includeActive, bool includeExpired, bool includeFuture)
        {

            Object param = new
            {
                authToken = authToken,
                playblockId = playblockId,
                includeActive = includeActive,
                includeExpired = includeExpired,
                includeFuture = includeFuture
            };
            // The three include flags are sent exactly as given. How the server combines them is
            // not decided here.
            return (List<Object>)(await MakeRequest("mediafile_getitems", param))["Mediafile_GetItemsResult"];
        }

        public static async Task<Object> GetPlayblockSchedule(double authToken, int playblockId)
        {
            Object param = new
            {
                authToken = authToken,
                playblockId = playblockId
            };
            // Returned as parsed, with no cast.
            return (await MakeRequest("playblock_getschedule", param))["Playblock_GetScheduleResult"];
        }

        public static async Task<string[]> SaveMediafile(double authToken, Object dto)
        {
            Object param = new
            {
                authToken = authToken,
                dto = dto
            };
            // SimpleJson returns arrays as a list type, not string[], so the result is read back
            // from its JSON text.
            return JsonConvert.DeserializeObject<string[]>((await MakeRequest("mediafile_save", param))["Mediafile_SaveResult"].ToString());
        }


        public static async Task<Object> SaveUploadChunk(double authToken, Object dto)
        {
            Object param = new
            {
                authToken = authToken,
                dto = dto
            };
            return (await MakeRequest("mediafilechunk_save", param))["MediafileChunk_SaveResult"];
        }


        /// <summary>
        /// Uploads a slice of buffer straight to blob storage through the SAS URI and does not
        /// touch the service used by the other calls.
        /// </summary>
        public static async Task SaveUploadChunkBlob(string sasUri, string blockId, byte[] buffer, int offset, int count)
        {
            CloudBlockBlob cloudBlockBlob = new CloudBlockBlob(new Uri(sasUri));
            // This MemoryStream wraps the given slice of buffer without copying it. count bytes
            // starting at offset must lie inside the array, or the constructor throws.
            using (MemoryStream stream = new MemoryStream(buffer, offset, count, writable: false))
            {
                // Stages the block under blockId without committing it. A staged block joins the
                // blob only when a block list naming it is committed, and this method commits
                // nothing.
                await cloudBlockBlob.PutBlockAsync(blockId, stream, null);
            }
        }

        

        public static async Task<int> DeleteMediafile(double authToken, int mediaId, int playblockId)
        {
            Object param = new
            {
                authToken = authToken,
                mediaId = mediaId,
                playblockId = playblockId
            };
            // Numbers come back as long, so the count is converted rather than unboxed.
            return Convert.ToInt32((await MakeRequest("mediafile_delete", param))["Mediafile_DeleteResult"]);
        }


        /// <summary>
        /// Newtonsoft writes the byte array as a base64 string. The reply is parsed but ignored.
        /// </summary>
        public static async Task SendOMHeartBeatScreen(string machineName, byte[] data)
        {
            Object param = new
            {
                machineName = machineName,
                data = data
            };
            await MakeRequest("omniwall_heartbeatscreen", param);
        }




        /// <summary>
        /// Assets are serialized as they are, nested under the "assets" field.
        /// </summary>
        public static async Task<bool> MachineAssetsSave(Object assets)
        {
            Object param = new
            {
                assets = assets
            };

            return (bool)(await MakeRequest("machine_assetssave", param))["Machine_AssetsSaveResult"];
        }

        public static async Task<List<Object>> GetPlayerConfigsByMachine(string machineName, string machineIp)
        {
            Object param = new
            {
                machineName = machineName,
                machineIp = machineIp
            };
            // No auth token is sent. The machine name and IP are the only request fields.
            return (List<Object>)(await MakeRequest("playerconfig_getbymachine", param))["PlayerConfig_GetByMachineResult"];
        }
        
        /// <summary>
        /// This is the important one
        /// </summary>
        public static async Task<List<Object>> MediaPlanByChannelIdMachineGet(int channelId, int machineApplicationId)
        {
            // The channel and application ids are the only inputs. No auth token is sent.
            Object param = new
            {
                channelId = channelId,
                machineApplicationId = machineApplicationId
            };
            return (List<Object>)(await MakeRequest("mediaplan_byChannelIdGet", param))["MediaPlan_ByChannelIdGetResult"];
        }

        public static async Task<List<Object>> RetrieveMediaPlanTemp2(int channelId)
        {
            Object param = new
            {
                channelId = channelId
            };
            // Same list cast as the other list results.
            return (List<Object>)(await MakeRequest("mediaPlanTemp2_Get", param))["MediaPlanTemp2_GetResult"];
        }

        public static async Task<List<Object>> FutureMediaPlanGet(int channelId)
        {
            Object param = new
            {
                channelId = channelId
            };
            // Same channel-only request shape as RetrieveMediaPlanTemp2, sent to a different
            // operation.
            return (List<Object>)(await MakeRequest("futuremediaplan_Get", param))["FutureMediaPlan_GetResult"];
        }
       
        public static async Task<Object> GetPOCodesWithUrl(string zipCode, int countryId)
        {
            Object param = new
            {
                zipCode = zipCode,
                countryId = countryId
            };
            // Returned as parsed, with no cast.
            return (await MakeRequest("directory_S_GetPOCodesWithUrl", param))["Directory_S_GetPOCodesWithUrlResult"];
        }
        public static async Task<String> GetWeatherUrl(int locationId)
        {
            Object param = new
            {
                locationId = locationId
            };
            // A reference cast, so a null or missing result yields null rather than throwing,
            // while a non-string value throws InvalidCastException.
            return (String)(await MakeRequest("weather_GetWeatherUrl", param))["Weather_GetWeatherUrlResult"];
        }

        /// <summary>
        /// The reply is awaited only so that errors and retries happen, and its content is
        /// discarded.
        /// </summary>
        public static async Task ReportPlayItemPlayed(int machineApplicationId, DateTime startTime, DateTime endTime, int mediaId, int mediaBlockId, int playBlockId, int channelId)
        {
            Object param = new
            {
                machineApplicationId = machineApplicationId,
                startTime = startTime,
                endTime = endTime,
                mediaId = mediaId,
                mediaBlockId = mediaBlockId,
                playBlockId = playBlockId,
                channelId = channelId
            };
            // startTime and endTime go out in the date format set in MakeRequest.
            await MakeRequest("machine_ReportPlayItemPlayed", param);
        }

        public static async Task ReportMediaPlanFilesStatus(int machineApplicationId, bool active, int totalFiles, int missingFiles)
        {
            Object param = new
            {
                machineApplicationId = machineApplicationId,
                active = active,
                totalFiles = totalFiles,
                missingFiles = missingFiles
            };
            // Fire-and-report call: the parsed reply is discarded.
            await MakeRequest("machine_ReportMediaPlanFilesStatus", param);
        }

        public static async Task<Object> GetOMNIWallPendingMedia(double authToken)
        {
            Object param = new
            {
                authToken = authToken
            };
            // Returned as parsed, with no cast.
            return (await MakeRequest("omniwall_getpendingmedia", param))["OMNIWall_GetPendingMediaResult"];
        }

        /// <summary>
        /// The Guid token is serialized as its string form. The reply is discarded.
        /// </summary>
        public static async Task SaveOMNIWallPendingMedia(double authToken, int omniWallId, int channelId, Guid token, int mediaId, int status, int progress, bool complete)
        {
            Object param = new
            {
                authToken = authToken,
                omniWallId = omniWallId,
                channelId = channelId,
                token = token,
                mediaId = mediaId,
                status = status,
                progress = progress,
                complete = complete
            };
            await MakeRequest("omniwall_savependingmedia", param);
        }


        public static async Task<List<Object>> GetScreenDesigns(double authToken, int playblockId)
        {
            Object param = new
            {
                authToken = authToken,
                playblockId = playblockId,

            };
            // Same list cast as the other list results.
            return (List<Object>)(await MakeRequest("screendesign_get", param))["ScreenDesign_GetResult"];
        }

        /// <summary>
        /// Synchronous and without retries, unlike the POST calls. The query text is appended
        /// verbatim after "GetPlayerName.ashx", so it must bring its own leading "?" and any
        /// escaping. Failures come back as an empty string.
        /// </summary>
        public static string GetPlayerNameBYSNandMAC(string snMACQueryString) 
        {

            /*  This is a little bit clumsy it does work ok. What happens is we use GET since it's easy The url query looks ...Role/Any/geName?SN=sdfsdf&ma=2kjlk&Message=goooo .. the URL has been compressed small so as to be able to pass 
             *  a condensed query with sn and mac  the web service receives this url and basically we get a player name, some few fields and properties and the significant opertions begin
             *  The gets since they are small messages they are acceptable and fast.
             *  
             * ****/
            return MakeGETRequest($"GetPlayerName.ashx", snMACQueryString);
        }

        /// <summary>
        /// Sends the channel id and password and casts the result to bool. The cast throws if the
        /// result is missing.
        /// </summary>
        public static async Task<Boolean> AuthenticateChannel(int channelID, string password)
        {

            Object param = new
            {
                channelID = channelID,
                password = password,
               
            };
            // The key uses "ChannelAuth_Authenticate", matching the operation name with its first
            // letter capitalised.
            return (Boolean)(await MakeRequest("channelauth_authenticate", param))["ChannelAuth_AuthenticateResult"];
        }
    }
}
