/*
 * Azure Table Storage row that describes one widget placed in a location's design zone. It holds
 * the widget's geometry and colours, settings for countdown, RSS, image, text and alignment, and
 * an opaque JsonString. The constructor that takes an OCDesignDTO copies the DTO member by member
 * and sets the table keys, so all widgets of one location share a partition and the DTO's ID
 * selects the row. The parameterless constructor serves the table client when it reads rows back.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// TableEntity stores public read/write properties of supported types (int, double, bool,
    /// string, DateTime, nullable DateTime) as columns, so any property added here becomes a stored
    /// column.
    /// </summary>
    public class OCDesignEntity : TableEntity
    {
        public int LocationId { get; set; }

        public int ZoneId { get; set; }

        public int MachineApplicationID { get; set; }

        public string WidgetType { get; set; }
        public string WidgetTypeID { get; set; }
        /// <summary>
        /// X2 and Y2 are stored alongside Width and Height rather than derived from them, so the
        /// producer must keep the two sets consistent.
        /// </summary>
        public double X { get; set; }
        public double Y { get; set; }
        public double X2 { get; set; }
        public double Y2 { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Proportion { get; set; }
        public bool IsResizable { get; set; }
        public bool IsSettingEnable { get; set; }

        /*Text Settings */
        public string FontColor { get; set; }

        public double FontOpacity { get; set; }

        /*BackGround Settings */
        public bool IsShowBG { get; set; }

        public string BGColor { get; set; }

        public double BGOpacity { get; set; }

        public string BodyBGColor { get; set; }
        public string BodyFontColor { get; set; }
        public bool IsShowBodyBG { get; set; }
        public string HeadBGColor { get; set; }
        public string HeadFontColor { get; set; }
        public bool IsShowHeadBG { get; set; }
        public bool IsHeadColor { get; set; }

        /*Countdown Settings */
        public int DigitalType { get; set; }

        public bool IsShowDate { get; set; }

        public bool IsShowTime { get; set; }

        public string CountTitle { get; set; }

        public string CountTrailText { get; set; }

        /// <summary>
        /// Nullable, so a design without a countdown target stores no value. The DTO constructor
        /// leaves it null both for a missing date and for DateTime.MinValue.
        /// </summary>
        public DateTime? CountDate { get; set; }

        public Boolean IsYear { get; set; }

        public string YearText { get; set; }

        public bool IsMonth { get; set; }

        public string MonthText { get; set; }

        public bool IsDay { get; set; }

        public string DayText { get; set; }

        public bool IsHours { get; set; }

        public string HoursText { get; set; }

        public bool IsMinutes { get; set; }

        public string MinutesText { get; set; }

        public bool IsSeconds { get; set; }

        public string SecondsText { get; set; }

        public bool IsTrailingText { get; set; }

        public string TrailingText { get; set; }

        public bool IsCountBGTransparent { get; set; }

        /// <summary>
        /// Weeks through Seconds are plain ints and are stored independently of CountDate.
        /// </summary>
        public int Weeks { get; set; }

        public int Days { get; set; }

        public int Hours { get; set; }

        public int Minutes { get; set; }

        public int Seconds { get; set; }

        /*RSS Display Settings */
        public int RSSType { get; set; }

        public string RSSFeed { get; set; }

        public bool IsNotShowOlder { get; set; }

        public bool IsShowPictures { get; set; }

        public string TemplateToTake { get; set; }

        public int NoOfItems { get; set; }

        /*Photo Album Settings*/
        public string LocatePosition { get; set; }

        /*Zone Settings */
        public string Title { get; set; }

        /*Image Widget Setting*/
        public string ImageUrl { get; set; }

        public string Filename { get; set; }

        /// <summary>
        /// The image dimensions are strings, unlike the double Width and Height of the widget box.
        /// </summary>
        public string ImageHeight { get; set; }

        public string ImageWidth { get; set; }

        public bool IsNoDisplay { get; set; }

        public string UUID { get; set; }

        /*Text Widget Setting*/
        public string UserText { get; set; }

        public int FontSize { get; set; }

        public string FontName { get; set; }

        /*Alignment */
        public bool IsLeft { get; set; }

        public bool IsTop { get; set; }

        public bool IsCenter { get; set; }

        public bool IsRight { get; set; }

        public bool IsBottom { get; set; }

        public int LastUpdatedBy { get; set; }

        public DateTime LastUpdatedOn { get; set; }

        public string JsonString { get; set; }

        /// <summary>
        /// The table client needs this constructor because it creates entities with no arguments
        /// and then fills their properties from a retrieved row.
        /// </summary>
        public OCDesignEntity()
        {
        }

        /// <summary>
        /// Builds a row from a design DTO, and dto must not be null. For example, a DTO with
        /// LocationId 12 and ID "w-3" is stored with PartitionKey "12" and RowKey "w-3". Saving
        /// another DTO with the same pair therefore targets the same row.
        /// </summary>
        public OCDesignEntity(OCDesignDTO dto)
        {
            // Keying the partition on the location keeps every widget of that location in one
            // partition, so a query by location reads only that partition.
            this.PartitionKey = dto.LocationId.ToString();
            this.RowKey = dto.ID;
            this.LocationId = dto.LocationId;
            this.ZoneId = dto.ZoneId;
            this.MachineApplicationID = dto.MachineApplicationID;
            this.WidgetType = dto.WidgetType;
            this.WidgetTypeID = dto.WidgetTypeID;
            this.X = dto.X;
            this.Y = dto.Y;
            this.X2 = dto.X2;
            this.Y2 = dto.Y2;
            this.Width = dto.Width;
            this.Height = dto.Height;
            this.Proportion = dto.Proportion;
            this.IsResizable = dto.IsResizable;
            this.IsSettingEnable = dto.IsSettingEnable;
            this.FontColor = dto.FontColor;
            this.FontOpacity = dto.FontOpacity;
            this.IsShowBG = dto.IsShowBG;
            this.BGColor = dto.BGColor;
            this.BGOpacity = dto.BGOpacity;
            this.BodyBGColor = dto.BodyBGColor;
            this.BodyFontColor = dto.BodyFontColor;
            this.IsShowBodyBG = dto.IsShowBodyBG;
            this.HeadBGColor = dto.HeadBGColor;
            this.HeadFontColor = dto.HeadFontColor;
            this.IsShowHeadBG = dto.IsShowHeadBG;
            this.IsHeadColor = dto.IsHeadColor;
            this.DigitalType = dto.DigitalType;
            this.IsShowDate = dto.IsShowDate;
            this.IsShowTime = dto.IsShowTime;
            this.CountTitle = dto.CountTitle;
            this.CountTrailText = dto.CountTrailText;
            // Both checks are needed: an unset nullable and a default DateTime.MinValue both leave
            // CountDate null, because Azure Table storage does not accept DateTime values that
            // early. Any other value is copied as is.
            if (dto.CountDate.HasValue)
            {
                if (dto.CountDate.Value != DateTime.MinValue)
                {
                    this.CountDate = dto.CountDate;
                }
            }
            this.IsYear = dto.IsYear;
            this.YearText = dto.YearText;
            this.IsMonth = dto.IsMonth;
            this.MonthText = dto.MonthText;
            this.IsDay = dto.IsDay;
            this.DayText = dto.DayText;
            this.IsHours = dto.IsHours;
            this.HoursText = dto.HoursText;
            this.IsMinutes = dto.IsMinutes;
            this.MinutesText = dto.MinutesText;
            this.IsSeconds = dto.IsSeconds;
            this.SecondsText = dto.SecondsText;
            this.IsTrailingText = dto.IsTrailingText;
            this.TrailingText = dto.TrailingText;
            this.IsCountBGTransparent = dto.IsCountBGTransparent;
            this.RSSType = dto.RSSType;
            this.RSSFeed = dto.RSSFeed;
            this.IsNotShowOlder = dto.IsNotShowOlder;
            this.IsShowPictures = dto.IsShowPictures;
            this.Weeks = dto.Weeks;
            this.Days = dto.Days;
            this.Hours = dto.Hours;
            this.Minutes = dto.Minutes;
            this.Seconds = dto.Seconds;
            this.TemplateToTake = dto.TemplateToTake;
            this.NoOfItems = dto.NoOfItems;
            this.LocatePosition = dto.LocatePosition;
            this.Title = dto.Title;
            this.ImageUrl = dto.ImageUrl;
            this.Filename = dto.Filename;
            this.ImageHeight = dto.ImageHeight;
            this.ImageWidth = dto.ImageWidth;
            this.IsNoDisplay = dto.IsNoDisplay;
            this.UUID = dto.UUID;
            this.UserText = dto.UserText;
            this.FontSize = dto.FontSize;
            this.FontName = dto.FontName;
            this.IsLeft = dto.IsLeft;
            this.IsTop = dto.IsTop;
            this.IsCenter = dto.IsCenter;
            this.IsRight = dto.IsRight;
            this.IsBottom = dto.IsBottom;
            this.LastUpdatedBy = dto.LastUpdatedBy;
            // Ignores any DTO value and takes the local clock time at construction, so each save
            // stamps the time of building the entity.
            this.LastUpdatedOn = DateTime.Now;
            // Copied as an opaque string that nothing here parses.
            this.JsonString = dto.JsonString;
        }
    }
}
