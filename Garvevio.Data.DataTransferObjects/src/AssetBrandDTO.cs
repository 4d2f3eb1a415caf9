/*
 * Declares serializable data contracts for asset devices, brands, models and screen
 * specifications, with no logic beyond property storage. The records refer to each other by
 * integer identifiers rather than object references: a brand carries DeviceId and VendorId, and a
 * model carries BrandId. The exception is a model, which embeds its ScreenDetailsDTO as a nested
 * object. Only properties marked DataMember are serialized. A member missing from an incoming
 * message keeps its CLR default of 0, false or null.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class AssetDeviceDTO
    {
        [DataMember]
        public Int32 DeviceId { get; set; }
        [DataMember]
        public String DeviceName { get; set; }
    }

    /// <summary>
    /// IsDeleted is carried as ordinary data, and nothing in this type hides or rejects a brand
    /// marked deleted.
    /// </summary>
    [DataContract]
    public class AssetBrandDTO
    {
        [DataMember]
        public Int32 BrandId { get; set; }
        [DataMember]
        public Int32  DeviceId { get; set; }
        [DataMember]
        public Int32 VendorId { get; set; }
        [DataMember]
        public String BrandName { get; set; }
        [DataMember]
        public Boolean IsInternal { get; set; }

        [DataMember]
        public Boolean IsDeleted { get; set; }
    }

    /// <summary>
    /// Optional values here are nullable (DateTime?, double?, Int32?), so an omitted value stays
    /// null and can be told apart from an explicit zero. IsCritical, IsUpdateDeviceInfo, IsDeleted
    /// and FWSize have no such distinction.
    /// </summary>
    [DataContract]
    public class AssetModelDTO
    {
        [DataMember]
        public Int32 ModelId { get; set; }
        [DataMember]
        public Int32 BrandId { get; set; }
        [DataMember]
        public String ModelName { get; set; }
        [DataMember]
        public String Usage { get; set; }
        [DataMember]
        public String PowersaveUsage { get; set; }
        [DataMember]
        public String WattMax { get; set; }
        /// <summary>
        /// Logo and LogoBase64 are independent members. Nothing in this class derives one from the
        /// other, so either may be set without the other.
        /// </summary>
        [DataMember]
        public Byte[] Logo { get; set; }
        [DataMember]
        public string LogoBase64 { get; set; }
        [DataMember]
        public String Firmware { get; set; }
        [DataMember]
        public String FirmwareUpdatedBy { get; set; }
        [DataMember]
        public DateTime? FirmwareUpdatedOn { get; set; }
        [DataMember]
        public DateTime? UpdateDate { get; set; }
        [DataMember]
        public Boolean IsCritical { get; set; }
        [DataMember]
        public string UpdatedByName { get; set; }
        [DataMember]
        public string FWDownloadURL { get; set; }
        [DataMember]
        public string OriginalImageBase64 { get; set; }
        [DataMember]
        public string OriginalImageName { get; set; }
        [DataMember]
        public string OriginalImageUrl { get; set; }
        /// <summary>
        /// The crop, rotation and position values are nullable, so a model sent without image
        /// placement deserializes with null rather than 0 in each of them.
        /// </summary>
        [DataMember]
        public double? CroppedImageHeight { get; set; }
        [DataMember]
        public double? CroppedImageWidth { get; set; }
        [DataMember]
        public double? CroppedLeftPostion { get; set; }
        [DataMember]
        public double? CroppedTopPostion { get; set; }
        [DataMember]
        public double? ImageRotate { get; set; }
        [DataMember]
        public double? ImageHeight { get; set; }
        [DataMember]
        public double? ImageWidth { get; set; }
        [DataMember]
        public double? LeftPosition { get; set; }
        [DataMember]
        public double? TopPosition { get; set; }
         [DataMember]
        public Int32? SOProductID { get; set; }
         [DataMember]
         public Int32? LastUpdatedBy { get; set; }

         [DataMember]
         public Boolean IsUpdateDeviceInfo { get; set; }
         
         /// <summary>
         /// ScreenDetails is serialized as a nested contract. It is null when the element is absent
         /// or nil.
         /// </summary>
         [DataMember]
         public ScreenDetailsDTO ScreenDetails { get; set; }

         [DataMember]
         public long FWSize { get; set; }

         [DataMember]
         public Boolean IsDeleted { get; set; }

         [DataMember]
         public Int32? SOProductCategoryID { get; set; }

         [DataMember]
         public String SOProductName { get; set; }
    }

    [DataContract]
    public class ScreenDetailsDTO 
    {

        [DataMember]
        public String Range { get; set; }

        [DataMember]
        public String Inches { get; set; }
        
        [DataMember]
        public String ScreenUsage { get; set; }

        [DataMember]
        public String Inputs { get; set; }

        [DataMember]
        public String VideoOut { get; set; }

        [DataMember]
        public String PixelResolution { get; set; }

        [DataMember]
        public String Brightness { get; set; }

        [DataMember]
        public String BuiltinPlayers { get; set; }

        [DataMember]
        public String Network { get; set; }

        [DataMember]
        public String Storage { get; set; }

        [DataMember]
        public String Description { get; set; }

        [DataMember]
        public String Vesa { get; set; }

        /// <summary>
        /// The physical dimensions and the Top/Right/Bottom/Left values are non-nullable decimals.
        /// A value that was never sent therefore reads as 0, the same as an explicit zero.
        /// </summary>
        [DataMember]
        public decimal Width { get; set; }

        [DataMember]
        public decimal Height { get; set; }

        [DataMember]
        public decimal Depth { get; set; }

        [DataMember]
        public decimal Weight { get; set; }

        [DataMember]
        public decimal Top { get; set; }

        [DataMember]
        public decimal Right { get; set; }

        [DataMember]
        public decimal Bottom { get; set; }

        [DataMember]
        public decimal Left { get; set; }

        
        
    }


}
