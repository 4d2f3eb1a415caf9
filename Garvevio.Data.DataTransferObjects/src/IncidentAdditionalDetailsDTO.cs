/*
 * Holds an incident's location and reference details as a WCF data contract and can fill itself
 * from an ADO.NET DataRow whose column set may be partial. The row constructor copies a string
 * column only when the row's table has that column and the value is not DBNull. Otherwise the
 * property stays null.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentAdditionalDetailsDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class IncidentAdditionalDetailsDTO : IExtensibleDataObject
    {
        #region Members

        /// <summary>
        /// Marked NonSerialized so binary serialization skips it. The data contract serializer
        /// reaches it through the ExtensionData property instead, storing incoming members this
        /// class does not declare so they can be written back out unchanged.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;


        #endregion

        #region Properties

        [DataMember]
        public string LocationName { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string ISPReference { get; set; }

        [DataMember]
        public string ServiceTag { get; set; }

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
        #endregion
        public IncidentAdditionalDetailsDTO()
        {
        }

        /// <summary>
        /// Reads each value by column name, so column order in the query does not matter.
        /// LocationName is filled from the LocationTitle column, not from a column of its own name.
        /// Example: a table with only LocationTitle = 'Depot 4' and City = DBNull gives
        /// LocationName 'Depot 4' and leaves City and every other property null. Values pass
        /// through ToString, so a numeric Zip column arrives as its text form.
        /// </summary>
        public IncidentAdditionalDetailsDTO(System.Data.DataRow r)
        {
            if (r.Table.Columns.Contains("LocationTitle") && !r.IsNull("LocationTitle"))
            {
                LocationName = r["LocationTitle"].ToString();
            }
            if (r.Table.Columns.Contains("Address") && !r.IsNull("Address"))
            {
                Address = r["Address"].ToString();
            }
            if (r.Table.Columns.Contains("Zip") && !r.IsNull("Zip"))
            {
                Zip = r["Zip"].ToString();
            }
            if (r.Table.Columns.Contains("City") && !r.IsNull("City"))
            {
                City = r["City"].ToString();
            }
            if (r.Table.Columns.Contains("Country") && !r.IsNull("Country"))
            {
                Country = r["Country"].ToString();
            }
            if (r.Table.Columns.Contains("ISPReference") && !r.IsNull("ISPReference"))
            {
                ISPReference = r["ISPReference"].ToString();
            }
            if (r.Table.Columns.Contains("ServiceTag") && !r.IsNull("ServiceTag"))
            {
                ServiceTag = r["ServiceTag"].ToString();
            }
        }
    }
}
