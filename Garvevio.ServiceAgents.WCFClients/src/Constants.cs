namespace Garvevio.ServiceAgents.WCFClients
{
    /// <summary>
    /// Service operation names sent in the db-uri-template header.
    /// </summary>
    public static class Constants
    {
        public const string Query_sp_GetApplicationCredentials = "db_spgetapplicationcredentials";
    }
}
