using System;
using System.Web;
using System.IO;

namespace Garvevio.Utility
{
	public class UploadThumbnails
	{
		private static readonly UploadThumbnails _uploadThumbnails = new UploadThumbnails();

		#region properties
		/// <summary> 
		/// Gets the single instance of UploadThumbnails. 
		/// </summary> 
		public static UploadThumbnails Instance
		{
			get { return _uploadThumbnails; }
		}

		#endregion properties


		/// <summary>
		/// Upload the thumbnail to the local server.
		/// </summary>
		/// <param name="buffer">The image data.</param>
		/// <param name="filename">The file name of the image.</param>
		public string UploadThumbnailsToServer(byte[] buffer, string filename)
		{
			// Requires an HttpContext, so this only works inside an ASP.NET request.
			string uploadFolder = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/Garvevio.UI.Silverlight.Web/Upload/"));
			if (!uploadFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				uploadFolder += Path.DirectorySeparatorChar;
			}
			// GetFullPath resolves any ".." in the name. The prefix check below then rejects paths
			// that end up outside the upload folder.
			string filePath = Path.GetFullPath(uploadFolder + filename);
			if (!filePath.StartsWith(uploadFolder, StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("The file name must refer to a file inside the upload folder.", "filename");
			}
			// CreateNew throws if the file already exists, so a thumbnail is never overwritten.
			using (System.IO.FileStream fs = new System.IO.FileStream(filePath, FileMode.CreateNew))
			{
				fs.Write(buffer, 0, buffer.Length);
				fs.Close();
			}
			return "true";
		}

	}
}
