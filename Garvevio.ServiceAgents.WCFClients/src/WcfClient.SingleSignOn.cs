/*
 * Wraps remote service operations as static async calls: each builds an anonymous parameter
 * object, sends it with an operation name through MakeRequest, and parses one named member of the
 * JSON reply. The customer call also reads a nested Value member and keeps only entries whose
 * Active field equals "Active".
 */
using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        public static async Task<object> GarvevioSSOAuthenticate(MachineSSO machineSSO)
        {
            dynamic parameters = new { machineSSO };
            JsonObject result = await MakeRequest("db_machinelicencegetbysso", parameters);

            // The payload sits under a member named after the operation plus Result; its text is
            // parsed again by Json.NET.
            return JsonConvert.DeserializeObject<object>(result["DB_MachineLicenceGetBySSOResult"].ToString());
        }

        public static async Task<object> GetMachineLocation(string machineName, string machineIP)
        {
            dynamic parameters = new { machineName, machineIP };
            JsonObject result = await MakeRequest("db_getmachinelocation", parameters);

            return JsonConvert.DeserializeObject<object>(result["DB_GetMachineLocationResult"].ToString());
        }

        public static async Task<List<object>> GetFilteredCustomers(double authToken, string[] fields)
        {
            var customers = new List<object>();

            dynamic parameters = new { authToken, fields };
            JsonObject result = await MakeRequest("user_getcustomers_filtered", parameters);

            // Deserializing into List<object> yields JObject elements, which the cast in the loop
            // depends on.
            List<object> customDataObject = JsonConvert.DeserializeObject<List<object>>(((JsonObject)result["User_GetCustomers_FilteredResult"])["Value"].ToString());

            if (customDataObject != null && customDataObject.Count > 0)
            {
                foreach (var item in customDataObject)
                {
                    var itemObject = (JObject)item;

                    // A missing or null Active field is skipped by the null check before the
                    // string cast.
                    if (((JValue)itemObject["Active"])?.Value != null && (string)((JValue)itemObject["Active"]).Value == "Active")
                    {
                        customers.Add(itemObject);
                    }
                }
            }

            return customers;
        }
    }
}
