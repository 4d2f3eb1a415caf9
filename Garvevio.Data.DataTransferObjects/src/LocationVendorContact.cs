namespace Garvevio.Data.DataTransferObjects
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Links a contact person to a vendor; VendorContactId identifies the link and ContactPersonId
    /// the person.
    /// </summary>
    [DataContract]
    public class LocationVendorContact
    {
        /// <summary>
        /// int VendorId
        /// </summary>
        [DataMember]
        public int VendorId
        {
            get;
            set;
        }


        [DataMember]
        public string VendorName
        {
            get;
            set;
        }
        /// <summary>
        /// int VendorContactId
        /// </summary>
        [DataMember]
        public int VendorContactId
        {
            get;
            set;
        }
        /// <summary>
        /// int ContactPersonId
        /// </summary>
        [DataMember]
        public int ContactPersonId
        {
            get;
            set;
        }
        /// <summary>
        /// string Name
        /// </summary>
        [DataMember]
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// string Role
        /// </summary>
        [DataMember]
        public string Role
        {
            get;
            set;
        }
        /// <summary>
        /// string Email
        /// </summary>
        [DataMember]
        public string Email
        {
            get;
            set;
        }
      
        /// <summary>
        /// string CellCode
        /// </summary>
        [DataMember]
        public string CellCode
        {
            get;
            set;
        }
        /// <summary>
        /// string Cell
        /// </summary>
        [DataMember]
        public string Cell
        {
            get;
            set;
        }
        /// <summary>
        /// bool IsUser
        /// </summary>
        [DataMember]
        public bool IsUser
        {
            get;
            set;
        }
        /// <summary>
        /// bool IsOperator
        /// </summary>
        [DataMember]
        public bool IsOperator
        {
            get;
            set;
        }

        [DataMember]
        public string ModifiedByIP
        {
            get;
            set;
        }

    }
}
