/*
 * Defines three WCF data contracts: a media file's details and schedule, a location's details, and
 * a contact. Each location holds a list of contacts. All three implement IExtensibleDataObject, so
 * unknown elements from a newer peer are kept in ExtensionData and sent back out unchanged.
 * Members use DataMember with no Order or IsRequired, so the serializer writes them alphabetically
 * and tolerates any that are absent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = "iCMediaFileDetail", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class iCMediaFileDetail : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        [DataMember]
        public Int32 MediaID { get; set; }

        [DataMember]
        public String FileName { get; set; }

        [DataMember]
        public Int64 FileSize { get; set; }

        [DataMember]
        public String Vendor { get; set; }

        /// <summary>
        /// Plain DateTime, not nullable. A missing element leaves DateTime.MinValue, and there is
        /// no null to mark an unset date.
        /// </summary>
        [DataMember]
        public DateTime ReleaseDate { get; set; }

        [DataMember]
        public DateTime ExpireDate { get; set; }

        /// <summary>
        /// The times are whole numbers here, unlike the string pair in DMMediaFileDTO, and this
        /// class does not fix their unit.
        /// </summary>
        [DataMember]
        public Int32 FromTime { get; set; }

        [DataMember]
        public Int32 ToTime { get; set; }

        [DataMember]
        public Boolean[] WeekDay { get; set; }

        [DataMember]
        public Boolean IsScheduled { get; set; }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
    }

    [DataContract(Name = "iCLocationDetail", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class iCLocationDetail : IExtensibleDataObject
    {
        private int _locationId;

        [NonSerialized]
        private ExtensionDataObject _extensionData;

        [DataMember]
        public Int32 LocationID { get; set; }

        [DataMember]
        public String FullName { get; set; }

        [DataMember]
        public String ShortName { get; set; }

        [DataMember]
        public String Email { get; set; }

        [DataMember]
        public String Role { get; set; }

        [DataMember]
        public String Address { get; set; }

        [DataMember]
        public String City { get; set; }

        [DataMember]
        public String Zip { get; set; }

        [DataMember]
        public String Country { get; set; }

        [DataMember]
        public String ISP { get; set; }

        /// <summary>
        /// Coordinates travel as strings and are never parsed here.
        /// </summary>
        [DataMember]
        public String Lat { get; set; }

        [DataMember]
        public String Long { get; set; }

        [DataMember]
        public String IPAddress { get; set; }

        /// <summary>
        /// Stays null unless a caller assigns a list; nothing here creates an empty one.
        /// </summary>
        [DataMember]
        public List<iCContactDetail> Contacts { get; set; }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
    }

    [DataContract(Name = "iCContactDetail", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class iCContactDetail : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// Each contact carries its own LocationId as well as its ContactID.
        /// </summary>
        [DataMember]
        public int LocationId { get; set; }

        [DataMember]
        public int ContactID { get; set; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Email { get; set; }

        [DataMember]
        public String Cell { get; set; }

        [DataMember]
        public String Role { get; set; }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
    }
}
