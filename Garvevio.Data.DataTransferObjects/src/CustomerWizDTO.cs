/*
 * Declares the data contracts for customer activation and sign-up. CustomerWizDTO aggregates an
 * activation record, a customer, a channel, a list of locations and a list of players, plus audit
 * fields naming who made the change, from which PC and from which IP. CustomerSignUpDTO is flat:
 * it holds the integer and string identifiers of the records tied to one sign-up. All members are
 * optional on the wire, so anything absent deserializes to 0, false or null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// SentOn and ActivatedOn are nullable, so an activation not yet sent or completed can carry
    /// null instead of a placeholder date. IsActivated defaults to false.
    /// </summary>
    [DataContract]
    public class CustomerActivationDTO
    {
        [DataMember]
        public String EmailID { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String CellNumber { get; set; }
        [DataMember]
        public int ActivationCode { get; set; }
        [DataMember]
        public DateTime? SentOn { get; set; }
        [DataMember]
        public Boolean IsActivated { get; set; }
        [DataMember]
        public DateTime? ActivatedOn { get; set; }
    }
    [DataContract]
    public class CustomerWizDTO
    {
        [DataMember]
        public CustomerActivationDTO Activation { get; set; }
        [DataMember]
        public CPLDetailsDTO Customer { get; set; }
        [DataMember]
        public ChannelMediaProfileDTO Channel { get; set; }
        /// <summary>
        /// Locations, Players and LocaiseKeyPairs are left null, not empty, when their elements are
        /// absent, so readers must allow for a null list.
        /// </summary>
        [DataMember]
        public List<CPLDetailsDTO> Locations { get; set; }
        [DataMember]
        public Int32 LastUpdatedBy { get; set; }
        [DataMember]
        public String LastUpdatedPC { get; set; }
        [DataMember]
        public String LastUpdatedIP { get; set; }
        [DataMember]
        public List<LocaiseKeyValue> LocaiseKeyPairs { get; set; }
        /// <summary>
        /// AuthToken is a Double here and in CustomerSignUpDTO.
        /// </summary>
        [DataMember]
        public Double AuthToken { get; set; }
        [DataMember]
        public List<PlayerDTO> Players { get; set; }
        [DataMember]
        public String OrderID { get; set; }
        [DataMember]
        public string Identifier { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public int LocationType { get; set; }
        /// <summary>
        /// IsPartnerRequest is an int rather than a bool, so any integer value passes through
        /// unchecked.
        /// </summary>
        [DataMember]
        public int IsPartnerRequest { get; set; }
        [DataMember]
        public string RegisteredFrom { get; set; }
        [DataMember]
        public bool IsOrderWillGenerate { get; set; }
        [DataMember]
        public string LangIdentifier { get; set; }
    }

    /// <summary>
    /// CustomerID and DefaultGroupMemberID are the only nullable integers. Every other identifier
    /// reads as 0 when omitted, which cannot be told apart from an explicit 0.
    /// </summary>
    [DataContract]
    public class CustomerSignUpDTO
    {
        [DataMember]
        public Int32 UserID { get; set; }
       
        [DataMember]
        public Int32? CustomerID { get; set; }
        [DataMember]
        public Int32 ResellerID { get; set; }
        [DataMember]
        public Int32 ResellerCustomerID { get; set; }
        [DataMember]
        public String CustomerName { get; set; }
        
        [DataMember]
        public String LocationPrefix { get; set; }
        
        [DataMember]
        public Int32 LocationID { get; set; }
        [DataMember]
        public Int32 CustomerCPLID { get; set; }
        [DataMember]
        public Int32 LocationCPLID { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string ContactEmailID { get; set; }
        [DataMember]
        public Double AuthToken { get; set; }

        [DataMember]
        public Int32 DefaultGroupID { get; set; }
        [DataMember]
        public Int32? DefaultGroupMemberID { get; set; }

        [DataMember]
        public Int32 ChannelID { get; set; }

        [DataMember]
        public Int32 BackgroundChannelID { get; set; }

        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public int SOCustomerID { get; set; }
        /// <summary>
        /// SOPersonID is an Int64, while the other identifiers in this type are 32-bit ints.
        /// </summary>
        [DataMember]
        public Int64 SOPersonID { get; set; }

        [DataMember]
        public string OrganizationID { get; set; }
        [DataMember]
        public int ContactID { get; set; }
        [DataMember]
        public int CustomerAddressID { get; set; }
        [DataMember]
        public int CustomerInvoiceAddressID { get; set; }
        [DataMember]
        public int CustomerPostalAddressID { get; set; }
        [DataMember]
        public int LocationAddressID { get; set; }
        [DataMember]
        public int LocationInvoiceAddressID { get; set; }
        [DataMember]
        public int LocationPostalAddressID { get; set; }
        [DataMember]
        public string RegisteredFrom { get; set; }

        [DataMember]
        public string CustomerLicenceType { get; set; }
        [DataMember]
        public string ChargebeeID { get; set; }

    }


}
