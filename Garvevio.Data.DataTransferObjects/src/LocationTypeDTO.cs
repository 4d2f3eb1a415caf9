/*
 * Represents a location type for WCF transfer, with a parent reference, a selection flag, a row
 * status and an update stamp. It can also be filled directly from a DataRow. The DataRow
 * constructor copies only the type ID, Title, Description and CustomerID, so every other member
 * keeps its default and UpdatedOn keeps its initializer value. Undeclared incoming elements are
 * preserved in ExtensionData.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = "LocationTypeDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class LocationTypeDTO : IExtensibleDataObject
    {
        private int _locationTypeID;
        /// <summary>
        /// This field backs CustomerID and is read from the CustomerID column by the DataRow
        /// constructor.
        /// </summary>
        private int _cstomerID;
        private string _title;
        private string _description;
        private int _parentId;
        private string _parentTitle;
        private Boolean _isSelected;
        private RowStatus _rowStatus;
        private string _updatedBy;

        [DataMember]
        public int LocationTypeID
        {
            get { return _locationTypeID; }
            set { _locationTypeID = value; }
        }

        [DataMember]
        public int CustomerID
        {
            get { return _cstomerID; }
            set { _cstomerID = value; }
        }

        [DataMember]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember]
        public int ParentID
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        [DataMember]
        public string ParentTitle
        {
            get { return _parentTitle; }
            set { _parentTitle = value; }
        }

        [DataMember]
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }
        [DataMember]
        public RowStatus RowStatus
        {
            get { return _rowStatus; }
            set { _rowStatus = value; }
        }
        [DataMember]
        public string UpdatedBy
        {
            get { return _updatedBy; }
            set { _updatedBy = value; }
        }

        /// <summary>
        /// Field initializers run before either constructor body, so an instance built in code
        /// starts with a local time ten years earlier; created at 2:00 PM, it holds 2:00 PM on the
        /// same day ten years back. DataContractSerializer runs neither constructors nor
        /// initializers, so a message without UpdatedOn yields DateTime.MinValue.
        /// </summary>
        private DateTime _updatedOn = DateTime.Now.AddYears(-10);
        [DataMember]
        public DateTime UpdatedOn
        {
            get { return _updatedOn; }
            set { _updatedOn = value; }
        }

        public LocationTypeDTO()
        { }

        /// <summary>
        /// The row's table must contain all four columns, because DataRow.IsNull(string) throws
        /// ArgumentException for an unknown column name. Convert.ToInt32 accepts numeric values or
        /// numeric strings, so both a decimal 7 and the string "7" give 7.
        /// </summary>
        public LocationTypeDTO(DataRow dr)
        {
            // Each column is copied only when it holds a value; DBNull leaves the field at 0 or
            // null.
            if (!dr.IsNull("LocationTypeID"))
                _locationTypeID = Convert.ToInt32(dr["LocationTypeID"]);
            if (!dr.IsNull("Title"))
                _title = dr["Title"].ToString();
            if (!dr.IsNull("Description"))
                _description = dr["Description"].ToString();
            if (!dr.IsNull("CustomerID"))
                _cstomerID = Convert.ToInt32(dr["CustomerID"]);
        }

        #region IExtensibleDataObject Members
        /// <summary>
        /// Extensible DataObject
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        /// <summary>
        /// ExtensionData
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
        #endregion
    }
}
