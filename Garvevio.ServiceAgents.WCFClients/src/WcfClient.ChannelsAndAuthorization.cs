using System;
using System.Collections.Generic;
using System.Dynamic;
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
        //======================================================================================
#if DUPLICATE // the same member stands in WcfClient.SingleSignOn.cs; that copy is built
        public static async Task<Object> GetMachineLocation(string machineName, string machineIP)
        {
            dynamic parameters = new ExpandoObject();
            parameters.machineName = machineName;
            parameters.machineIP = machineIP;

            Object returnValue = await MakeRequest("db_getlocationhardware", parameters);
            dynamic jsonObj = returnValue;
            // The key must match the server's result member exactly. The operation name is sent in
            // lower case, but the result key is PascalCase with a "Result" suffix.
            return jsonObj["DB_GetLocationHardwareResult"];
        }
#endif

        //=====================================================================================
        public static async Task<List<Object>> GetCustomerChannels(double authToken, int customerID)
        {
            dynamic parameters = new ExpandoObject();
            parameters.authToken = authToken;
            parameters.customerID = customerID;

            Object returnValue = await MakeRequest("db_getchannelsbycustomer", parameters);
            dynamic jsonObj = returnValue;
            // The dynamic value is converted to List<Object> at runtime, so a result of another
            // shape throws here rather than at compile time.
            return jsonObj["DB_GetChannelsByCustomerResult"];
        }

        //=====================================================================================
        public static async Task<List<Object>> GetContentGroups(double authToken, int customerID)
        {
            dynamic parameters = new ExpandoObject();
            parameters.authToken = authToken;
            parameters.customerID = customerID;

            Object returnValue = await MakeRequest("db_getcontentgroups", parameters);
            dynamic jsonObj = returnValue;
            return jsonObj["DB_GetContentGroupsResult"];
        }

        //=====================================================================================
        public static async Task<bool> SaveChannel(double authToken, int machineapplicationID, int channelID)
        {
            dynamic parameters = new ExpandoObject();
            parameters.authToken = authToken;
            parameters.machineapplicationID = machineapplicationID;
            parameters.channelID = channelID;

            Object returnValue = await MakeRequest("db_savechannel", parameters);
            dynamic jsonObj = returnValue;
            // The explicit cast is bound at runtime and throws if the result is missing or not
            // convertible to bool.
            return (bool)jsonObj["DB_SaveChannelResult"];
        }

        //=======================================================================================
        public static async Task<List<Object>> GetScreenDesignByChannel(double authToken, int channelID)
        {
            dynamic parameters = new ExpandoObject();
            parameters.authToken = authToken;
            parameters.channelID = channelID;

            Object returnValue = await MakeRequest("db_getscreendesignbychannel", parameters);
            dynamic jsonObj = returnValue;
            return jsonObj["DB_GetScreenDesignByChannelResult"];
        }

        //====================================================================================
        public static async Task<bool> SaveMachineAttribute(string authToken, string machineName, int attributeTypeID, string attributeValue)
        {
            dynamic parameters = new ExpandoObject();
            parameters.authToken = authToken;
            parameters.machineName = machineName;
            parameters.attributeTypeID = attributeTypeID;
            parameters.attributeValue = attributeValue;

            Object returnValue = await MakeRequest("db_savemachineattribute", parameters);
            dynamic jsonObj = returnValue;
            // Assigning dynamic to bool is an implicit conversion resolved at runtime, so it fails
            // the same way as the explicit casts elsewhere.
            bool retVal = jsonObj["DB_SaveMachineAttributeResult"];
            return retVal;
        }

        //====================================================================================
#if DUPLICATE // the same member stands in WcfClient.cs; that copy is built
        public static async Task<bool> AuthenticateChannel(int channelID, string password)
        {
            // This is an anonymous object rather than an ExpandoObject. Its property names serve
            // as the parameter names, so they must stay in step with the operation's parameters if
            // renamed.
            dynamic parameters = new { channelID = channelID, password = password };

            // Assigning the dynamic result to JsonObject is a runtime conversion. It fails if the
            // request yields a different type.
            JsonObject jsonObj = await MakeRequest("db_authenticatechannel", parameters);
            bool retVal = (bool)jsonObj["DB_AuthenticateChannelResult"];
            return retVal;
        }
#endif

        //====================================================================================
        public async static void ReportMediaDownloadFileStatus(double authToken, MediaFileStatusDTO mediaFileStatusDTO)
        {
            dynamic parameters = new ExpandoObject();
            parameters.authToken = authToken;
            parameters.mediaFileStatusDTO = mediaFileStatusDTO;

            // The response is not read, so the caller learns nothing of whether the server
            // accepted the status.
            await MakeRequest("DB_ReportMediaDownloadFileStatus", parameters);
            return;
        }

        //====================================================================================
        public static async Task<double> Authorize2(string username, string password)
        {
            dynamic parameters = new { username = username, password = password };

            // Username and password go as plain members of the parameter object, the same way as
            // every other call here.
            JsonObject jsonObj = await MakeRequest("db_rad_authorize2", parameters);
            // The returned double is the token that the authToken parameters of the other calls
            // take.
            return Convert.ToDouble(jsonObj["DB_Rad_Authorize2Result"]);
        }

        //====================================================================================
        public static async Task<Object> GetMachineLicenseBySSO(MachineSSO machineSSO)
        {
            dynamic parameters = new ExpandoObject();
            parameters.machineSSO = machineSSO;

            // This operation name is not lower-cased like most others. It is kept as the server
            // spells it, since the result key below depends on the same spelling.
            Object returnValue = await MakeRequest("DB_GetMachineLicenseBySSO", parameters);
            dynamic jsonObj = returnValue;
            return jsonObj["DB_GetMachineLicenseBySSOResult"];
        }

        //====================================================================================
        public static async Task<bool> ReportMediaFilePlayedStatusList(double authToken, List<MediaFileStatusDTO> mediaFileStatusDTOs)
        {
            dynamic parameters = new ExpandoObject();
            parameters.authToken = authToken;
            parameters.mediaFileStatusDTOs = mediaFileStatusDTOs;

            // An empty list is still sent. The server's bool result is returned as is.
            Object returnValue = await MakeRequest("DB_ReportMediaFilePlayedStatusList", parameters);
            dynamic jsonObj = returnValue;
            return  (bool)jsonObj["DB_ReportMediaFilePlayedStatusListResult"];
        }
        //=====================================================================================
        public static async Task<double> Authenticate(string base64AppKey)
        {
            dynamic parameters = new ExpandoObject();
            parameters.base64AppKey = base64AppKey;

            JsonObject jsonObj = await MakeRequest("db_authenticate", parameters);
            // The result is converted to double, so a null result yields zero and a non-numeric
            // one throws.
            return Convert.ToDouble(jsonObj["DB_AuthenticateResult"]);
        }
    }
}
