/*
 * Wraps three remote media calls for a customer. Each call builds an anonymous parameter object
 * and passes it, with an operation name, to MakeRequest. It then turns a named property of the
 * JSON reply into a list of objects. Only the filtered channel call drops entries; the other two
 * return the list as deserialized.
 */
using System.Collections.Generic;
using System;
using RestSharp;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        #region Build Channels
        public async Task<List<object>> GetChannelsByCustomerFilteredAsync(double authToken, int customerId, string[] fields)
        {
            List<object> channelResult = new List<object>();

            dynamic parameters = new
            {
                authToken,
                customerId,
                fields
            };

            JsonObject channelJson = await MakeRequest("media_getchannelsbycustomer_filtered", parameters);

            // The filtered reply nests the list one level deeper, so the Value property is read
            // from inside the result object before deserializing.
            List<object> channelList = JsonConvert.DeserializeObject<List<object>>(((JsonObject)channelJson["Media_GetChannelsByCustomer_FilteredResult"])["Value"].ToString());

            if (channelList != null && channelList.Count > 0)
            {
                foreach (dynamic jToken in channelList)
                {
                    var x = (JObject) jToken;
                    // Active is checked for null first, so an entry without that value is skipped
                    // rather than cast. For example, Active true with IsCustomerBackground false
                    // is kept, but Active true with IsCustomerBackground true is not.
                    if (((JValue)x["Active"])?.Value != null && (bool)((JValue)x["Active"]).Value == true && (bool)((JValue)x["IsCustomerBackground"]).Value == false)
                        channelResult.Add(x);
                }
            }

            return channelResult;
        }

        public async Task<List<object>> GetChannelsByCustomerAsync(double authToken, int customerId)
        {
            dynamic parameters = new
            {
                authToken,
                customerId
            };

            JsonObject channelJson = await MakeRequest("media_getchannelsbycustomer", parameters);

            return JsonConvert.DeserializeObject<List<object>>(channelJson["Media_GetChannelsByCustomerResult"].ToString());
        }
        #endregion

        #region Build Department
        public async Task<List<object>> Media_DepartmentsGetByCustomer(double authToken, int customerID)
        {
            // The anonymous object's member names come from the argument names, so this call sends
            // customerID. Its fields member is one fixed string rather than an array.
            dynamic parameters = new
            {
                authToken,
                customerID,
                fields = "CONTENTGROUP"
            };

            JsonObject departmentJson = await MakeRequest("media_departmentsgetbycustomer", parameters);

            return JsonConvert.DeserializeObject<List<object>>(departmentJson["Media_DepartmentsGetByCustomerResult"].ToString());
        }
        #endregion
    }
}
