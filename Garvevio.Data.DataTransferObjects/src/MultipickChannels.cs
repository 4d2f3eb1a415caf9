/*
 * Holds one channel row (its ID, name, customer, play block, file count and storage ID) as public
 * fields that form the data contract directly. The field names, underscores included, are the
 * element names.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "MultipickChannels",
        Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class MultipickChannels
    {
        [DataMember]
        public int _channelId;
        /// <summary>
        /// The initializer keeps _channelName empty, not null, when ChannelName is DBNull. The
        /// DataContractSerializer skips initializers, so a received message without this element
        /// gives null.
        /// </summary>
        [DataMember]
        public string _channelName= string.Empty;
        [DataMember]
        public int _customerId;
        [DataMember]
        public int _playBlockId;
        [DataMember]
        public int _fileCount;
        [DataMember]
        public int _storageId;

        public MultipickChannels(DataRow dr)
        {
            if(dr["ChannelId"] != System.DBNull.Value)
                _channelId = Convert.ToInt32(dr["ChannelId"]);
            if(dr["ChannelName"] != System.DBNull.Value)
                _channelName = dr["ChannelName"].ToString();
            if(dr["FileCount"] != System.DBNull.Value)
                _fileCount = Convert.ToInt32(dr["FileCount"]);
            // PlayBlockID is converted with no DBNull check, so the row must hold a value there;
            // Convert.ToInt32 throws InvalidCastException on DBNull.
            _playBlockId = Convert.ToInt32(dr["PlayBlockID"]);
            if(dr["CustomerId"] != System.DBNull.Value)
                _customerId = Convert.ToInt32(dr["CustomerId"]);
            if(dr["StorageId"] != System.DBNull.Value)
                _storageId = Convert.ToInt32(dr["StorageId"]);
        }

        public MultipickChannels()
        {
            
        }
    }
}
