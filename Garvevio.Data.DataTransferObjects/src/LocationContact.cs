using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// The contract name and namespace come from the class name and CLR namespace, so renaming or
    /// moving the class changes the wire contract.
    /// </summary>
    [DataContract]
    public class LocationContact
    {
        #region Properties
        /// <summary>
        /// Property to get/set LocationId
        /// </summary>
        [DataMember]
        public int LocationId { get; set; }
        /// <summary>
        /// Property to get/set LocationName
        /// </summary>
        [DataMember]
        public string LocationName { get; set; }
        /// <summary>
        /// Property to get/set LocationIsOffice
        /// </summary>
        [DataMember]
        public bool LocationIsOffice { get; set; }
        /// <summary>
        /// Property to get/set ContactId
        /// </summary>
        [DataMember]
        public int ContactId { get; set; }
        /// <summary>
        /// Property to get/set Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Property to get/set Role
        /// </summary>
        [DataMember]
        public string Role { get; set; }
        /// <summary>
        /// Property to get/set Email
        /// </summary>
        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// CellCode and Cell are sent as separate strings, and no joining or validation happens
        /// here.
        /// </summary>
        [DataMember]
        public string CellCode { get; set; }
        /// <summary>
        /// property to get/set Cell
        /// </summary>
        [DataMember]
        public string Cell { get; set; }
        /// <summary>
        /// property to get/set IsUser
        /// </summary>
        [DataMember]
        public bool IsUser { get; set; }
        /// <summary>
        /// property to get/set IsOperator
        /// </summary>
        [DataMember]
        public bool IsOperator { get; set; }
        /// <summary>
        /// property to get/set ModifiedByIP
        /// </summary>
        [DataMember]
        public string ModifiedByIP { get; set; }
        /// <summary>
        /// Property to get/set RoleId
        /// </summary>
        [DataMember]
        public int RoleId { get; set; }
        /// <summary>
        /// Property to get/set UserId
        /// </summary>
        [DataMember]
        public int UserId { get; set; }
        /// <summary>
        /// Property to get/set UserAccessId
        /// </summary>
        [DataMember]
        public int UserAccessId { get; set; }
        /// <summary>
        /// property to get/set LocalChannelName
        /// </summary>
        [DataMember]
        public string LocalChannelName { get; set; }
        /// <summary>
        /// Property to get/set LocalPlayerName
        /// </summary>
        [DataMember]
        public string LocalPlayerName { get; set; }
        /// <summary>
        /// Property to get/set IsReseller
        /// </summary>
        [DataMember]
        public bool IsReseller { get; set; }
        /// <summary>
        /// Property to get/set SOPersonID
        /// </summary>
        [DataMember]
        public int SOPersonID { get; set; }

        /// <summary>
        /// A long, so values beyond the Int32 range fit. An absent value deserializes as 0.
        /// </summary>
        [DataMember]
        public long HSContactID { get; set; }
        #endregion
    }
}
