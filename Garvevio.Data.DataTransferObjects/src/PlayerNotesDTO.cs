/*
 * Carries one note for a machine application, with who updated it, the timestamps and a delete
 * flag.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	[DataContract]
	public class PlayerNotesDTO
	{
		/// <summary>
		/// NoteID, AddedOn and UpdatedOn can be null. MachineApplicationID and UserID always carry
		/// a number, which reads 0 when unset.
		/// </summary>
		[DataMember]
	    public Nullable<int> NoteID { get; set; }
		[DataMember]
	    public int MachineApplicationID { get; set; }
		[DataMember]
	    public string Note { get; set; }
		[DataMember]
	    public string UpdatedBy { get; set; }
		[DataMember]
		public int UserID { get; set; }
		[DataMember]
	    public Nullable<DateTime> AddedOn { get; set; }
		[DataMember]
	    public Nullable<DateTime> UpdatedOn { get; set; }
		[DataMember]
	    public bool IsDelete { get; set; }
	  }
}
