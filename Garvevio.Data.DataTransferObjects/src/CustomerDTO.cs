/*
 * Carries a customer record over the service contract: ids, company and contact names, address and
 * contact details, a logo image, media settings, reseller and licence data, and audit dates. None
 * of its members sets IsRequired or Order, so any element may be missing on input and the
 * serializer writes them in alphabetical order of their names. It implements
 * IExtensibleDataObject, so members sent by a newer contract version are kept in ExtensionData and
 * written back out when the object is serialized again.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{	
	[DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "CustomerDTO")]
	[Serializable]
	public class CustomerDTO : IExtensibleDataObject
	{		
		#region DataMembers	
		private int _CustomerId;
		[DataMember]
        public int CustomerID
        {
			get{return _CustomerId;}
			set{_CustomerId =  value;}
		}		
		
		private int _CustomerLocationID;
		[DataMember]
        public int CustomerLocationID
        {
			get{return _CustomerLocationID;}
			set{_CustomerLocationID =  value;}
		}		
		
		/// <summary>
		/// Auto-properties and properties with explicit backing fields look the same on the wire;
		/// only the property name and type matter to the contract.
		/// </summary>
		[DataMember]
        public string CompanyFullName{get;set;}
		
		[DataMember]
		public string CompanyShortName{get;set;}
		
		[DataMember]
		public string OrganisationID{get;set;}
		
		[DataMember]
		public string Prefix{get;set;}
		
		[DataMember]
		public int LocationType{get;set;}
		
		private string _CustomerName;
		[DataMember]
        public string CustomerName
        {
			get{return _CustomerName;}
			set{_CustomerName =  value;}
		}
				
		[DataMember]
		public string Position{get;set;}

        private string _URl;
		[DataMember]
        public string URl
        {
			get{return _URl;}
			set{_URl =  value;}
		}
		
		private string _Subscription;
		[DataMember]
        public string Subscription
        {
			get{return _Subscription;}
			set{_Subscription =  value;}
		}
		
		/// <summary>
		/// The initializer runs only when code calls the constructor, giving a value ten years
		/// before that moment in local time; DataContractSerializer creates instances without
		/// running constructors or initializers, so a message lacking CreatedOn leaves
		/// DateTime.MinValue instead.
		/// </summary>
		private System.DateTime _CreatedOn = System.DateTime.Now.AddYears(-10);
		[DataMember]
        public System.DateTime CreatedOn
        {
			get{return _CreatedOn;}
			set{_CreatedOn =  value;}
		}

        private System.DateTime _LastUpdatedOn = System.DateTime.Now.AddYears(-10);
		[DataMember]
        public System.DateTime LastUpdatedOn
        {
			get{return _LastUpdatedOn;}
			set{_LastUpdatedOn =  value;}
		}
		
		private string _Add1;
		[DataMember]
        public string Add1
        {
			get{return _Add1;}
			set{_Add1 =  value;}
		}		
		
		private string _Add2;
		[DataMember]
        public string Add2
        {
			get{return _Add2;}
			set{_Add2 =  value;}
		}		
		
		private string _City;
		[DataMember]
        public string City
        {
			get{return _City;}
			set{_City =  value;}
		}	
				
		private string _Country;
		[DataMember]
        public string Country
        {
			get{return _Country;}
			set{_Country =  value;}
		}		
		
		private string _Email;
		[DataMember]
        public string Email
        {
			get{return _Email;}
			set{_Email =  value;}
		}		
		
		private string _Fax;
		[DataMember]
        public string Fax
        {
			get{return _Fax;}
			set{_Fax =  value;}
		}		
		
		/// <summary>
		/// DataContractSerializer writes the byte array as base64 text in XML; IsLogoExist is a
		/// separate member and nothing here sets it from whether Logo holds data.
		/// </summary>
		private byte[] _Logo;
		[DataMember]
        public byte[] Logo
        {
			get{return _Logo;}
			set{_Logo =  value;}
		}		
		
		private string _Phone;
		[DataMember]
        public string Phone
        {
			get{return _Phone;}
			set{_Phone =  value;}
		}		
		
		private string _State;
		[DataMember]
        public string State
        {
			get{return _State;}
			set{_State =  value;}
		}		
		
		private string _TimeZoneId;
		[DataMember]
        public string TimeZoneId
        {
			get{return _TimeZoneId;}
			set{_TimeZoneId =  value;}
		}	
				
		private string _ZipCode;
		[DataMember]
        public string ZipCode
        {
			get{return _ZipCode;}
			set{_ZipCode =  value;}
		}	
			
		private string _mediaServer;
        [DataMember]
        public string MediaServer
        {
            get { return _mediaServer; }
            set { _mediaServer = value;}
        }
		
		private string _mediaDirectory;
		[DataMember]
		public string MediaDirectory 
		{
		   get{ return _mediaDirectory; }
		   set{ _mediaDirectory = value;}
		}
		
		[DataMember]
        public string Description{get;set;}
		
		[DataMember]
        public string Active{get;set;}
		
		[DataMember]
        public int ResellerID{get;set;}
		
		[DataMember]
		public string Identifier{get;set;}
		
		[DataMember]
        public string CustomerPrefix{get;set;}
		
		[DataMember]
        public string ResellerName { get; set; }
        
		[DataMember]
		public bool IsLogoExist { get; set; }
		
		[DataMember]
        public string CustomerLicenseType { get; set; }    
		
		[DataMember]
		public bool IsGroup { get; set; }

        [DataMember]
        public string CompanyDomain { get; set; }
		
		[DataMember]
        public Garvevio.Data.DataTransferObjects.ISignage.SocialMediaType SocialLinkType { get; set; }

        /// <summary>
        /// Nullable, so a missing or nil element leaves null rather than 0, and null and 0 remain
        /// distinct values.
        /// </summary>
        [DataMember]
        public int? LicenceCategoryID { get; set; }

        [DataMember]
        public string LicenceCategoryName { get; set; }

        [DataMember]
        public string LicenceCategoryCode { get; set; }

        [DataMember]
        public int SignupType { get; set; }
        #endregion		
				
		/// <summary>
		/// Empty constructor; only direct construction runs the date initializers above.
		/// </summary>
		public CustomerDTO()
		{		}
		
		/// <summary>
		/// NonSerialized keeps the extension data out of formatters that honour the Serializable
		/// attribute; data contract serialization reaches it through the IExtensibleDataObject
		/// property instead.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionData;
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
	}	
}
