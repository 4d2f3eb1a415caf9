using System.Collections.Generic;
using System.Runtime.Serialization;
using Garvevio.Data.DataTransferObjects.ISignage;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Bare DataContract: the name comes from the class and the namespace from the CLR namespace.
    /// It uses UserAccessRole and SocialMediaType from the ISignage namespace.
    /// </summary>
    [DataContract]
    public class UserLocationDTO
    {
        #region Properties
        /// <summary>
        /// Property to get/set CustomerID
        /// </summary>
        [DataMember]
        public int CustomerID { get; set; }

        /// <summary>
        /// Property to get/set SOCustomerID
        /// </summary>
        [DataMember]
        public int SOCustomerID { get; set; }
        /// <summary>
        /// Property to get/set LocationID 
        /// </summary>
        [DataMember]
        public int LocationID { get; set; }
        /// <summary>
        /// Property to get/set ResellerID
        /// </summary>
        [DataMember]
        public int ResellerID { get; set; }

        /// <summary>
        /// Property to get/set LocationName
        /// </summary>
        [DataMember]
        public string LocationName { get; set; }
        /// <summary>
        /// Property to get/set Country
        /// </summary>
        [DataMember]
        public string Country { get; set; }
        /// <summary>
        /// Property to get/set Zip
        /// </summary>
        [DataMember]
        public string Zip { get; set; }
        /// <summary>
        /// Property to get/set City
        /// </summary>
        [DataMember]
        public string City { get; set; }
        /// <summary>
        /// Property to get/set Street
        /// </summary>
        [DataMember]
        public string Street { get; set; }
        /// <summary>
        /// Property to get/set AddressFrom
        /// </summary>
        [DataMember]
        public string AddressFrom { get; set; }
        /// <summary>
        /// Property to get/set AddressTo
        /// </summary>
        [DataMember]
        public string AddressTo { get; set; }
        /// <summary>
        /// Property to get/set State
        /// </summary>
        [DataMember]
        public string State { get; set; }
        /// <summary>
        /// Property to get/set StateCode
        /// </summary>
        [DataMember]
        public string StateCode { get; set; }
        /// <summary>
        /// Property to get/set LocationFullName
        /// </summary>
        [DataMember]
        public string LocationFullName { get; set; }

        /// <summary>
        /// Property to get/set SPWBackgroundID
        /// </summary>
        [DataMember]
        public int SPWBackgroundID { get; set; }

        /// <summary>
        /// Group Member id required in WiFi Registration to broadcast Sms.
        /// </summary>
        [DataMember]
        public int GroupMemberId { get; set; }

        /// <summary>
        /// Property to get/set Alert Group Id.
        /// </summary>
        [DataMember]
        public int GroupId { get; set; }

        /// <summary>
        /// Property to get/set CellCode
        /// </summary>
        [DataMember]
        public string CellCode { get; set; }

        /// <summary>
        /// Property to get/set Cell
        /// </summary>
        [DataMember]
        public string Cell { get; set; }

        /// <summary>
        /// Property to return customer license type.
        /// </summary>
        [DataMember]
        public string CustomerLicenseType { get; set; }
        /// <summary>
        /// Property to get/set DPPulseID
        /// </summary>
        [DataMember]
        public int DPPulseID { get; set; }

        /// <summary>
        /// No summary in the source. The value is sent as given.
        /// </summary>
        [DataMember]
        public string OriginalImageUrl { get; set; }
        /// <summary>
        /// Propety to return username.
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// Property to return user full name.
        /// </summary>
        [DataMember]
        public string UserFullName { get; set; }
        /// <summary>
        /// UserAccessRoles is never created here, so it stays null unless set or received.
        /// </summary>
        [DataMember]
        public List<UserAccessRole> UserAccessRoles { get; set; }

        /// <summary>
        /// RefreshToken and PowerBIRefreshToken are carried as plain strings in the message body.
        /// </summary>
        [DataMember]
        public string RefreshToken { get; set; }

        /// <summary>
        /// Prop to get/set the PowerBI refresh token
        /// </summary>
        [DataMember]
        public string PowerBIRefreshToken { get; set; }

        /// <summary>
        /// An enum member: a value with no matching member fails serialization.
        /// </summary>
        [DataMember]
        public SocialMediaType SocialLinkType { get; set; }
        /// <summary>
        /// A long, so values beyond the Int32 range fit.
        /// </summary>
        [DataMember]
        public long HSContactID { get; set; }

        [DataMember]
        public bool IsReseller { get; set; }

        /// <summary>
        /// IsPowerBI is separate from PowerBIRefreshToken, and nothing here ties the flag to
        /// whether a token is present.
        /// </summary>
        [DataMember]
        public bool IsPowerBI { get; set; }
        [DataMember]
        public bool IsWhiteListed { get; set; }
        #endregion
    }
}
