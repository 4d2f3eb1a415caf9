/*
 * Carries one channel's details across the service boundary as a data contract, filled either
 * through its setters or by the DataRow constructor. The row constructor copies each listed column
 * only when it is not DBNull, so an absent value leaves the property at its default (0 or null)
 * instead of failing in a conversion. LanguageId and Mode are never read from the row and stay at
 * 0 and the enum's default unless a caller sets them.
 */
using System;
using System.Runtime.Serialization; 
using System.Xml.Serialization;
using Garvevio.Data.DataTransferObjects;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// DataContract takes precedence for DataContractSerializer, so only the [DataMember]
    /// properties go on the wire, each under its property name; renaming a property or changing the
    /// contract Namespace or Name changes what clients see.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "ChannelDetailsDTO")] 
    public class ChannelDetailsDTO
    {
        private string _description;
        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }


        private int _channelId;
        [DataMember]
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }


        private string _channelName;
        [DataMember]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }


        private int _typeId;
        [DataMember]
        public int TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        private string _channelType;
        [DataMember]
        public string ChannelType
        {
            get { return _channelType; }
            set { _channelType = value; }
        }


        private int _languageId;
        [DataMember]
        public int LanguageId
        {
            get { return _languageId; }
            set { _languageId = value; }
        }


        private string _language;
        [DataMember]
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }


        private GeneralDTO.DataMode _mode;
        [DataMember]
        public GeneralDTO.DataMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }


        private int _customerProfileID;
        [DataMember]
        public int CustomerProfileID
        {
            get { return _customerProfileID; }
            set { _customerProfileID = value; }
        }


        private int _customerID;
        [DataMember]
        public int CustomerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }

        
        public ChannelDetailsDTO() { }

        /// <summary>
        /// Every column named below must exist in the row's table, because DataRow.IsNull throws
        /// ArgumentException for an unknown column name; a non-numeric value in an ID column makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public ChannelDetailsDTO(System.Data.DataRow r)
        {
            if (!r.IsNull("ChannelID"))
            {
                // Convert.ToInt32 accepts int, long or decimal columns alike; a long above
                // Int32.MaxValue throws OverflowException.
                this.ChannelId = Convert.ToInt32(r["ChannelID"]);
            }
            if (!r.IsNull("ChannelName"))
            {
                this.ChannelName = r["ChannelName"].ToString();
            }
            if (!r.IsNull("Language"))
            {
                this.Language = r["Language"].ToString();
            }
            if (!r.IsNull("ChannelType"))
            {
                this.ChannelType = r["ChannelType"].ToString();
            }
            if (!r.IsNull("TypeID"))
            {
                this.TypeId = Convert.ToInt32(r["TypeID"]);
            }
            if (!r.IsNull("CustomerProfileID"))
            {
                this.CustomerProfileID = Convert.ToInt32(r["CustomerProfileID"]);
            }
            if (!r.IsNull("CustomerID"))
            {
                this.CustomerID = Convert.ToInt32(r["CustomerID"]);
            }
            if (!r.IsNull("Description"))
            {
                this.Description = r["Description"].ToString();
            }
        }
    }
}
