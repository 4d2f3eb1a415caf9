using System;
using System.Threading.Tasks;

namespace Garvevio.ServiceAgents.WCFClients
{
    public partial class WcfClient
    {
        public static async Task<double> AuthenticateCustomer(int customerId)
        {
            Object param = new
            {
                customerId = customerId
            };
            return Convert.ToDouble((await MakeRequest("user_authenticatecustomer", param))["User_AuthenticateCustomerResult"]);
        }

        public static async Task<bool> ArchivePPTFile(double authToken, int mediaId)
        {
            Object param = new
            {
                authToken = authToken,
                mediaId = mediaId
            };
            return (bool)(await MakeRequest("mediafile_archive", param))["Mediafile_ArchiveResult"];
        }
    }
}
