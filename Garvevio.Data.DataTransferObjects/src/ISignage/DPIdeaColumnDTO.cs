/*
 * Holds one row of idea column data: customer id and name, email, pulse name and type, date,
 * status, sub tab, license type, and board and group ids as strings, plus typed priority, mode and
 * dimension values from the enums in this namespace. The empty constructor leaves every property
 * at its default: strings null, CustomerID 0, Date null, and each enum at its zero member, which
 * is Unknown for priority and mode and Location for dimension.
 */
using System;
using System.Runtime.Serialization;


namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class DPIdeaColumnDTO
    {
        public DPIdeaColumnDTO()
        { }


        [DataMember]
        public int CustomerID
        {
            get;
            set;
        }

        [DataMember]
        public string PulseName
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? Date
        {
            get;
            set;
        }

        [DataMember]
        public string Status
        {
            get;
            set;
        }

        [DataMember]
        public string Customer
        {
            get;
            set;
        }

        [DataMember]
        public string Email
        {
            get;
            set;
        }

        /// <summary>
        /// Priority values are sparse (0, 1, 2, 5, 7, 11), so casting any other int yields an
        /// unnamed value.
        /// </summary>
        [DataMember]
        public IdeaPriorityEnum Priority
        {
            get;
            set;
        }

        [DataMember]
        public IdeaModeEnum Mode
        {
            get;
            set;
        }

        [DataMember]
        public string SubTab
        {
            get;
            set;
        }

        [DataMember]
        public string PulseType
        {
            get;
            set;
        }

        [DataMember]
        public string LicenseType
        {
            get;
            set;
        }

        [DataMember]
        public IdeaDimension Dimension
        {
            get;
            set;
        }

        [DataMember]
        public string BoardID
        {
            get;
            set;
        }

        [DataMember]
        public string GroupID
        {
            get;
            set;
        }
    }
}
