/*
 * Defines the user preference data contract and the access roles it carries. UserPreferenceDTO
 * bundles the user's identity, role, customer, current selections, schedule window, language and
 * flags, plus a list of UserAccessRole entries scoped to location, playblock, channel, group and
 * validity dates. It implements IExtensibleDataObject, so members it does not know are kept in
 * ExtensionData on read and written back on the next write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Name and Namespace are fixed, so the contract keeps the same wire identity if the class or
    /// its CLR namespace is renamed; peers must use the same pair.
    /// </summary>
    [DataContract(Name = "UserPreferenceDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable()]    
    public class UserPreferenceDTO : IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps the extension data out of Serializable-based formatting; data
        /// contract serialization fills and reads it through ExtensionData instead.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionData;

        [DataMember()]
        public int PreferenceId { get; set; }
        [DataMember()]
        public int UserId { get; set; }
        [DataMember()]
        public string UserName { get; set; }
        [DataMember()]
        public string UserFullName { get; set; }
        [DataMember()]
        public int RoleId { get; set; }
        [DataMember()]
        public string RoleName { get; set; }
        [DataMember()]
        public int CustomerId { get; set; }
        [DataMember()]
        public string CustomerName { get; set; }
        [DataMember()]
        public int StorageId { get; set; }
        [DataMember()]
        public int SelectedLanguageId { get; set; }
        [DataMember()]
        public int SelectedGroupId { get; set; }
        [DataMember()]
        public int SelectedGroupMemberId { get; set; }
        [DataMember()]
        public int SelectedChannelId { get; set; }
        [DataMember()]
        public int SelectedPlayblockId { get; set; }
        [DataMember()]
        public string SelectedPlayBlockType { get; set; }
        /// <summary>
        /// SchedulFromTime and ScheduleToTime are TimeSpan values, written by the data contract
        /// serializer as durations; nothing here requires the from time to be earlier.
        /// </summary>
        [DataMember()]
        public TimeSpan SchedulFromTime { get; set; }
        [DataMember()]
        public TimeSpan ScheduleToTime { get; set; }
        /// <summary>
        /// Nullable dates let null mean no expiry or release date was sent, as opposed to
        /// DateTime.MinValue.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> UserExpireDate { get; set; }
        [DataMember()]
        public Nullable<DateTime> UserReleaseDate { get; set; }
        [DataMember()]
        public string Company { get; set; }
        [DataMember()]
        public string LangIdentifier { get; set; }
        [DataMember()]
        public string LangShortName { get; set; }
        [DataMember()]
        public bool MemberIsNormal { get; set; }
        [DataMember()]
        public bool MemberIsRemoved { get; set; }
        [DataMember()]
        public bool ChannelIsNormal { get; set; }
        [DataMember()]
        public bool ChannelIsTemplate { get; set; }
        [DataMember()]
        public bool ChannelIsRemoved { get; set; }
        [DataMember()]
        public bool IsSinglePbAccess { get; set; }
        [DataMember()]
        public bool IsGlobalSuperUser { get; set; }

        /// <summary>
        /// The data contract serializer does not run constructors, so UserAccessRoles stays null
        /// when the list is missing from the input.
        /// </summary>
        [DataMember()]
        public List<UserAccessRole> UserAccessRoles { get; set; }
        
        [DataMember()]
        public string CcPreference { get; set; }
        /// <summary>
        /// ExtensionData has no DataMember; the serializer uses it through IExtensibleDataObject to
        /// round-trip unknown members.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
        [DataMember()]
        public string TidalUserName { get; set; }
        [DataMember()]
        public string TidalPassword { get; set; }

    }

    #region Authorization
    /// <summary>
    /// UserAccessRole has no fixed namespace and no IExtensibleDataObject, so unknown members sent
    /// for a role are dropped on read.
    /// </summary>
    [DataContract()]
    public class UserAccessRole
    {
        [DataMember()]
        public int LocationID { get; set; }
        [DataMember()]
        public int PlayblockID { get; set; }
        [DataMember()]
        public int ChannelID { get; set; }
        [DataMember()]
        public int CustomerID { get; set; }
        [DataMember()]
        public int UserID { get; set; }
        /// <summary>
        /// The lowercase id is serialized under exactly that name.
        /// </summary>
        [DataMember()]
        public int id { get; set; }
        [DataMember()]
        public bool IsTrial { get; set; }
        [DataMember()]
        public Nullable<DateTime> ValidFrom { get; set; }
        [DataMember()]
        public Nullable<DateTime> ValidTo { get; set; }
        [DataMember()]
        public int Position { get; set; }
        [DataMember()]
        public int GroupId { get; set; }
        [DataMember()]
        public int GroupMemberId { get; set; }
        [DataMember()]
        public int RoleId { get; set; }
        [DataMember()]
        public bool IsNewToOmni { get; set; }
        [DataMember()]
        public string UserName { get; set; }
        [DataMember()]
        public string UserFullName { get; set; }
        [DataMember()]
        public bool IsGlobalSuperUser { get; set; }

        [DataMember()]
        public string TidalUserName { get; set; }
        [DataMember()]
        public string TidalPassword { get; set; }
        [DataMember()]
        public string UserLoginType { get; set; }
        [DataMember()]
        public string ExternalGuidID { get; set; }
    }

    #endregion Authorization
}
