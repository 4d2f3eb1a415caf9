/*
 * Carries one opening-hours record for a profile: a date range, an open flag for each weekday, and
 * each weekday's opening and closing times kept as strings. The DataRow constructor copies each
 * column only when it is not DBNull, converting IDs, dates and flags and taking times as the row
 * value's ToString output. Fields skipped for null keep their defaults: 0, false, null, or
 * DateTime.MinValue for the two dates. IExtensibleDataObject lets unknown contract elements
 * survive a deserialize-serialize round trip.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// DataContractSerializer writes members in alphabetical order of their names, so where a
    /// property is declared, such as SunCloseTime after the constructor, does not affect the wire
    /// format.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "OpeningHoursDTO")]
    public class OpeningHoursDTO : System.Object, IExtensibleDataObject
    {
        #region Private Variables
        /// <summary>
        /// Filled from the OpeningHourId column; it is 0 when that column is null or when the
        /// object is built with the parameterless constructor.
        /// </summary>
        private int _openingHourId;
        /// <summary>
        /// Backs ProfileID and is filled from the CustomerProfileID column, so the field, property
        /// and column names all differ.
        /// </summary>
        private int _profile;
        private string _description;
        /// <summary>
        /// Non-nullable, so an unset or null start or end cannot be told apart from
        /// DateTime.MinValue; callers testing for "no date" must compare against that value.
        /// </summary>
        private DateTime _dateStart;
        private DateTime _dateEnd;
        private bool _isMonOpen;
        private bool _isTueOpen;
        private bool _isWedOpen;
        private bool _isThuOpen;
        private bool _isFriOpen;
        private bool _isSatOpen;
        private bool _isSunOpen;
        /// <summary>
        /// Times are kept as text, not as TimeSpan, so no parsing or range check happens here; the
        /// format is whatever the source column's ToString gives.
        /// </summary>
        private string _monOpenTime;
        private string _monCloseTime;
        private string _tueOpenTime;
        private string _tueCloseTime;
        private string _wedOpenTime;
        private string _wedCloseTime;
        private string _thuOpenTime;
        private string _thuCloseTime;
        private string _friOpenTime;
        private string _friCloseTime;
        private string _satOpenTime;
        private string _satCloseTime;
        private string _sunOpenTime;
        private string _sunCloseTime;
        /// <summary>
        /// Kept out of binary serialization; only DataContractSerializer fills and re-emits it,
        /// through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion
        #region Data Members 

        [DataMember]
        public int OpeningHourID
        {
            get { return _openingHourId; }
            set { _openingHourId = value; }
        }

        [DataMember]
        public int ProfileID
        {
            get { return _profile; }
            set { _profile = value; }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember]
        public DateTime DateStart
        {
            get { return _dateStart; }
            set { _dateStart = value; }
        }

        [DataMember]
        public DateTime DateEnd
        {
            get { return _dateEnd; }
            set { _dateEnd = value; }
        }

        [DataMember]
        public bool IsMonOpen
        {
            get { return _isMonOpen; }
            set { _isMonOpen = value; }
        }

        [DataMember]
        public bool IsTueOpen
        {
            get { return _isTueOpen; }
            set { _isTueOpen = value; }
        }

        [DataMember]
        public bool IsWedOpen
        {
            get { return _isWedOpen; }
            set { _isWedOpen = value; }
        }

        [DataMember]
        public bool IsThuOpen
        {
            get { return _isThuOpen; }
            set { _isThuOpen = value; }
        }

        [DataMember]
        public bool IsFriOpen
        {
            get { return _isFriOpen; }
            set { _isFriOpen = value; }
        }

        [DataMember]
        public bool IsSatOpen
        {
            get { return _isSatOpen; }
            set { _isSatOpen = value; }
        }

        [DataMember]
        public bool IsSunOpen
        {
            get { return _isSunOpen; }
            set { _isSunOpen = value; }
        }

        [DataMember]
        public string MonOpenTime
        {
            get { return _monOpenTime; }
            set { _monOpenTime = value; }
        }

        [DataMember]
        public string MonCloseTime
        {
            get { return _monCloseTime; }
            set { _monCloseTime = value; }
        }

        [DataMember]
        public string TueOpenTime
        {
            get { return _tueOpenTime; }
            set { _tueOpenTime = value; }
        }

        [DataMember]
        public string TueCloseTime
        {
            get { return _tueCloseTime; }
            set { _tueCloseTime = value; }
        }

        [DataMember]
        public string WedOpenTime
        {
            get { return _wedOpenTime; }
            set { _wedOpenTime = value; }
        }

        [DataMember]
        public string WedCloseTime
        {
            get { return _wedCloseTime; }
            set { _wedCloseTime = value; }
        }

        [DataMember]
        public string ThuOpenTime
        {
            get { return _thuOpenTime; }
            set { _thuOpenTime = value; }
        }

        [DataMember]
        public string ThuCloseTime
        {
            get { return _thuCloseTime; }
            set { _thuCloseTime = value; }
        }

        [DataMember]
        public string FriOpenTime
        {
            get { return _friOpenTime; }
            set { _friOpenTime = value; }
        }

        [DataMember]
        public string FriCloseTime
        {
            get { return _friCloseTime; }
            set { _friCloseTime = value; }
        }

        [DataMember]
        public string SatOpenTime
        {
            get { return _satOpenTime; }
            set { _satOpenTime = value; }
        }

        [DataMember]
        public string SatCloseTime
        {
            get { return _satCloseTime; }
            set { _satCloseTime = value; }
        }

        [DataMember]
        public string SunOpenTime
        {
            get { return _sunOpenTime; }
            set { _sunOpenTime = value; }
        }
        #endregion

        /// <summary>
        /// Leaves all fields at their defaults; DataContractSerializer does not run constructors,
        /// so initialization added here would not apply to deserialized instances.
        /// </summary>
        public OpeningHoursDTO()
        { 

        }

        [DataMember]
        public string SunCloseTime
        {
            get { return _sunCloseTime; }
            set { _sunCloseTime = value; }
        }

        /// <summary>
        /// Columns are read independently, so the order of these blocks does not matter, but every
        /// named column must exist because IsNull throws ArgumentException on an unknown name.
        /// </summary>
        public OpeningHoursDTO(System.Data.DataRow dr)
        {
            if (!dr.IsNull("OpeningHourId"))
            {
                // Convert.ToInt32 accepts int, long or decimal columns; a long above
                // Int32.MaxValue throws OverflowException.
                this._openingHourId = Convert.ToInt32(dr["OpeningHourId"]);
            }

            if (!dr.IsNull("CustomerProfileID"))
            {
                this._profile = Convert.ToInt32(dr["CustomerProfileID"]);
            }

            if (!dr.IsNull("Description"))
            {
                this._description = dr["Description"].ToString();
            }

            if (!dr.IsNull("DateStart"))
            {
                // Convert.ToDateTime passes DateTime values through, but a string column would be
                // parsed with the current culture, so the same text can yield different dates on
                // differently configured servers.
                this._dateStart = Convert.ToDateTime(dr["DateStart"]);
            }

            if (!dr.IsNull("DateEnd"))
            {
                // Nothing here checks that DateEnd is on or after DateStart; both are copied as
                // given.
                this._dateEnd = Convert.ToDateTime(dr["DateEnd"]);
            }

            if (!dr.IsNull("IsMonOpen"))
            {
                // Convert.ToBoolean accepts a bool, any number (nonzero is true, so 2 gives true)
                // or the strings "True" and "False"; a string such as "1" throws FormatException.
                this._isMonOpen = Convert.ToBoolean(dr["IsMonOpen"]);
            }

            if (!dr.IsNull("IsTueOpen"))
            {
                this._isTueOpen = Convert.ToBoolean(dr["IsTueOpen"]);
            }

            if (!dr.IsNull("IsWedOpen"))
            {
                this._isWedOpen = Convert.ToBoolean(dr["IsWedOpen"]);
            }

            if (!dr.IsNull("IsThuOpen"))
            {
                this._isThuOpen = Convert.ToBoolean(dr["IsThuOpen"]);
            }

            if (!dr.IsNull("IsFriOpen"))
            {
                this._isFriOpen = Convert.ToBoolean(dr["IsFriOpen"]);
            }

            if (!dr.IsNull("IsSatOpen"))
            {
                this._isSatOpen = Convert.ToBoolean(dr["IsSatOpen"]);
            }

            if (!dr.IsNull("IsSunOpen"))
            {
                this._isSunOpen = Convert.ToBoolean(dr["IsSunOpen"]);
            }

            if (!dr.IsNull("MonOpenTime"))
            {
                // ToString of a time column gives hh:mm:ss text, so a TimeSpan of 9 hours becomes
                // "09:00:00"; a DateTime column would instead produce a full date and time
                // formatted by culture.
                this._monOpenTime = dr["MonOpenTime"].ToString();
            }

            if (!dr.IsNull("MonCloseTime"))
            {
                this._monCloseTime = dr["MonCloseTime"].ToString();
            }

            if (!dr.IsNull("TueOpenTime"))
            {
                this._tueOpenTime = dr["TueOpenTime"].ToString();
            }

            if (!dr.IsNull("TueCloseTime"))
            {
                this._tueCloseTime = dr["TueCloseTime"].ToString();
            }

            if (!dr.IsNull("WedOpenTime"))
            {
                this._wedOpenTime = dr["WedOpenTime"].ToString();
            }

            if (!dr.IsNull("WedCloseTime"))
            {
                this._wedCloseTime = dr["WedCloseTime"].ToString();
            }

            if (!dr.IsNull("ThuOpenTime"))
            {
                this._thuOpenTime = dr["ThuOpenTime"].ToString();
            }

            if (!dr.IsNull("ThuCloseTime"))
            {
                this._thuCloseTime = dr["ThuCloseTime"].ToString();
            }

            if (!dr.IsNull("FriOpenTime"))
            {
                this._friOpenTime = dr["FriOpenTime"].ToString();
            }

            if (!dr.IsNull("FriCloseTime"))
            {
                this._friCloseTime = dr["FriCloseTime"].ToString();
            }

            if (!dr.IsNull("SatOpenTime"))
            {
                this._satOpenTime = dr["SatOpenTime"].ToString();
            }

            if (!dr.IsNull("SatCloseTime"))
            {
                this._satCloseTime = dr["SatCloseTime"].ToString();
            }

            if (!dr.IsNull("SunOpenTime"))
            {
                this._sunOpenTime = dr["SunOpenTime"].ToString();
            }

            // Open flags and times are copied independently, so a closed day can still carry times
            // and an open day can have null times; nothing here checks that a closing time follows
            // its opening time.
            if (!dr.IsNull("SunCloseTime"))
            {
                this._sunCloseTime = dr["SunCloseTime"].ToString();
            }
        }
        #region IExtensibleDataObject Members

        /// <summary>
        /// Not a [DataMember]; it is the IExtensibleDataObject slot for elements this contract does
        /// not define.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        #endregion
    }
}
