/*
 * Carries one location type, with its parent's ID and title, as a data contract filled from a
 * DataRow. The row constructor copies the five base columns when they are not null and reads a
 * selection flag only when the row has extra columns.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
using Garvevio.Data.DataTransferObjects;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "LocationTypesDTO")]
    public class LocationTypesDTO : System.Object, IExtensibleDataObject
    {
        #region Private Variables
        private int _locationTypeId;
        private string _title;
        private string _description;
        private int _parentId;
        private string _parentTitle;
        private bool _isSelected;
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion

        #region Data Members

        [DataMember]
        public int LocationTypeID
        {
            get { return _locationTypeId; }
            set { _locationTypeId = value; }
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
        #endregion

        public LocationTypesDTO()
        {
        }
        /// <summary>
        /// All five named columns must exist, since IsNull throws ArgumentException on an unknown
        /// column name; a null ParentID leaves ParentID at 0.
        /// </summary>
        public LocationTypesDTO(System.Data.DataRow dr)
        {
            if (!dr.IsNull("LocationTypeID"))
            {
                this._locationTypeId = Convert.ToInt32(dr["LocationTypeID"]);
            }

            if (!dr.IsNull("Title"))
            {
                this._title = dr["Title"].ToString();
            }

            if (!dr.IsNull("Description"))
            {
                this._description = dr["Description"].ToString();
            }

            if (!dr.IsNull("ParentID"))
            {
                this._parentId = Convert.ToInt32(dr["ParentID"]);
            }

            if (!dr.IsNull("ParentTitle"))
            {
                this._parentTitle = dr["ParentTitle"].ToString();
            }

            // The test counts columns, not names: any row wider than five columns must contain a
            // column named Selected or IsNull throws, and a five-column row leaves IsSelected
            // false.
            if(dr.ItemArray.Length>5)
            {
                // Presence, not value, decides selection: a non-null Selected of 0 or false still
                // sets IsSelected true, and only DBNull gives false, so a row with Selected = 0
                // yields IsSelected = true.
                if(!dr.IsNull("Selected"))
                {
                    this._isSelected = true;
                }
                else
                {
                    this._isSelected = false;
                }
            }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// DataContractSerializer fills this with elements it does not recognise and writes them
        /// back out; the [NonSerialized] field keeps it out of binary serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        #endregion
    }
}
