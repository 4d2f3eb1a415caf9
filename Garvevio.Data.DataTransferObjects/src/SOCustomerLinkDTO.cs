/*
 * Plain property bag: three integer ids, a type code, creation and modification fields, a LinkedBy
 * name and a delete flag; no serialization attributes.
 */
using System;

namespace Garvevio.Data.DataTransferObjects
{
    public class SOCustomerLinkDTO
    {
        public Int32 Id { get; set; }

        public Int32 DbId { get; set; }

        public Int32 SoId { get; set; }

        public Int32 Type { get; set; }

        public DateTime CreatedOn { get; set; }

        public Int32 ModifiedOn { get; set; }

        public string LinkedBy { get; set; }

        public bool IsDelete { get; set; }

        
    }
}
