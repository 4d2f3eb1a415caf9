/*
 * Holds one feed item as a data contract: the title, XML address and description of the site it
 * came from, plus the item's own title, description, link, release date and expiry date. Both
 * dates start fifty years before construction when they are not assigned.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	[Serializable]
    [DataContract(Name = "RssItem1", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class RssItem1
    {
        [DataMemberAttribute]
        public string RssSiteTitle { get; set; }

        [DataMemberAttribute]
        public string RssSiteXmlUrl { get; set; }

        [DataMemberAttribute]
        public string RssSiteDescription { get; set; }

        [DataMemberAttribute]
        public string Title { get; set; }

        private DateTime _ReleaseDate = DateTime.Now.AddYears(-50);
        [DataMemberAttribute]
        public System.DateTime ReleaseDate 
        {
            get
            {
                return _ReleaseDate;
            }
            set { _ReleaseDate = value; }
        }

        /// <summary>
        /// Because this default lies in the past, an item whose expiry is never set already
        /// compares as earlier than the current time.
        /// </summary>
        private DateTime _ExpireDate = DateTime.Now.AddYears(-50);
        [DataMemberAttribute]
        public System.DateTime ExpireDate
        {
            get
            {
                return _ExpireDate;
            }
            set { _ExpireDate = value; }
        }

        [DataMemberAttribute]
        public string Description { get; set; }

        [DataMemberAttribute]
        public string Link { get; set; }
    }
}
