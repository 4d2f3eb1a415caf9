/*
 * Carries the settings for an overview display. These are the tokens or the user name, password
 * and server for the calendar source, plus the location and the referenced record. It also holds
 * the template and door sign type, a scroll flag and time window, and the OverviewResource entries
 * to show with their appointments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class OverviewInfoDTO
    {
        [DataMember]
        public string RefreshToken { get; set; }

        [DataMember]
        public string AccessToken { get; set; }

        [DataMember]
        public string LocationName { get; set; }

        [DataMember]
        public int RefID { get; set; }

        [DataMember]
        public string RefType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int TemplateType { get; set; }

        [DataMember]
        public string DoorsignType { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public bool IsTextScollEnabled { get; set; }

        /// <summary>
        /// FromTime and ToTime are strings, so their format is set by whoever fills them, not by
        /// the type.
        /// </summary>
        [DataMember]
        public string FromTime { get; set; }

        [DataMember]
        public string ToTime { get; set; }

        /// <summary>
        /// A plain int, as in DoorsignDTO and PeopleDTO.
        /// </summary>
        [DataMember]
        public int CalendarType { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ServerURL { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public List<OverviewResourceDTO> OverviewResources { get; set; }
    }
}
