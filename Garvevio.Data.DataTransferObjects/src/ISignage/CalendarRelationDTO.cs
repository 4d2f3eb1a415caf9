using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 1.0 CalendarRelation DTO
    /// </summary>
    [DataContract()]
    public class CalendarRelationDTO
    {
        /// <summary>
        /// 2.0 CalendarRelationID
        /// </summary>
        [DataMember()]
        public int CalendarRelationID { get; set; }

        /// <summary>
        /// 3.0 CustomerID
        /// </summary>
        [DataMember()]
        public int CustomerID { get; set; }

        /// <summary>
        /// 4.0 RefID
        /// </summary>
        [DataMember()]
        public int RefID { get; set; }

        /// <summary>
        /// 5.0 RefType
        /// </summary>
        [DataMember()]
        public string RefType { get; set; }

        /// <summary>
        /// 6.0 CalendarType
        /// </summary>
        [DataMember()]
        public int CalendarType { get; set; }

        /// <summary>
        /// 7.0 AccessToken
        /// </summary>
        [DataMember()]
        public string AccessToken { get; set; }

        /// <summary>
        /// 8.0 RefreshToken
        /// </summary>
        [DataMember()]
        public string RefreshToken { get; set; }

        /// <summary>
        /// 9.0 UserName
        /// </summary>
        [DataMember()]
        public string UserName { get; set; }

        /// <summary>
        /// 10.0 Password
        /// </summary>
        [DataMember()]
        public string Password { get; set; }

        /// <summary>
        /// 11.0 ServerURL
        /// </summary>
        [DataMember()]
        public string ServerURL { get; set; }

        /// <summary>
        /// 12.0 CreatedBy
        /// </summary>
        [DataMember()]
        public int CreatedBy { get; set; }

        /// <summary>
        /// 13.0 LastUpdatedBy
        /// </summary>
        [DataMember()]
        public int LastUpdatedBy { get; set; }

        /// <summary>
        /// 14.0 Active
        /// </summary>
        [DataMember()]
        public bool Active { get; set; }

        /// <summary>
        /// 16.0 IsDelete
        /// </summary>
        [DataMember()]
        public bool IsDelete { get; set; }


        /// <summary>
        /// 16.0 Filter Type
        /// </summary>
        [DataMember()]
        public string FilterType { get; set; }


        /// <summary>
        /// 17.0 Filter Text
        /// </summary>
        [DataMember()]
        public string FilterText { get; set; }


        /// <summary>
        /// 18.0 Filter Group
        /// </summary>
        [DataMember()]
        public string FilterGroup { get; set; }


        /// <summary>
        /// 19.0 Calendar Folders
        /// </summary>
        [DataMember()]
        public string CalendarFolders { get; set; }


        /// <summary>
        /// 20.0 IsManualSync
        /// </summary>
        [DataMember()]
        public bool IsManualSync { get; set; }

        /// <summary>
        /// 21.0 RedirectURL
        /// </summary>
        [DataMember()]
        public string RedirectURL { get; set; }


        /// <summary>
        /// 22.0 IsCustomerAddress
        /// </summary>
        [DataMember()]
        public bool IsCustomerAddress { get; set; }




        /// <summary>
        /// 23.0 CompanyDomain
        /// </summary>
        [DataMember()]
        public string CompanyDomain { get; set; }

        /// <summary>
        /// 24.0 IsRoom
        /// </summary>
        [DataMember()]
        public bool IsRoom { get; set; }

        /// <summary>
        /// 25.0 IsResource
        /// </summary>
        [DataMember()]
        public bool IsResource { get; set; }

        /// <summary>
        /// 26.0 IsPeople
        /// </summary>
        [DataMember()]
        public bool IsPeople { get; set; }

        /// <summary>
        /// 27.0 IsOverview
        /// </summary>
        [DataMember()]
        public bool IsOverview { get; set; }


        /// <summary>
        /// 28.0 Calendar Recipient Data
        /// </summary>
        [DataMember()]
        public CalendarRecipientDataDTO CalendarRecipientData { get; set; }

        /// <summary>
        /// 29.0 App Permission
        /// </summary>
        [DataMember()]
        public AppPermissionDTO AppPermission { get; set; }

        /// <summary>
        /// This DTO stores one calendar link between a reference record and a calendar account.
        /// RefID and RefType together identify the linked record. CalendarType selects which
        /// credential fields apply: AccessToken and RefreshToken for OAuth, or UserName, Password
        /// and ServerURL for direct login. All of them are serialized as plain strings. IsRoom,
        /// IsResource, IsPeople and IsOverview are independent flags, so several can be true at
        /// once. FilterType, FilterText, FilterGroup and CalendarFolders are strings whose format
        /// is defined by the consumers. CalendarRecipientData and AppPermission are nested
        /// contracts and may be null when not loaded. Active and IsDelete are separate flags, so an
        /// inactive record can still be undeleted. CreatedBy, LastUpdatedBy and LinkedBy record who
        /// made and changed the link. LinkedBy is a string while the other two are ints, so they
        /// cannot be compared directly.
        /// </summary>
        [DataMember()]
        public string LinkedBy { get; set; }


    }
}
