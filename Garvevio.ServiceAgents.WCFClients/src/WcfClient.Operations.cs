using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Threading.Tasks;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        
        private static async Task SendOnDemandScreenShareHeartbeat(byte[] data, string machineName)
        {
            // A null screenshot is sent as a null imageBase64, so a heartbeat can go out without
            // an image.
            var imageBase64 = data == null ? null : Convert.ToBase64String(data);
            dynamic payload = new { machineName, imageBase64 };
            await MakeRequest("db_sendomheartbeatscreen", payload);
        }
        public static async Task<object> Operation_OTPGetSet(string username, string action, int otp, string newPassowrd)
        {
            dynamic payload = new { request = new { username, action, otp, newPassowrd } };
            JsonObject objectResponse = await MakeRequest("user_otpgetset", payload);
            // The result is read from the "User_OTPGetSetResult" key; the value is re-parsed from
            // its JSON text into a loosely typed object, so callers must inspect its shape
            // themselves.
            return JsonConvert.DeserializeObject<object>(objectResponse["User_OTPGetSetResult"].ToString());
        }

        public static async Task<bool> SendUserCredentialsEmail(string username)
        {
            dynamic payload = new
            {
                username = username,
                Flag = "Email"
            };
            JsonObject objectResponse = await MakeRequest("user_sendpassword", payload);
            // An explicit cast to bool, so the call throws if the "User_PasswordSendResult" key
            // holds a value that cannot be read as a boolean.
            return (bool)objectResponse["User_PasswordSendResult"];
        }
        private static async Task<bool> UpdateBlockerStatus(string machineName, string commandType, bool status)
        {
            dynamic payload = new { machineName, commandType, status };
            JsonObject response = await MakeRequest(APIKeys.GNukeSetup.UpdateBlockerStatus, payload);
            // Returns true whenever the request completes, whatever the response says; only an
            // exception from MakeRequest signals failure.
            return true;
        }
    }
}
