/*
 * Carries the stored layout and settings of one widget: position and size, colours and opacities,
 * a countdown date with its unit labels, feed options, image fields, font and text, and alignment
 * flags. The parameterless constructor suits serializers and callers that fill the properties
 * themselves. The other constructor copies values from an OCDesignEntity, taking ID from the
 * entity's RowKey and leaving ImageBase64 and DoDelete at null and false. CountDate and
 * LastUpdatedOn are backed by private fields that start fifty years before the local clock time at
 * construction, so a fresh object carries an old date instead of null. No property is checked or
 * derived from another.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class OCDesignDTO
    {
        /// <summary>
        /// Field initializers run per instance, before any constructor body, so each object gets
        /// its own old date. An object built at a given moment starts fifty years before that
        /// moment in local time. The entity constructor then overwrites this value.
        /// </summary>
        private DateTime? _countDate = DateTime.Now.AddYears(-50);
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public int LocationId { get; set; }
        [DataMember]
        public int ZoneId { get; set; }
        [DataMember]
        public int MachineApplicationID { get; set; }
        [DataMember]
        public string WidgetType { get; set; }
        [DataMember]
        public string WidgetTypeID { get; set; }
        /// <summary>
        /// X, Y, X2 and Y2 are stored as given. Nothing here computes Width or Height from them or
        /// keeps them consistent.
        /// </summary>
        [DataMember]
        public double X { get; set; }
        [DataMember]
        public double Y { get; set; }
        [DataMember]
        public double X2 { get; set; }
        [DataMember]
        public double Y2 { get; set; }
        [DataMember]
        public double Width { get; set; }
        [DataMember]
        public double Height { get; set; }
        [DataMember]
        public double Proportion { get; set; }
        [DataMember]
        public bool IsResizable { get; set; }
        [DataMember]
        public bool IsSettingEnable { get; set; }
        [DataMember]
        public string FontColor { get; set; }
        [DataMember]
        public double FontOpacity { get; set; }
        [DataMember]
        public bool IsShowBG { get; set; }
        [DataMember]
        public string BGColor { get; set; }
        [DataMember]
        public double BGOpacity { get; set; }
        [DataMember]
        public string BodyBGColor { get; set; }
        [DataMember]
        public string BodyFontColor { get; set; }
        [DataMember]
        public bool IsShowBodyBG { get; set; }
        [DataMember]
        public string HeadBGColor { get; set; }
        [DataMember]
        public string HeadFontColor { get; set; }
        [DataMember]
        public bool IsShowHeadBG { get; set; }
        [DataMember]
        public bool IsHeadColor { get; set; }
        [DataMember]
        public int DigitalType { get; set; }
        [DataMember]
        public bool IsShowDate { get; set; }
        [DataMember]
        public bool IsShowTime { get; set; }
        [DataMember]
        public string CountTitle { get; set; }
        [DataMember]
        public string CountTrailText { get; set; }
        /// <summary>
        /// A full property over _countDate so that the default above applies. It may still be set
        /// to null explicitly.
        /// </summary>
        [DataMember]
        public DateTime? CountDate { get { return this._countDate; } set{ this._countDate=value; } }
        [DataMember]
        public bool IsYear { get; set; }
        [DataMember]
        public string YearText { get; set; }
        [DataMember]
        public bool IsMonth { get; set; }
        [DataMember]
        public string MonthText { get; set; }
        [DataMember]
        public bool IsDay { get; set; }
        [DataMember]
        public string DayText { get; set; }
        [DataMember]
        public bool IsHours { get; set; }
        [DataMember]
        public string HoursText { get; set; }
        [DataMember]
        public bool IsMinutes { get; set; }
        [DataMember]
        public string MinutesText { get; set; }
        [DataMember]
        public bool IsSeconds { get; set; }
        [DataMember]
        public string SecondsText { get; set; }
        [DataMember]
        public bool IsTrailingText { get; set; }
        [DataMember]
        public string TrailingText { get; set; }
        [DataMember]
        public bool IsCountBGTransparent { get; set; }
        /// <summary>
        /// Plain int counts that start at 0, filled independently of CountDate. Nothing here ties
        /// them to that date.
        /// </summary>
        [DataMember]
        public int Weeks { get; set; }
        [DataMember]
        public int Days { get; set; }
        [DataMember]
        public int Hours { get; set; }
        [DataMember]
        public int Minutes { get; set; }
        [DataMember]
        public int Seconds { get; set; }
        [DataMember]
        public int RSSType { get; set; }
        [DataMember]
        public string RSSFeed { get; set; }
        [DataMember]
        public bool IsNotShowOlder { get; set; }
        [DataMember]
        public bool IsShowPictures { get; set; }
        [DataMember]
        public string TemplateToTake { get; set; }
        [DataMember]
        public int NoOfItems { get; set; }
        [DataMember]
        public string LocatePosition { get; set; }
        [DataMember]
        public string Title { get; set; }
        /// <summary>
        /// Not copied by the entity constructor, so an object built from an entity has a null
        /// ImageBase64 and only ImageUrl and Filename describe the image.
        /// </summary>
        [DataMember]
        public string ImageBase64 { get; set; }
        [DataMember]
        public string ImageUrl { get; set; }
        [DataMember]
        public string Filename { get; set; }
        /// <summary>
        /// Height and width are strings, not numbers, so any arithmetic on them needs parsing by
        /// the reader.
        /// </summary>
        [DataMember]
        public string  ImageHeight { get; set; }
        [DataMember]
        public string ImageWidth { get; set; }
        [DataMember]
        public bool  IsNoDisplay { get; set; }
        [DataMember]
        public string UUID { get; set; }
        [DataMember]
        public string UserText { get; set; }
        [DataMember]
        public int FontSize { get; set; }
        [DataMember]
        public string FontName { get; set; }
        /// <summary>
        /// Five separate booleans with nothing to keep them exclusive. For example, IsLeft and
        /// IsRight can both be true at once.
        /// </summary>
        [DataMember]
        public bool IsLeft { get; set; }
        [DataMember]
        public bool IsTop { get; set; }
        [DataMember]
        public bool IsCenter { get; set; }
        [DataMember]
        public bool IsRight { get; set; }
        [DataMember]
        public bool IsBottom { get; set; }
        [DataMember]
        public int LastUpdatedBy { get; set; }
        /// <summary>
        /// Backed by _lastUpdatedOn, declared further down. Its initializer still runs before any
        /// constructor body, so the default is in place whichever constructor is used.
        /// </summary>
        [DataMember]
        public DateTime? LastUpdatedOn { get { return this._lastUpdatedOn; } set { this._lastUpdatedOn = value; } }

        /// <summary>
        /// Never set by either constructor, so it is false unless a caller or serializer assigns
        /// it.
        /// </summary>
        [DataMember]
        public bool DoDelete { get; set; }
        [DataMember]
        public string JsonString { get; set; }


        /// <summary>
        /// A DataContractSerializer builds objects without running constructors or field
        /// initializers. If this member is missing from the serialized data, the field stays null
        /// on a deserialized object rather than taking this default.
        /// </summary>
        private DateTime? _lastUpdatedOn = DateTime.Now.AddYears(-50);

        /// <summary>
        /// Leaves every property at its default except the two date fields, which keep their
        /// fifty-years-back values.
        /// </summary>
        public OCDesignDTO() { }

        /// <summary>
        /// entity must not be null, because the first line reads entity.RowKey and would throw a
        /// NullReferenceException. Values are assigned straight across with no conversion or
        /// checks.
        /// </summary>
        public OCDesignDTO(OCDesignEntity entity) 
        {
            // The entity's RowKey becomes the widget ID, so the ID is whatever string the entity
            // stored as its key.
            this.ID = entity.RowKey;
            this.LocationId = entity.LocationId;
            this.ZoneId = entity.ZoneId;
            this.MachineApplicationID = entity.MachineApplicationID;
            this.WidgetType = entity.WidgetType;
            this.WidgetTypeID = entity.WidgetTypeID;
            this.X = entity.X;
            this.Y = entity.Y;
            this.X2 = entity.X2;
            this.Y2 = entity.Y2;
            this.Width = entity.Width;
            this.Height = entity.Height;
            this.Proportion = entity.Proportion;
            this.IsResizable = entity.IsResizable;
            this.IsSettingEnable = entity.IsSettingEnable;
            this.FontColor = entity.FontColor;
            this.FontOpacity = entity.FontOpacity;
            this.IsShowBG = entity.IsShowBG;
            this.BGColor = entity.BGColor;
            this.BGOpacity = entity.BGOpacity;
            this.BodyBGColor = entity.BodyBGColor;
            this.BodyFontColor = entity.BodyFontColor;
            this.IsShowBodyBG = entity.IsShowBodyBG;
            this.HeadBGColor = entity.HeadBGColor;
            this.HeadFontColor = entity.HeadFontColor;
            this.IsShowHeadBG = entity.IsShowHeadBG;
            this.IsHeadColor = entity.IsHeadColor;
            this.DigitalType = entity.DigitalType;
            this.IsShowDate = entity.IsShowDate;
            this.IsShowTime = entity.IsShowTime;
            this.CountTitle = entity.CountTitle;
            this.CountTrailText = entity.CountTrailText;
            // Replaces the fifty-years-back default with the entity's value, which may be null if
            // the entity holds none.
            this.CountDate = entity.CountDate;
            this.IsYear = entity.IsYear;
            this.YearText = entity.YearText;
            this.IsMonth = entity.IsMonth;
            this.MonthText = entity.MonthText;
            this.IsDay = entity.IsDay;
            this.DayText = entity.DayText;
            this.IsHours = entity.IsHours;
            this.HoursText = entity.HoursText;
            this.IsMinutes = entity.IsMinutes;
            this.MinutesText = entity.MinutesText;
            this.IsSeconds = entity.IsSeconds;
            this.SecondsText = entity.SecondsText;
            this.IsTrailingText = entity.IsTrailingText;
            this.TrailingText = entity.TrailingText;
            this.IsCountBGTransparent = entity.IsCountBGTransparent;
            this.RSSType = entity.RSSType;
            this.RSSFeed = entity.RSSFeed;
            this.IsNotShowOlder = entity.IsNotShowOlder;
            this.IsShowPictures = entity.IsShowPictures;
            this.Weeks = entity.Weeks;
            this.Days = entity.Days;
            this.Hours = entity.Hours;
            this.Minutes = entity.Minutes;
            this.Seconds = entity.Seconds;
            this.TemplateToTake = entity.TemplateToTake;
            this.NoOfItems = entity.NoOfItems;
            this.LocatePosition = entity.LocatePosition;
            this.Title = entity.Title;
            this.ImageUrl = entity.ImageUrl;
            this.Filename = entity.Filename;
            this.ImageHeight = entity.ImageHeight;
            this.ImageWidth = entity.ImageWidth;
            this.IsNoDisplay = entity.IsNoDisplay;
            this.UUID = entity.UUID;
            this.UserText = entity.UserText;
            this.FontSize = entity.FontSize;
            this.FontName = entity.FontName;
            this.IsLeft = entity.IsLeft;
            this.IsTop = entity.IsTop;
            this.IsCenter = entity.IsCenter;
            this.IsRight = entity.IsRight;
            this.IsBottom = entity.IsBottom;
            this.LastUpdatedBy = entity.LastUpdatedBy;
            // As with CountDate, the entity's value replaces the default, even when it is null.
            this.LastUpdatedOn = entity.LastUpdatedOn;
            // The last copied value. DoDelete is not assigned anywhere in this constructor.
            this.JsonString = entity.JsonString;
        }
      

    }
}
