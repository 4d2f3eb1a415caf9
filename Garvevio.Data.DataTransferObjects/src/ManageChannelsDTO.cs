/*
 * Bundles a list of channel details with two option lists into one channel-management response.
 * The parameterless constructor allocates nothing, so all three lists are null until assigned and
 * serialize as nil; callers iterating them must check for null or assign them first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garvevio.Data.DataTransferObjects;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "ManageChannelsDTO")]
    public class ManageChannelsDTO
    {
        private List<ChannelDetailsDTO> _chDetail;
        private List<ComboList> _language;
        private List<ComboList> _channelType;

        public ManageChannelsDTO() { }

        [DataMember]
        public List<ChannelDetailsDTO> ChannelDetails
        {
            get { return _chDetail; }
            set { _chDetail = value; }
        }

        [DataMember]
        public List<ComboList> Language
        {
            get { return _language; }
            set { _language = value; }
        }

        [DataMember]
        public List<ComboList> ChannelType
        {
            get { return _channelType; }
            set { _channelType = value; }
        }
    }
}
