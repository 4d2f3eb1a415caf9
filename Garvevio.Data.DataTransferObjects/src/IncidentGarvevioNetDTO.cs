/*
 * Describes a contractor contact as a WCF data contract backed by private fields: the company,
 * contact person, email, phones and creator fields. The DataRow constructor writes those fields
 * directly rather than going through the setters, and copies each value only when it is not
 * DBNull. Unlike IncidentDTO, it does not test Columns.Contains, so the row's table must define
 * every column it reads.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentGarvevioNetDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class IncidentGarvevioNetDTO : IExtensibleDataObject
    {
        #region Members
        /// <summary>
        /// Stays 0 when the row's ContractorID is DBNull. This class alone cannot tell that case
        /// apart from a real ID of 0.
        /// </summary>
        private int _contractorID;
        private string _contractorname;
        private string _contactname;
        private string _email;
        private string _servicePhone;
        private string _cellPhone;
        private string _createdBy;
        /// <summary>
        /// Held as a string, not a DateTime, so any date it carries keeps the sender's text format.
        /// </summary>
        private string _createdOn;

        /// <summary>
        /// Not part of binary serialization. It is exposed through ExtensionData for the data
        /// contract serializer.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        [DataMember]
        public int ContractorID
        {
            get
            {
                return _contractorID;
            }

            set
            {
                _contractorID = value;
            }
        }

        [DataMember]
        public string ContractorName
        {
            get
            {
                return _contractorname;
            }

            set
            {
                _contractorname = value;
            }
        }

        [DataMember]
        public string ContactName
        {
            get
            {
                return _contactname;
            }

            set
            {
                _contactname = value;
            }
        }

        [DataMember]
        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                _email = value;
            }
        }

        [DataMember]
        public string ServicePhone
        {
            get
            {
                return _servicePhone;
            }

            set
            {
                _servicePhone = value;
            }
        }

        [DataMember]
        public string CellPhone
        {
            get
            {
                return _cellPhone;
            }

            set
            {
                _cellPhone = value;
            }
        }

        [DataMember]
        public string CreatedBy
        {
            get
            {
                return _createdBy;
            }

            set
            {
                _createdBy = value;
            }
        }

        [DataMember]
        public string CreatedOn
        {
            get
            {
                return _createdOn;
            }

            set
            {
                _createdOn = value;
            }
        }
        #endregion

        public IncidentGarvevioNetDTO()
        {
        }

        /// <summary>
        /// Precondition: the table must define ContractorID, ContractorName, ContactName, Email,
        /// ServicePhone, CellPhone and CreatedBy. DataRow.IsNull with an unknown column name throws
        /// ArgumentException, which aborts construction at that column.
        /// </summary>
        public IncidentGarvevioNetDTO(DataRow dr)
        {
            if (!dr.IsNull("ContractorID"))
            {
                // Convert.ToInt32 accepts any numeric column type. A decimal 7.0 becomes 7, while
                // a value above Int32.MaxValue throws OverflowException.
                _contractorID = Convert.ToInt32(dr["ContractorID"]);
            }

            if (!dr.IsNull("ContractorName"))
            {
                // Strings come through ToString, so a numeric or date column still yields text
                // rather than failing.
                _contractorname = dr["ContractorName"].ToString();
            }

            if (!dr.IsNull("ContactName"))
            {
                _contactname = dr["ContactName"].ToString();
            }

            if (!dr.IsNull("Email"))
            {
                _email = dr["Email"].ToString();
            }

            if (!dr.IsNull("ServicePhone"))
            {
                _servicePhone = dr["ServicePhone"].ToString();
            }

            if (!dr.IsNull("CellPhone"))
            {
                _cellPhone = dr["CellPhone"].ToString();
            }

            if (!dr.IsNull("CreatedBy"))
            {
                _createdBy = dr["CreatedBy"].ToString();
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject. On deserialization the data contract serializer stores
        /// unknown incoming members here, and it writes them back out on the next serialization.
        /// </summary>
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
