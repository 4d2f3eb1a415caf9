/*
 * Holds one queued upload as public fields: the original and working paths, the resume offset,
 * retry count, media metadata and the HTTP or FTP target. UploadMediaFileWorker writes these
 * fields to its pending-uploads XML file and reads them back. Equals decides when two entries are
 * the same upload, and AddToUploadQueue uses that to merge duplicates.
 */
using System;

namespace Garvevio.Utility
{
	/// <summary>
	/// Represents the file to be uploaded.
	/// </summary>
	public class UploadMediaFile
	{
		public int RetryCount;

		public int MediaId;

		public string FileHash;

		/// <summary>
		/// Bytes already sent. DoUpload seeks here to resume, and ClearUploadedItems keeps entries
		/// whose offset is above zero.
		/// </summary>
		public long FileOffset;

		public long FileLength;

		public bool MoveOrCopy;

		public bool DontDoUpload;

		public string OriginalFilePath;

		public string LocalFilePath;

		public string RemoteFilePath;

		public string Status;

		public string Name;

		public DateTime ReleaseDate;

		public DateTime ExpireDate;

		public int Display;

		public string Language;

		public string Vendor;

		public Boolean UseAudio;

		public int LanguageId;

		public int GroupId;

		public int ChannelId;

		public int PlayBlockId;

		public string ChannelName;

		public string PlayBlockName;

		public DateTime modifiedDate;

		public DateTime createdDate;

		public string CurrentUploadType; //FTP or HTTP

		public bool ISHTTP;
        public bool ISFTP;


        public string FTPUrl;
        public string FTPUserName;
        public string FTPPassword;

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is UploadMediaFile))
            {
                return false;
            }

            UploadMediaFile item = obj as UploadMediaFile;
            // Comparisons ignore case through ToLower. Say both items have the same local path,
            // this one HTTP-only and the other FTP-only. The first test fails, but (!ISFTP &&
            // item.ISFTP) holds, so the result is false. If the paths match and neither transport
            // test decides, the original path, then the hash, then a positive MediaId on both
            // sides decides, in that order.
            if (!String.IsNullOrEmpty(item.LocalFilePath) || !String.IsNullOrEmpty(LocalFilePath))
            {
                if ((LocalFilePath ?? "").ToLower() == (item.LocalFilePath ?? "").ToLower())
                {
                    if ((ISHTTP && item.ISHTTP) ||(ISFTP && item.ISFTP))
                    {
                        return true;
                    }
                    if ((!ISHTTP && item.ISHTTP)||(!ISFTP && item.ISFTP))
                    {
                        return false;
                    }
                }
            }
            if (!String.IsNullOrEmpty(item.OriginalFilePath) || !String.IsNullOrEmpty(OriginalFilePath))
            {
                return (OriginalFilePath ?? "").ToLower() == (item.OriginalFilePath ?? "").ToLower();
            }
            if (!String.IsNullOrEmpty(item.FileHash) || !String.IsNullOrEmpty(FileHash))
            {
                return (FileHash ?? "").ToLower() == (item.FileHash ?? "").ToLower();
            }
            if (item.MediaId > 0 && MediaId > 0)
            {
                return (item.MediaId == MediaId);
            }

            return false;
        }
    }
}
