/*
 * Carries a per-channel media subscription summary as two "x/y" display strings, each built by the
 * row constructor from a pair of columns joined with a slash.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garvevio.Data.DataTransferObjects;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "ChannelsMediaSubscriptionsDTO")]
    public class ChannelsMediaSubscriptionsDTO : System.Object, IExtensibleDataObject
    {
        #region Private Variables

        private string _channelName;
        private string _clients;
        private string _played;
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion
        #region Data Members

        [DataMember]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        [DataMember]
        public string Clients
        {
            get { return _clients; }
            set { _clients = value; }
        }

        [DataMember]
        public string Played
        {
            get { return _played; }
            set { _played = value; }
        }
        #endregion

        public ChannelsMediaSubscriptionsDTO() { }

        public ChannelsMediaSubscriptionsDTO(System.Data.DataRow dr)
        { 
            if (!dr.IsNull("ChannelName"))
            {
                this._channelName = dr["ChannelName"].ToString();
            }

            if (!dr.IsNull("Clients"))
            {
                // Only Clients is null-checked here: Distributed = 3 and Clients = 5 give "3/5",
                // while a DBNull Distributed becomes an empty string and gives "/5".
                this._clients = dr["Distributed"].ToString() + "/" + dr["Clients"].ToString();
            }

            if (!dr.IsNull("Played"))
            {
                // Same pairing for Played, prefixed by Players: Players = 2 and Played = 7 give
                // "2/7".
                this._played = dr["Players"].ToString() + "/" + dr["Played"].ToString();
            }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Not a data member; DataContractSerializer stores elements it does not recognise here and
        /// writes them back out, and [NonSerialized] keeps it out of binary serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        #endregion
    }
}
