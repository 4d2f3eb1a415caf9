namespace Garvevio.ServiceAgents.WCFClients
{
    /// <summary>
    /// Service operation names sent in the db-uri-template header, grouped by feature.
    /// </summary>
    public static class APIKeys
    {
        public static class GNukeSetup
        {
            public const string UpdateBlockerStatus = "db_updateblockerstatus";
        }
    }
}
