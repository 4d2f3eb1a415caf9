/*
 * Maps a screen design DTO onto a table-storage row that describes one widget placed in a
 * playblock, with its layout, color, counter, RSS, image, weather and text settings. The DTO
 * constructor copies the fields one by one and groups rows by playblock through the partition key.
 * It keeps the DTO's ID only in the row key. CountDate is the only field filtered on the way in,
 * and LastUpdatedOn comes from the clock rather than from the DTO. The parameterless constructor
 * serves the table client when it reads rows back.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class ScreenDesignEntity : TableEntity
	{
		/// <summary>
		/// This value also becomes PartitionKey, so changing it after construction leaves the two
		/// out of step.
		/// </summary>
		public int PlayblockID { get; set; }
		public string WidgetType { get; set; }
		public string WidgetTypeID { get; set; }
		public double X { get; set; }
		public double Y { get; set; }
		public double X2 { get; set; }
		public double Y2 { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public double Proportion { get; set; }
		public bool IsResizable { get; set; }
		public bool IsSettingEnable { get; set; }
		public string FontColor { get; set; }
		public double FontOpacity { get; set; }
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
		public int DigitalType { get; set; }
		public bool IsShowDate { get; set; }
		public bool IsShowTime { get; set; }
		public string CountTitle { get; set; }
		public string CountTrailText { get; set; }
		public DateTime? CountDate { get; set; }
		public bool IsYear { get; set; }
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
		/// Weeks through Seconds are copied as plain integers with no range check, so negative
		/// values pass through unchanged.
		/// </summary>
		public int Weeks { get; set; }
		public int Days { get; set; }
		public int Hours { get; set; }
		public int Minutes { get; set; }
		public int Seconds { get; set; }
		public int RSSType { get; set; }
		public string RSSFeed { get; set; }
		public bool IsNotShowOlder { get; set; }
		public bool IsShowPictures { get; set; }
		public string TemplateToTake { get; set; }
		public int NoOfItems { get; set; }
		public string LocatePosition { get; set; }
		public string Title { get; set; }
		public string ImageUrl { get; set; }
		public string Filename { get; set; }
		public string ImageHeight { get; set; }
		public string ImageWidth { get; set; }
		public bool IsNoDisplay { get; set; }
		public string UUID { get; set; }
		public bool ShowCity { get; set; }
		public bool ShowVertical { get; set; }
		public int WeatherFor { get; set; }
		public int WeatherFormat { get; set; }
		public string UserText { get; set; }
		public int FontSize { get; set; }
		public string FontName { get; set; }
		public bool IsLeft { get; set; }
		public bool IsTop { get; set; }
		public bool IsCenter { get; set; }
		public bool IsRight { get; set; }
		public bool IsBottom { get; set; }
		public int LastUpdatedBy { get; set; }
		/// <summary>
		/// This property is non-nullable, so a row read back without it holds DateTime.MinValue.
		/// </summary>
		public DateTime LastUpdatedOn { get; set; }
		/// <summary>
		/// The text is copied verbatim. The table service limits the size of a string property, so
		/// a large JSON payload fails when the row is written, not here.
		/// </summary>
		public string JsonString { get; set; }
		public ScreenDesignEntity() { }
		/// <summary>
		/// A null dto throws NullReferenceException, because the first line reads dto.PlayblockID.
		/// </summary>
		public ScreenDesignEntity(DataTransferObjects.ScreenDesignDTO dto)
		{
			// All widgets of one playblock share a partition, so they can be queried together by
			// PartitionKey. The key is the decimal text of PlayblockID; for example, 42 becomes
			// "42".
			this.PartitionKey = dto.PlayblockID.ToString();
			// There is no ID property, so the DTO's ID survives only as RowKey text and must be
			// parsed back from it. A second DTO with the same PlayblockID and ID maps to the same
			// row.
			this.RowKey = dto.ID.ToString();

			this.PlayblockID = dto.PlayblockID;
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
			// CountDate stays null unless the DTO holds a non-null value other than
			// DateTime.MinValue. For example, a DTO with CountDate = DateTime.MinValue yields a
			// row with no CountDate, since the table service cannot store that value as a date.
			if (dto.CountDate != default(DateTime?))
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
			this.ShowVertical = dto.ShowVertical;
			this.ShowCity = dto.ShowCity;
			this.WeatherFor = dto.WeatherFor;
			this.WeatherFormat = dto.WeatherFormat;

			this.UserText = dto.UserText;
			this.FontSize = dto.FontSize;
			this.FontName = dto.FontName;
			this.IsLeft = dto.IsLeft;
			this.IsTop = dto.IsTop;
			this.IsCenter = dto.IsCenter;
			this.IsRight = dto.IsRight;
			this.IsBottom = dto.IsBottom;
			this.LastUpdatedBy = dto.LastUpdatedBy;
			// The value comes from the local clock at construction, and the DTO's LastUpdatedOn is
			// never read. The stored time therefore marks when this entity was built, not when the
			// DTO was edited.
			this.LastUpdatedOn = DateTime.Now;
			this.JsonString = dto.JsonString;
		}
	}
}
