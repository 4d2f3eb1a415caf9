/*
 * Azure Table Storage row for one logged message, holding the phone number, direction, player name
 * and location name. The keys come from the TableEntity base, and the empty constructor lets the
 * table client create rows when reading.
 */
using Microsoft.WindowsAzure.Storage.Table;

namespace Garvevio.Data.DataTransferObjects
{
    public class OPLogEntity : TableEntity
    {
        public string PhoneNumber { get; set; }

        public string Direction { get; set; }

        public string PlayerName { get; set; }

        public string LocationName { get; set; }

        public string Message { get; set; }

        public OPLogEntity()
        {
        }
    }
}
