/*
 * Carries a customer user's ids, name, logo, password and row status under a fixed contract name
 * and namespace. Every member is required and numbered 1 to 8, so DataContractSerializer writes
 * them in that order. On reading, it throws a SerializationException when any member is missing,
 * and because the reader expects that order, a required element sent out of place counts as
 * missing.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]    
    [DataContractAttribute(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29", Name = "UserInfoDTO")]
    public class UserInfoDTO : IExtensibleDataObject
    {
        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public int CustomerID { get; set; }

        [DataMemberAttribute(IsRequired = true, Order = 2)]
        public int CustomerProfAuthID { get; set; }

        [DataMemberAttribute(IsRequired = true, Order = 3)]
        public int RoleID { get; set; }

        [DataMemberAttribute(IsRequired = true, Order = 4)]
        public string CustomerName { get; set; }

        [DataMemberAttribute(IsRequired = true, Order = 5)]
        public byte[] CustomerLogo { get; set; }

        [DataMemberAttribute(IsRequired = true, Order = 6)]
        public string Password { get; set; }

        [DataMemberAttribute(IsRequired = true, Order = 7)]
        public int CustomerProfileID { get; set; }

        /// <summary>
        /// The contract sends the member name RowStatus, while binary serialization stores the
        /// field _rowStatus, so renaming the field changes only the binary form.
        /// </summary>
        private RowStatus _rowStatus;
        [DataMemberAttribute(IsRequired=true, Order=8)]
        public RowStatus RowStatus
        {
            get { return _rowStatus; }
            set { _rowStatus = value; }
        }

        /// <summary>
        /// NonSerialized keeps ExtensionData out of binary serialization, while the data contract
        /// path still round-trips unknown elements through it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionData;
            }
            set
            {
                _extensionData = value;
            }
        }
    }
}
