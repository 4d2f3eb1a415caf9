using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// One page of sales items; NextPage tells the client whether to request Page plus one.
    /// </summary>
    [DataContract]
    public class SESItems
    {
        /**
        * What page is the client on.
        */
        [DataMember]
        public int Page { get; set; }

        /// <summary>
        /// Number of items requested per page; Values can hold fewer on the last page.
        /// </summary>
        [DataMember]
        public int PageSize { get; set; }
    
        /**
        * Is there a next page available?
        */
        [DataMember]
        public bool NextPage { get; set; }

        /**
        * The returned set of values. This contains the actual records for the query result.
        */
        [DataMember]
        public SESItem[] Values {get;set;}
    }
}
