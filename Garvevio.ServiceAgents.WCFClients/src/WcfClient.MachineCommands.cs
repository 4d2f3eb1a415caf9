/*
 * Sends a machine command status update to the remote service and returns the service's boolean
 * result.
 */
using System;
using System.Threading.Tasks;

using Newtonsoft.Json.Linq;

using RestSharp;
using RestSharp.Serializers;
using Newtonsoft.Json;
using static Newtonsoft.Json.JsonConvert;


using Garvevio.Data.DataTransferObjects;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        public async Task<bool> DB_UpdateMachineCommand(string machineName, string commandType, bool status)
        {
            // Property names come from the parameter names, giving request fields machineName,
            // commandType and status.
            dynamic data = new { machineName, commandType, status };

            JsonObject response = await MakeRequest("db_updatemachinecommand", data);

            return (bool)response["DB_UpdateMachineCommandResult"];
        }
    }
}
