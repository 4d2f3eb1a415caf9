/*
 * Builds a table-storage log row for one machine and message, keyed by the upper-cased machine
 * name and the local tick count.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
    public class SSSPLogEntity : TableEntity
    {
        public string Text { get; set; }
        public int Size { get; set; }
        public SSSPLogEntity(string machineName, string text)
        {
            this.PartitionKey = machineName.ToUpper();
            this.RowKey = DateTime.Now.Ticks.ToString();
            this.Text = text;
            // Size is the text's character count; a null text throws here.
            this.Size = text.Length;
            base.Timestamp = DateTimeOffset.Now;
        }
        public SSSPLogEntity()
        {
        }
    }
}
