/*
 * Defines the data-contract classes this program exchanges: localised key/value text, media
 * encoding status, location alerts and network flags, media play status, a services catalogue
 * (items, vendors, brands, models, distributors, product and price types) and on-screen widget
 * designs. Most classes are marked for the data-contract serializer, and each member is a plain
 * auto-property with no validation or derived values. ScreenDesignDTO is the only class with
 * logic: it sets two date fields to a fifty-years-back default, and it can be built from a
 * ScreenDesignEntity by copying that entity's properties one by one. Nothing here ties related IDs
 * and names together, so keeping them consistent is left to whoever fills the objects.
 */
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Pairs a KeyName with a KeyValue string and tags the pair with a language twice, as the int
    /// LanguageId and as the string LangIdentifier; nothing in the class links the two, so a caller
    /// that sets one must set the other itself.
    /// </summary>
    [DataContract]
    public class LocaiseKeyValue
    {
        [DataMember]
        public string KeyName { get; set; }
        [DataMember]
        public string KeyValue { get; set; }
        [DataMember]
        public int LanguageId { get; set; }
        [DataMember]
        public string LangIdentifier { get; set; }
    }

    /// <summary>
    /// Reports state for one MediaID and TransformID pair. The timestamps, file size and two long
    /// durations are nullable, so each can be left unset on its own; with default DataMember
    /// settings a null is still written as a nil element rather than left out.
    /// </summary>
    [DataContract]
    public class EncodingStatusDTO
    {
        [DataMember]
        public int MediaID { get; set; }
        [DataMember]
        public int TransformID { get; set; }
        [DataMember]
        public int EncoderStatus { get; set; }
        [DataMember]
        public string TransformText { get; set; }
        [DataMember]
        public DateTime? EncodingStartedAt { get; set; }
        [DataMember]
        public DateTime? UploadFinishedAt { get; set; }

        [DataMember]
        public string ISMFileName { get; set; }
        [DataMember]
        public string StreamEncodeStatus { get; set; }
        [DataMember]
        public long? EncodedFileSize { get; set; }
        /// <summary>
        /// EncodedDuration is a string, while the queue and finish durations are long?, so no
        /// common unit or format across the three should be assumed from this class.
        /// </summary>
        [DataMember]
        public string EncodedDuration { get; set; }
        [DataMember]
        public long? EncodeQueueDuration { get; set; }
        [DataMember]
        public long? StreamEncodeFinishDuration { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public int? RunningStatus { get; set; }
        [DataMember]
        public bool IsDRM { get; set; }
    }

    /// <summary>
    /// Alert state for one location. The three player counts are long and AlertReportedCount is
    /// int; the class computes nothing from them, so any relation between total, channel and alert
    /// counts comes only from the producer.
    /// </summary>
    [DataContract]
    public class LocationAlertDTO
    {
        [DataMember]
        public int LocationId { get; set; }
        [DataMember]
        public bool IsAlert { get; set; }
        [DataMember]
        public long TotalPlayerCount { get; set; }
        [DataMember]
        public long ChannelPlayerCount { get; set; }
        [DataMember]
        public long AlertPlayerCount { get; set; }
        [DataMember]
        public int AlertReportedCount { get; set; }
        /// <summary>
        /// PlayBlockID is non-nullable and reads 0 when unset; nothing here links it to
        /// IsAlertPlayBlockExists, so the flag and the ID are set independently.
        /// </summary>
        [DataMember]
        public bool IsAlertPlayBlockExists { get; set; }
        [DataMember]
        public int PlayBlockID { get; set; }
        [DataMember]
        public int ChannelId { get; set; }
        [DataMember]
        public string PlayBlockTitle { get; set; }
        [DataMember]
        public int MachineID { get; set; }
        [DataMember]
        public string MachineName { get; set; }
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// All live-override fields are nullable and independent: the TimeSpan? open and close
        /// values carry no date part, unlike the DateTime? schedule bounds below, and any of the
        /// four may be null while the others are set.
        /// </summary>
        [DataMember]
        public int? LiveOverrideType { get; set; }
        [DataMember]
        public TimeSpan? OverrideOpenTime { get; set; }
        [DataMember]
        public TimeSpan? OverrideCloseTime { get; set; }
        [DataMember]
        public DateTime? LiveOverrideScheduleFromTime { get; set; }
        [DataMember]
        public DateTime? LiveOverrideScheduleToTime { get; set; }
    }

    /// <summary>
    /// Carries a visibility flag and a Gateway string for one LocationId; an unset IsNotVisible
    /// reads false.
    /// </summary>
    [DataContract]
    public class LocationNetworkDTO
    {
        [DataMember]
        public int LocationId { get; set; }
        [DataMember]
        public bool IsNotVisible { get; set; }
        [DataMember]
        public string Gateway { get; set; }
    }

    /// <summary>
    /// IsLocal and IsPlayIncrement are bool? and so have three states, with null distinct from
    /// false, whereas StartTime is a non-nullable DateTime and reads DateTime.MinValue when never
    /// set.
    /// </summary>
    [DataContract]
    public class MediaFileStatusDTO
    {
        [DataMember]
        public int MachineApplicationID { get; set; }
        [DataMember]
        public int MediaID { get; set; }
        [DataMember]
        public bool? IsLocal { get; set; }
        [DataMember]
        public DateTime? LastPlayed { get; set; }
        [DataMember]
        public bool? IsPlayIncrement { get; set; }
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public int MediaBlockID { get; set; }
        [DataMember]
        public int PlayblockID { get; set; }
        [DataMember]
        public int ChannelID { get; set; }

    }

    /// <summary>
    ///  Services Report DTO
    /// </summary>
    public class ServiceDTO
    {
        /// <summary>
        /// ServiceId is a Guid, unlike the int IDs of the other Services classes. Revenue is a
        /// double paired with a free Currency string, so totals over several rows only make sense
        /// when their Currency values match.
        /// </summary>
        [DataMember]
        public Guid ServiceId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Units { get; set; }
        [DataMember]
        public double Revenue { get; set; }
        [DataMember]
        public string Currency { get; set; }
    }

    /// <summary>
    ///  Services Distributor DTO
    /// </summary>
    [DataContract]
    public class ServicesDistributorDTO
    {
        /// <summary>
        /// The distributor, product type and price type classes each pair an int ID with a display
        /// name; ServicesItemDTO repeats these pairs, so an item carries names as well as IDs.
        /// </summary>
        [DataMember]
        public int DistributorID { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
    }

    /// <summary>
    ///  Services ProductType DTO
    /// </summary>
    [DataContract]
    public class ServicesProductTypeDTO
    {
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public string ProductName { get; set; }
    }

    /// <summary>
    ///  Services PriceType DTO
    /// </summary>
    [DataContract]
    public class ServicesPriceTypeDTO
    {
        [DataMember]
        public int PriceTypeID { get; set; }
        [DataMember]
        public string PriceTypeName { get; set; }
    }

    /// <summary>
    ///  Services Item DTO
    /// </summary>
    [DataContract]
    public class ServicesItemDTO
    {
        /// <summary>
        /// A flattened catalogue row holding product, vendor, brand, model, distributor, product
        /// type and price type as ID and name side by side. Nothing checks that an ID matches its
        /// name or that the IDs form a consistent chain.
        /// </summary>
        [DataMember]
        public int ItemID { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public int VendorID { get; set; }
        [DataMember]
        public int BrandID { get; set; }
        [DataMember]
        public int ModelID { get; set; }
        [DataMember]
        public int DistributorID { get; set; }
        [DataMember]
        public int ProductTypeID { get; set; }
        [DataMember]
        public int PriceTypeID { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string VendorName { get; set; }
        [DataMember]
        public string BrandName { get; set; }
        [DataMember]
        public string ModelName { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
        [DataMember]
        public string ProductTypeName { get; set; }
        [DataMember]
        public string PriceTypeName { get; set; }
        /// <summary>
        /// CostIn, Margin, IsPercent and CostOut are stored exactly as set; this class derives
        /// nothing, so CostOut is whatever the producer wrote, whatever IsCalcEnable says. Amounts
        /// are doubles, so a value such as 0.1 is not held exactly.
        /// </summary>
        [DataMember]
        public double CostIn { get; set; }
        [DataMember]
        public double Margin { get; set; }
        [DataMember]
        public bool IsPercent { get; set; }
        [DataMember]
        public double CostOut { get; set; }
        [DataMember]
        public bool IsCalcEnable { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Date is nullable and reads null when unset, unlike the non-nullable ints above, which
        /// read 0.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public string ServiceItemProductID { get; set; }
        [DataMember]
        public string ServiceItemProductURL { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
    }

    /// <summary>
    ///  Services Vendor DTO
    /// </summary>
    [DataContract]
    public class ServicesVendorDTO
    {
        [DataMember]
        public int VendorID { get; set; }
        [DataMember]
        public int ProductTypeID { get; set; }
        [DataMember]
        public string VendorName { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
    }

    /// <summary>
    ///  Services Brand DTO
    /// </summary>
    [DataContract]
    public class ServicesBrandDTO
    {
        [DataMember]
        public int BrandID { get; set; }
        [DataMember]
        public int VendorID { get; set; }
        [DataMember]
        public string BrandName { get; set; }
    }

    /// <summary>
    ///  Services Model DTO
    /// </summary>
    [DataContract]
    public class ServicesModelDTO
    {
        /// <summary>
        /// A model points to a brand by BrandID, a brand to a vendor by VendorID, and a vendor to a
        /// ProductTypeID; ServicesItemDTO holds all these IDs at once.
        /// </summary>
        [DataMember]
        public int ModelID { get; set; }
        [DataMember]
        public int BrandID { get; set; }
        [DataMember]
        public string ModelName { get; set; }
    }

    /// <summary>
    /// Layout and settings for one widget on a play block. The parameterless constructor leaves
    /// members at their defaults; the entity constructor fills nearly every member from a
    /// ScreenDesignEntity.
    /// </summary>
    [DataContract]
    public class ScreenDesignDTO
    {
        [DataMember]
        public int ScreenDesignID { get; set; }
        /// <summary>
        /// The entity constructor fills ID from the entity's RowKey and never touches
        /// ScreenDesignID, so an object built that way has ScreenDesignID 0 and its identity only
        /// in ID.
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public int PlayblockID { get; set; }
        [DataMember]
        public string WidgetType { get; set; }
        [DataMember]
        public string WidgetTypeID { get; set; }
        /// <summary>
        /// X, Y, X2, Y2, Width and Height are stored independently; nothing recomputes one from
        /// another, so X=10, X2=110 with Width=50 stays exactly as given.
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
        /// Uses an explicit backing field rather than an auto-property so the value can start at
        /// the non-null default assigned in _countDate's initializer.
        /// </summary>
        [DataMember]
        public DateTime? CountDate
        {
            get { return _countDate; }
            set { _countDate = value; }
        }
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
        /// Weeks through Seconds are separate ints with no normalisation; Hours=25 stays 25 and is
        /// not carried into Days.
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
        /// The entity constructor does not copy ImageBase64, so it stays null there, while ImageUrl
        /// and Filename are copied.
        /// </summary>
        [DataMember]
        public string ImageBase64 { get; set; }
        [DataMember]
        public string ImageUrl { get; set; }
        [DataMember]
        public string Filename { get; set; }
        /// <summary>
        /// ImageHeight and ImageWidth are strings, separate from the double Width and Height above,
        /// and nothing converts between them.
        /// </summary>
        [DataMember]
        public string ImageHeight { get; set; }
        [DataMember]
        public string ImageWidth { get; set; }
        [DataMember]
        public bool IsNoDisplay { get; set; }
        [DataMember]
        public string UUID { get; set; }
        [DataMember]
        public bool ShowCity { get; set; }
        [DataMember]
        public bool ShowVertical { get; set; }
        [DataMember]
        public int WeatherFor { get; set; }
        [DataMember]
        public int WeatherFormat { get; set; }
        [DataMember]
        public string UserText { get; set; }
        [DataMember]
        public int FontSize { get; set; }
        [DataMember]
        public string FontName { get; set; }
        /// <summary>
        /// The five alignment flags are independent bools; nothing stops both IsLeft and IsRight,
        /// or IsTop and IsBottom, from being true at once.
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
        /// Backed by _lastUpdatedOn so a new object starts from the fifty-years-back default rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime? LastUpdatedOn
        {
            get { return _lastUpdatedOn; }
            set { _lastUpdatedOn = value; }
        }
        /// <summary>
        /// The entity constructor does not set DoDelete, so it stays false there.
        /// </summary>
        [DataMember]
        public bool DoDelete { get; set; }
        [DataMember]
        public string JsonString { get; set; }
        /// <summary>
        /// These initializers run on every call to either constructor, giving the moment of
        /// construction minus fifty years. The data-contract serializer creates objects without
        /// running constructors, so a deserialised object whose payload lacks these members keeps
        /// them null.
        /// </summary>
        DateTime? _countDate = DateTime.Now.AddYears(-50);
        DateTime? _lastUpdatedOn = DateTime.Now.AddYears(-50);

        /// <summary>
        /// Leaves every member at its default except the two date fields, which get the
        /// fifty-years-back value from their initializers.
        /// </summary>
        public ScreenDesignDTO() { }
        /// <summary>
        /// The field initializers run before this body, so both date fields first take the default
        /// and are then overwritten from the entity. A null entity throws NullReferenceException at
        /// the first assignment. ScreenDesignID, ImageBase64 and DoDelete are not copied.
        /// </summary>
        public ScreenDesignDTO(ScreenDesignEntity entity)
        {
            this.ID = entity.RowKey;
            this.PlayblockID = entity.PlayblockID;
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
            // Goes through the property setter, replacing the fifty-years-back default with
            // whatever the entity holds.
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
            this.ShowVertical = entity.ShowVertical;
            this.ShowCity = entity.ShowCity;
            this.WeatherFor = entity.WeatherFor;
            this.WeatherFormat = entity.WeatherFormat;
            this.UserText = entity.UserText;
            this.FontSize = entity.FontSize;
            this.FontName = entity.FontName;
            this.IsLeft = entity.IsLeft;
            this.IsTop = entity.IsTop;
            this.IsCenter = entity.IsCenter;
            this.IsRight = entity.IsRight;
            this.IsBottom = entity.IsBottom;
            this.LastUpdatedBy = entity.LastUpdatedBy;
            // The entity's value is non-nullable, so LastUpdatedOn is never null after
            // this constructor.
            this.LastUpdatedOn = entity.LastUpdatedOn;
            // JsonString is copied as an opaque string; nothing here parses it or checks it
            // against the other members.
            this.JsonString = entity.JsonString;
        }
    }
}
