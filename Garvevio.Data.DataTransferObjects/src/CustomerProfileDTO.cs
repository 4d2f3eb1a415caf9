/*
 * Carries a customer profile over the service contract: a customer id and profile id, name and
 * description, audit dates, two logo images, a row status, a UNC path and active and template
 * flags. It implements IExtensibleDataObject so unknown members from a newer contract version
 * survive a round trip in ExtensionData.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	[DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "CustomerProfileDTO")]
	[Serializable]
	public class CustomerProfileDTO : IExtensibleDataObject
	{
		#region DataMembers
        private int _CustomerProfileID;
        /// <summary>
        /// Order, not declaration position, sets the wire sequence: members without Order come
        /// first alphabetically (Active, ProfileName), then CustomerID at 1, this member at 2, and
        /// so on up to CustomerLogo at 11.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public int CustomerProfileID
        {
			get{return _CustomerProfileID;}
			set{_CustomerProfileID =  value;}
		}		
		
		private int _CustomerID;
		[DataMember(IsRequired = true, Order = 1)]
        public int CustomerID
        {
			get{return _CustomerID;}
			set{_CustomerID =  value;}
		}

        [DataMember]
        public string ProfileName { get; set; }
		
		private string _ProfileDescription;
		[DataMember(IsRequired = true, Order = 3)]
        public string ProfileDescription
        {
			get{return _ProfileDescription;}
			set{_ProfileDescription =  value;}
		}

		[DataMember]
        public string Active{get;set;}
		
		/// <summary>
		/// Initialized fifty years before construction time, but only when the constructor runs;
		/// deserialized instances skip initializers, and because the member is required a message
		/// without it fails with a SerializationException instead of keeping a default.
		/// </summary>
		private System.DateTime _Createdon = System.DateTime.Now.AddYears(-50);
		[DataMember(IsRequired = true, Order = 4)]
        public System.DateTime Createdon
        {
			get{return _Createdon;}
			set{_Createdon =  value;}
		}

        private System.DateTime _LastUpdatedon = System.DateTime.Now.AddYears(-50);
		[DataMember(IsRequired = true, Order = 5)]
        public System.DateTime LastUpdatedon
        {
			get{return _LastUpdatedon;}
			set{_LastUpdatedon =  value;}
		}	
		
		private byte[] _Logo;
		[DataMember(IsRequired = true, Order = 6)]
        public byte[] Logo
        {
			get{return _Logo;}
			set{_Logo =  value;}
		}

        private RowStatus _rowStatus;
        [DataMember(IsRequired = true, Order = 7)]
        public RowStatus RowStatus
        {
            get
            {
                return _rowStatus;
            }
            set
            {
                _rowStatus = value;
            }
        }

        private string _uncPath;
        [DataMember(IsRequired = true, Order = 8)]
        public string UncPath
        {
            get
            {
                return _uncPath;
            }
            set
            {
                _uncPath = value;
            }
        }

        private bool _isActive;
        [DataMember(IsRequired = true, Order = 9)]
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
            }
        }

        private bool _isTemplate;
        [DataMember(IsRequired =true,Order = 10)]
        public bool IsTemplate
        {
            get
            {
                return _isTemplate;
            }
            set
            {
                _isTemplate = value;
            }
        }


		
		#endregion		
		
		public CustomerProfileDTO()
		{		}
		
		/// <summary>
		/// The field is excluded from Serializable-based formatting; the data contract serializer
		/// fills and reads it through the ExtensionData property.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionData;
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}

        /// <summary>
        /// Declared after the constructor but still serialized last, at Order 11, after IsTemplate.
        /// </summary>
        private byte[] _customerLogo;
        [DataMember(IsRequired = true, Order = 11)]
        public byte[] CustomerLogo
        {
            get 
            {
                return _customerLogo;
            }
            set
            {
                _customerLogo = value;
            }
        }
	}
}
