/*
 * Wraps four remote service calls used in player setup. Each method passes its arguments as an
 * anonymous object to MakeRequest under an operation name, awaits the parsed JSON reply, and reads
 * one result property named after that operation. The results come back as a loosely typed list, a
 * boolean, or a username and password pair.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RestSharp;
using Newtonsoft.Json;
using Garvevio.Data.DataTransferObjects;


namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {


        public async Task<List<object>> GetMediaPlanTemp2(int channelId)
        {

            JsonObject queryAsJson = await MakeRequest("db_retrievemediaplantemp2", new
            {
                channelId = channelId
            });

            

            // The result property is turned back into text and then deserialized, so its items
            // stay untyped objects.
            return JsonConvert.DeserializeObject<List<object>>(queryAsJson["DB_RetrieveMediaPlanTemp2Result"].ToString());
        }


        public async Task<bool> PlayerChannelSave(double authToken, int machineapplicationID, int channelID)
        {
            JsonObject queryAsJson = await MakeRequest("db_playerchannelsave", new
            {
                authToken = authToken,
                machineapplicationID= machineapplicationID,
                channelID = channelID
            });

            // Only a result of exactly 1 maps to true; 0 or 2, for example, give false.
            return (((long)queryAsJson["DB_PlayerChannelSaveResult"]) == 1L) ? true : false;
        }


        public async Task<bool> MachineAttributeSave(string authToken, string machineName, int attributeTypeID, string attributeValue)
        {
            // The string token is converted to a double before sending, so non-numeric text throws
            // before any request is made.
            JsonObject queryAsJson = await MakeRequest("db_machineattributesave", new
            {
                authToken = Convert.ToDouble(authToken),
                machineName = machineName,
                attributeTypeID = attributeTypeID,
                attributeValue = attributeValue
            });

            
            return (bool)queryAsJson["DB_MachineAttributeSaveResult"];
        }


        public async Task<string[]> GetApplicationCredentials(double authToken, object dto)
        {
            
            dynamic queryAsJson = await MakeRequest(Constants.Query_sp_GetApplicationCredentials, new
            {
                authToken = authToken,
                dto = dto
            });
            

            // Index 0 holds the username and index 1 the password, both read from the same nested
            // result object.
            return new string[]
            {
                (string)queryAsJson["DB_SPGetApplicationCredentialsResult"]["Username"],
                (string)queryAsJson["DB_SPGetApplicationCredentialsResult"]["Password"]
            };

        }


    }
}
