/*
 * Data contract for one storage server entry. It holds the entry's ID and type name, the server
 * name and IP, UNC and HTTP paths, size figures, an active flag, and a physical disk with its
 * capacity and partitions. Each property simply exposes its private field. Through
 * IExtensibleDataObject, members the serializer does not recognise are kept in ExtensionData and
 * written back on the next serialisation, so a round trip through another contract version keeps
 * them.
 */
using System;

using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	#region Class StorageDTO
	/// <summary>
	/// A DTO for modeling the <c>Storage</c> table.
	/// </summary>
	[Serializable]
	[DataContract(Name="StorageDTO", Namespace="http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
	public class StorageDTO : IExtensibleDataObject
	{
		// PRIVATE MEMBERS
		//-----------------------------------
		#region PRIVATE MEMBERS
		private int _StorageId;
		private string _StorageTypeName;
		private string _ServerName;
		private string _ServerIp;
		private string _UncPath;
		private string _HttpPath;
		/// <summary>
		/// CurrentSize and AllocatedSpace are longs, while Capacity and the partition sizes are
		/// strings, so the two sets of figures cannot be compared without parsing.
		/// </summary>
		private long _CurrentSize;
		private long _AllocatedSpace;
		private bool _Active;

		private string physicalDisk;
		private string capacity;
		/// <summary>
		/// Stays null until assigned. The getter returns this same array, so changing its elements
		/// changes this object's data.
		/// </summary>
		private DiskPartitions []partitions;

		/// <summary>
		/// Left out of [Serializable] binary formatting, so only the data contract serializer uses
		/// the extension bag.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionData;
		#endregion // END PRIVATE MEMBERS

		// PUBLIC PROPERTIES
		//-----------------------------------
		#region PUBLIC PROPERTIES
		[DataMember]
		public int StorageId
		{
			get { return _StorageId; }
			set { _StorageId = value; }
		}
		[DataMember]
		public string StorageTypeName
		{
			get { return _StorageTypeName; }
			set { _StorageTypeName = value; }
		}
		[DataMember]
		public string ServerName
		{
			get { return _ServerName; }
			set { _ServerName = value; }
		}
		[DataMember]
		public string ServerIp
		{
			get { return _ServerIp; }
			set { _ServerIp = value; }
		}
		[DataMember]
		public string UncPath
		{
			get { return _UncPath; }
			set { _UncPath = value; }
		}
		[DataMember]
		public string HttpPath
		{
			get { return _HttpPath; }
			set { _HttpPath = value; }
		}
		[DataMember]
		public long CurrentSize
		{
			get { return _CurrentSize; }
			set { _CurrentSize = value; }
		}
		[DataMember]
		public long AllocatedSpace
		{
			get { return _AllocatedSpace; }
			set { _AllocatedSpace = value; }
		}
		[DataMember]
		public bool Active
		{
			get { return _Active; }
			set { _Active = value; }
		}

		[DataMember]
		public string PhysicalDisk
		{
			get { return physicalDisk; }
			set { physicalDisk = value; }
		}
		[DataMember]
		public string Capacity
		{
			get { return capacity; }
			set { capacity = value; }
		}
		[DataMember]
		public DiskPartitions [] Partitions
		{
			get { return partitions; }
			set { partitions = value; }
		}

		/// <summary>
		/// Has no DataMember attribute because the serializer reaches it through
		/// IExtensibleDataObject.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
		#endregion // END PUBLIC PROPERTIES

	} //END CLASS DEFINITION StorageDTO
	#endregion
}
