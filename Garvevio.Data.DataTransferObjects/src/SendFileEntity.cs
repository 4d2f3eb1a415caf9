/*
 * Table-storage row for sending a file from one e-mail address to another. It holds the core
 * message fields, optional release and expiry dates, social posting flags, and the file's name,
 * hash, size, path, URL and state. It sets no keys itself, so callers must assign PartitionKey and
 * RowKey before writing.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class SendFileEntity : TableEntity
	{
		#region Core
		public string FromEmailId { get; set; }
		public string ToEmailId { get; set; }
		public string Message { get; set; }
		public bool IsGarvevioOmni { get; set; }
		#endregion
		#region Garvevio_Omni
		public string Title { get; set; }
		public DateTime? ReleaseDate { get; set; }
		public DateTime? ExpireDate { get; set; }
		#endregion

		#region Social_Media

		public string TextMessage { get; set; }

		public string LinkUrl { get; set; }

		public bool IsInstagram { get; set; }

		public bool IsFacebook { get; set; }

		public bool IsTwitter { get; set; }

		public bool IsYoutube { get; set; }

		#endregion

		#region File_Settings

		public string FileName { get; set; }

		public string FileHash { get; set; }

		/// <summary>
		/// The size is a long, so files larger than the int range are kept intact.
		/// </summary>
		public long FileSize { get; set; }

		public string FilePath { get; set; }

		public string FileUrl { get; set; }

		public DateTime? CreatedOn { get; set; }

		public DateTime? UploadedOn { get; set; }

		public bool IsActive { get; set; }

		public bool IsPublished { get; set; }

		#endregion
	}
}
