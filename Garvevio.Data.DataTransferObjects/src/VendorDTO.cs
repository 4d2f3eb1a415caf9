/*
 * Data contract for one vendor row: its ID and name, an int type code, the owning customer ID and
 * a RowStatus marker. Each property just exposes its private field. Implementing
 * IExtensibleDataObject lets the serializer keep unrecognised members in ExtensionData and emit
 * them again, so that data survives a round trip between contract versions.
 */
using System;

using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	#region Class VendorDTO
	/// <summary>
	/// A DTO for modeling the <c>Vendor</c> table.
	/// </summary>
	[Serializable]
	[DataContract(Name="VendorDTO", Namespace="http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
	public class VendorDTO : IExtensibleDataObject
	{
		// PRIVATE MEMBERS
		//-----------------------------------
		#region PRIVATE MEMBERS
		private int _vendorID;
		private string _vendorName;
		private int _type;
		private int _customerID;
		private RowStatus _rowStatus;
		/// <summary>
		/// NonSerialized keeps the extension bag out of [Serializable] binary formatting.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionData;
		#endregion // END PRIVATE MEMBERS

		// PUBLIC PROPERTIES
		//-----------------------------------
		#region PUBLIC PROPERTIES
		[DataMember]
		public int VendorID
		{
			get { return _vendorID; }
			set { _vendorID = value; }
		}

		[DataMember]
		public string VendorName
		{
			get { return _vendorName; }
			set { _vendorName = value; }
		}

		/// <summary>
		/// Type is a bare int rather than an enum, so the meaning of each value is set outside this
		/// class.
		/// </summary>
		[DataMember]
		public int Type
		{
			get { return _type; }
			set { _type = value; }
		}

		[DataMember]
		public int CustomerID
		{
			get { return _customerID; }
			set { _customerID = value; }
		}
		/// <summary>
		/// Set current status of the row.
		/// </summary>
		[DataMember]
		public RowStatus RowStatus
		{
			get { return _rowStatus; }
			set { _rowStatus = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
		#endregion // END PUBLIC PROPERTIES

	} //END CLASS DEFINITION VendorDTO
	#endregion
}
