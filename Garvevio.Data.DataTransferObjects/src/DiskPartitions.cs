/*
 * Carries one storage volume description (volume names, free size and total size) across a WCF
 * data contract, and StorageDTO holds an array of these. All three members are strings, so no unit
 * or numeric format is enforced here. Through IExtensibleDataObject, the DataContractSerializer
 * keeps members it does not recognise in ExtensionData and writes them back, so a round trip
 * between contract versions keeps that data.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	#region Class DiskPartitions
	[Serializable]
	[DataContract(Name="DiskPartitions", Namespace="http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
	public class DiskPartitions : IExtensibleDataObject
	{
		// PRIVATE MEMBERS
		//-----------------------------------
		#region PRIVATE MEMBERS
		private string volumes;
		private string freeSize;
		private string totalSize;
		/// <summary>
		/// NonSerialized keeps the extension bag out of [Serializable] binary formatting, so only
		/// the data contract path uses it.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionData;
		#endregion // END PRIVATE MEMBERS

		// PUBLIC PROPERTIES
		//-----------------------------------
		#region PUBLIC PROPERTIES
		[DataMember]
		public string Volumes
		{
			get { return volumes; }
			set { volumes = value; }
		}
		[DataMember]
		public string FreeSize
		{
			get { return freeSize; }
			set { freeSize = value; }
		}
		[DataMember]
		public string TotalSize
		{
			get { return totalSize; }
			set { totalSize = value; }
		}

		/// <summary>
		/// Has no DataMember attribute because the serializer reaches it through the
		/// IExtensibleDataObject interface rather than as a contract member.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
		#endregion // END PUBLIC PROPERTIES

	} //END CLASS DEFINITION DiskPartitions
	#endregion
}
