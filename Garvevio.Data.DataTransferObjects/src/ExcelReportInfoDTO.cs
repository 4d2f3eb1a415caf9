using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// <para>
    ///     Class to represent excel report info data transfer object
    /// </para>
    /// </summary>
    [Serializable]
    [DataContract(Name = "ExcelReportInfoDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ExcelReportInfoDTO : IExtensibleDataObject
    {
        #region Serialization By WCF

        /// <summary>
        /// NonSerialized keeps the extension data out of binary serialization. WCF still
        /// round-trips it through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;


        /// <summary>
        /// IExtensibleDataObject stores members this version does not know about and sends them
        /// back unchanged, so newer senders do not lose data when passing through older code.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// <para>Gets or sets the Customer ID</para>
        /// </summary>
        [DataMember]
        public int CustomerID
        {
            // The contract Name and Namespace above are fixed explicitly. Clients must use exactly
            // these, and changing either breaks existing callers.
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Customer Name</para>
        /// </summary>
        [DataMember]
        public string CustomerName
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Customer Profile ID</para>
        /// </summary>
        [DataMember]
        public int CustomerProfileID
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Profile Description</para>
        /// </summary>
        [DataMember]
        public string ProfileDescription
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Location ID</para>
        /// </summary>
        [DataMember]
        public int LocationID
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Location Title</para>
        /// </summary>
        [DataMember]
        public string LocationTitle
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Machine ID</para>
        /// </summary>
        [DataMember]
        public int MachineID
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Machine Name</para>
        /// </summary>
        [DataMember]
        public string MachineName
        {
            get;
            set;
        }
        
        /// <summary>
        /// <para>Gets or sets the Channel ID</para>
        /// </summary>
        [DataMember]
        public int ChannelID
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Channel Name</para>
        /// </summary>
        [DataMember]
        public string ChannelName
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the From Time</para>
        /// </summary>
        [DataMember]
        public int FromTime
        {
            // FromTime and ToTime are plain ints, so an omitted value arrives as 0.
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the To Time</para>
        /// </summary>
        [DataMember]
        public int ToTime
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Sunday</para>
        /// </summary>
        [DataMember]
        public bool Sunday
        {
            // The seven day flags are independent bools. Each one defaults to false when omitted,
            // so an older sender leaves every day unselected.
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Monday</para>
        /// </summary>
        [DataMember]
        public bool Monday
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Tuesday</para>
        /// </summary>
        [DataMember]
        public bool Tuesday
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Wednesday</para>
        /// </summary>
        [DataMember]
        public bool Wednesday
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Thursday</para>
        /// </summary>
        [DataMember]
        public bool Thursday
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Friday</para>
        /// </summary>
        [DataMember]
        public bool Friday
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the Saturday</para>
        /// </summary>
        [DataMember]
        public bool Saturday
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the File Title</para>
        /// </summary>
        [DataMember]
        public string FileTitle
        {
            // Members added later reach older receivers only through ExtensionData, not as
            // properties.
            get;
            set;
        }
        #endregion
    }
}
