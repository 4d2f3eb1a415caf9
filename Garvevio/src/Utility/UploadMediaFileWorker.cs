/*
 * Keeps a static, process-wide queue of UploadMediaFile entries and drains it on a thread-pool
 * thread. It mirrors the queue to pendingUploads.xml after each change, so unfinished uploads are
 * reloaded by the static constructor on the next run. Callers add items with AddToUploadQueue and
 * then call WakeUpUploadWorker, which queues Start. The insideStart counter lets one thread at a
 * time through Start, and Start works on the head of the queue until that item is removed. For
 * each item it stages a working copy from the original path. It then sends the copy over HTTP in
 * resumable chunks, over FTP as one stream, or both, and reports through the static events.
 * AbortUpload empties the queue and sets a flag that the loops check between items and between
 * chunks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;

namespace Garvevio.Utility
{
	/// <summary>
	/// Use this to upload a file to the server. Implemented with static members.
	/// </summary>
	public class UploadMediaFileWorker
	{

		//public
		public delegate bool FileCheckingEventHandler(UploadMediaFile media, int currentFile, int totalFiles);
		/// <summary>
		/// Each of these handlers is invoked from the thread running Start, not from the caller's
		/// thread.
		/// </summary>
		public delegate void FileUploadAbortedEventHandler();
		public delegate void FileUploadCompletedEventHandler();
		public delegate void FileUploadStartedEventHandler(UploadMediaFile media, int currentFile, int totalFiles);
		public delegate void FileUploadeProgressedEventHandler(UploadMediaFile media);
		public delegate void FileUploadedEventHandler(UploadMediaFile media);
		
		/// <summary>
		/// Receives the file's position in the batch, computed as intTotalFiles -
		/// _uploadQueue.Count + 1. With 5 in the batch and 3 still queued, that is file 3 of 5.
		/// </summary>
		public static event FileUploadStartedEventHandler FileUploadStarted;
		public static event FileUploadedEventHandler FileUploaded;
		public static event FileUploadeProgressedEventHandler FileUploadProgressed;
		public static event FileUploadCompletedEventHandler FileUploadCompleted;
		/// <summary>
		/// A true result means the file already exists at the target. Start then skips the transfer
		/// and removes the item. With no subscriber, every file is uploaded.
		/// </summary>
		public static event FileCheckingEventHandler FileChecking;
		public static event FileUploadAbortedEventHandler FileUploadAborted;

		//private
		private static List<UploadMediaFile> _uploadQueue = new List<UploadMediaFile>();
		/// <summary>
		/// Set in the static constructor to pendingUploads.xml inside
		/// Global.ApplicationDataDirectory. It is rewritten after every queue change and after each
		/// chunk.
		/// </summary>
		private static string pendingUploadsPath = String.Empty;
		/// <summary>
		/// Batch size for the position numbers passed to events. WakeUpUploadWorker resets it to
		/// the queue length, and AddToUploadQueue raises it by one per call.
		/// </summary>
		private static int intTotalFiles = 0;
		/// <summary>
		/// Set by AbortUpload. It is cleared only by WakeUpUploadWorker, and only when the queue is
		/// non-empty.
		/// </summary>
		private static bool _isAbortUpload = false;

		public static void ClearUploadedItems()
		{
			//remove all items in the queue that have not started uploading
			for (Int32 i = _uploadQueue.Count - 1; i >= 0           ; i--)
			{
				if (_uploadQueue[i].FileOffset <= 0)
				{
					_uploadQueue.RemoveAt(i);
				}
			}
		}

        /// <summary>
        /// Gets total size of files yet to upload.
        /// </summary>
        public static Int64 GetTotalUploadSize()
        {
            // Adds the full FileLength of every queued entry, not the bytes that remain. An entry
            // counts as zero until the worker has opened its file and set the length.
            Int64 total= 0;
            foreach (UploadMediaFile upmf in _uploadQueue)
            {
                total= total+upmf.FileLength;
            }
            return total;
        }

        /// <summary>
        /// Read from settings once, when the type is first initialized. The chunked DoUpload uses
        /// this copy, while the whole-file overload reads the setting again on each call.
        /// </summary>
        public static string FileUploadURL = AppSettings.Get("FileUploadURL");

        /////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Static members
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Static constructor. Loads the pending upload queue from disk.
        /// </summary>
        static UploadMediaFileWorker()
		{
			// Any failure is only traced, so the type still initializes, and the queue keeps the
			// empty list from the field initializer.
			try
			{
				// Set the XML file path which stores the unuploaded media entries.
                pendingUploadsPath = Path.Combine(Global.ApplicationDataDirectory, "pendingUploads.xml");

				// if the data directory doesn't exist, create it.
                if (!System.IO.Directory.Exists(Global.ApplicationDataDirectory))
				{
                    System.IO.Directory.CreateDirectory(Global.ApplicationDataDirectory);
				}

				// deserialize the upload queue from disk
                if (System.IO.File.Exists(pendingUploadsPath))
				{
					DeSerializeQueue(pendingUploadsPath);
				}

			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
		}

		public static int GetPendingUploadsCount()
		{
			// Includes the entry being uploaded, because Start removes an entry only after its
			// transfer ends.
			return _uploadQueue.Count;
		}

		public static string GetCurrentStatusString(bool detailed)
		{
			// Returns String.Empty when nothing is queued.
			if (_uploadQueue.Count > 0)
			{
				if (!detailed)
				{
					return String.Format("{0} files to upload.", _uploadQueue.Count);
				}
				else
				{
					// Want the top file.
					UploadMediaFile item = _uploadQueue[0];
					// Guards the division: FileLength stays zero until the worker reads it from
					// disk. An offset of 8000 on a 32000-byte file shows 25% done.
					if (item.FileLength > 0)
					{
						return String.Format("{0} files to upload. Uploading now {1}: {2}% done.", _uploadQueue.Count, Path.GetFileName(item.LocalFilePath), Math.Round((double)(item.FileOffset) * 100.0 / (double)item.FileLength, 0));
					}
					else
					{
						return String.Format("{0} files to upload. Uploading now {1}.", _uploadQueue.Count, Path.GetFileName(item.LocalFilePath));
					}
				}
			}
			return String.Empty;
		}

		/// <summary>
		/// Add a file to the upload queue for uploading. Not started till you call WakeUpUploadWorker.
		/// </summary>
		public static void AddToUploadQueue(UploadMediaFile item)
		{
			// The lock is taken on the list instance and released at the end of the method.
			Monitor.Enter(_uploadQueue);
			bool isFound = false;

			// Duplicates are found with UploadMediaFile.Equals. On a match, only the new hash is
			// copied onto the existing entry, which keeps its place in the queue. The rest of the
			// new item is dropped.
			foreach (UploadMediaFile i in _uploadQueue)
			{
				if (i.Equals(item))
				{
					isFound = true;
					i.FileHash = item.FileHash;
					break;
				}
			}

			if (!isFound)
			{
				_uploadQueue.Add(item);
			}

			// Raised whether the item was added or merged.
			intTotalFiles++;
			// serialize this queue to disk
			try
			{
				// Persists the queue at once, so an item added but not yet uploaded is reloaded
				// after a restart.
				SerializeQueue(pendingUploadsPath);
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
			Monitor.Exit(_uploadQueue);
		}

		/// <summary>
		/// Fire this event to start the upload queue. If something is already uploading, it will continue uploading. i.e. - This is not a cancel/start uploading member function. This is just a wakeup function.
		/// </summary>
		public static void WakeUpUploadWorker()
		{
			//Re-initialize totalfiles for each bulk upload
			intTotalFiles = _uploadQueue.Count;
			// Schedules Start only when there is work. If a worker is already inside Start, the
			// new call leaves at once, so repeated wake-ups do not start parallel workers.
			if (intTotalFiles > 0)
			{
				// Clearing the flag here undoes an earlier AbortUpload for the new batch.
				_isAbortUpload = false;
				ThreadPool.QueueUserWorkItem(Start);
			}
		}

		#region Private Members


		/// <summary>
		/// Deserialize the seializable _uploadQueue from disk
		/// </summary>
		/// <param name="filepath"></param>
		static void DeSerializeQueue(string filepath)
		{
			// Serializes List<UploadMediaFile>, so the file holds every public field of each
			// entry.
			XmlSerializer deserializer = new XmlSerializer(_uploadQueue.GetType());

			XmlReader reader = null;
			try
			{
				// When no file exists yet, the current queue is written first so that there is a
				// file for the reader to open.
				if (!System.IO.File.Exists(filepath))
				{
					SerializeQueue(filepath);
				}
				reader = XmlReader.Create(filepath);
				// Replaces the list instance with the loaded one. On any failure the error is
				// traced and the previous list stays.
				_uploadQueue = (List<UploadMediaFile>)deserializer.Deserialize(reader);
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
		}

		/// <summary>
		/// Serialize the seializable _uploadQueue to disk
		/// </summary>
		/// <param name="filepath"></param>
		static void SerializeQueue(string filepath)
		{
			XmlSerializer deserializer = new XmlSerializer(_uploadQueue.GetType());
			XmlWriterSettings settings = new XmlWriterSettings();
			// No declaration, indented output. CloseOutput makes writer.Close also close the file
			// stream.
			settings.Indent = true;
			settings.OmitXmlDeclaration = true;
			settings.CloseOutput = true;
			XmlWriter writer = null;
			try
			{
				// Creating the writer from a path replaces the whole file on every call. Errors
				// are traced and not rethrown, so callers never see a failed save.
				writer = XmlWriter.Create(filepath, settings);
				deserializer.Serialize(writer, _uploadQueue);
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
			finally
			{
				if (writer != null)
				{
					writer.Close();
				}
			}
		}

		/// <summary>
		/// Upload a file. If the file is already uploaded partially, upload the rest of the file.
		/// </summary>
		public static bool DoUpload(ref UploadMediaFile item)
		{

			// Sends the file as a series of POSTs with headers that describe each piece. The
			// server answers each one with status text. "SUCCESS:" or "ERROR: File already
			// exists!!" returns true, and any other "ERROR:" returns false. Other text lets the
			// loop go on, and reaching the end of the loop returns true. Web and I/O exceptions
			// reach Start, which retries WebExceptions.
			string strUrl = FileUploadURL;

			// The hash is computed from OriginalFilePath when it is empty or carries the
			// TOBEUPDATED marker. It is sent with every chunk.
			if (String.IsNullOrEmpty(item.FileHash) || item.FileHash.Contains("TOBEUPDATED"))
			{
				item.FileHash = DTHasher.GetSHA1Hash(item.OriginalFilePath);
			}

			int CHUNK_SIZE = 16000;
			int bytes_read = CHUNK_SIZE;

			// The buffer is one byte larger than CHUNK_SIZE; reads never fill the extra byte.
			byte[] buffer = new byte[CHUNK_SIZE + 1];

			// Opened before the try, so a missing file throws straight to the caller. Once opened,
			// the finally block closes it.
			FileStream file = new FileStream(item.LocalFilePath, FileMode.Open, FileAccess.Read);
			try
			{

				item.FileLength = file.Length;
				// FileLength is refreshed from disk, and the read resumes at the saved offset.
				// With FileOffset 48008, the first request carries bytes 48008 to 48015.
				file.Seek(item.FileOffset, SeekOrigin.Begin);

				//First we just send HELLO command, all other commands are going to be sent in the feedback to hello
				int MAX_READ = 8;
				byte[] bufferRead = new byte[MAX_READ]; //buffer for the hello command

				// Can return fewer than 8 bytes, or none when the saved offset is already at the
				// end of the file.
				bytes_read = file.Read(bufferRead, 0, MAX_READ);

				//The web request is built manually for each chunk
				HttpWebRequest webRequest = (HttpWebRequest) WebRequest.Create(strUrl);
				webRequest.Method = "POST";
				webRequest.KeepAlive = false;
				webRequest.Timeout = 60000;
				webRequest.Headers.Add("type", "dbchunk");
				webRequest.Headers.Add("mediaid", item.MediaId.ToString());
				webRequest.Headers.Add("filehash", (item.FileHash));
                // The path is HTML-encoded before being set as a header value.
                String encodedUrl = HttpUtility.HtmlEncode(item.RemoteFilePath);
                webRequest.Headers.Add("remotefilepath", encodedUrl);

				webRequest.Headers.Add("actualread", bytes_read.ToString());
				// fileoffset is the position of this piece before it is counted as sent, so the
				// server can place it.
				webRequest.Headers.Add("fileoffset", item.FileOffset.ToString());
				webRequest.Headers.Add("filelength", item.FileLength.ToString());

				// HttpWebRequest requires the body to match ContentLength, so it is set to exactly
				// the bytes written next.
				webRequest.ContentLength = bytes_read;
				webRequest.ContentType = "multipart/form-data";
				Stream requestStream = webRequest.GetRequestStream();
				requestStream.Write(bufferRead, 0, bytes_read);

				string strResponse = string.Empty;
				HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
				requestStream = webResponse.GetResponseStream();
				if (requestStream.CanRead)
				{
					StreamReader readStream = new StreamReader(requestStream);
					strResponse = readStream.ReadToEnd();
					webResponse.Close();
				}

				if (strResponse.Length > 0)
				{
					item.Status = strResponse;
					// "File already exists" must be tested before the general "ERROR:" prefix,
					// because it begins with that prefix.
					if (item.Status.StartsWith("ERROR: File already exists!!"))
					{
						return true;
					}
					else if (item.Status.StartsWith("ERROR:"))
					{
						return false;
					}
					else if (item.Status.StartsWith("SUCCESS:"))
					{
						return true;
					}
				}

				// Advanced whether the reply was CURRENTLENGTH or anything else not handled above.
				item.FileOffset += bytes_read;
				// if the response starts with currentlength, it means that the server says it has currentlength of bytes right now.
				if (item.Status.StartsWith("CURRENTLENGTH:"))
				{
					// long.Parse throws if the text after the prefix is not a number, and the
					// caller sees that as a general failure.
					long currentLength = long.Parse(item.Status.Substring("CURRENTLENGTH:".Length));
					// A mismatch is only traced and the local offset is kept. If the client holds
					// 16008 and the server reports 16000, the next chunk still starts at 16008.
					if (currentLength != item.FileOffset)
					{
						Trace.WriteLine(String.Format("<< file upload mismatch >> currentLength: {0}, item.FileOffset: {1}", currentLength, item.FileOffset));
					}
				}

				// serialize this queue to disk
				SerializeQueue(pendingUploadsPath);

				//keep sending big chunks of the file till it's over
				while (item.FileOffset < item.FileLength)
				{
					// Checked before each chunk. Because the offset was already saved to disk, a
					// later run resumes from here.
					if (_isAbortUpload)
					{
						if (FileUploadAborted != null)
						{
							FileUploadAborted();
						}
						break;
					}
					//go to current offset in the file to send the next chunk
					file.Seek(item.FileOffset, SeekOrigin.Begin);
					//read the next chunk
					bytes_read = file.Read(buffer, 0, CHUNK_SIZE);

					// A new request is built per chunk because an HttpWebRequest cannot be sent
					// twice. This loop also asks for gzip responses, which the first request does
					// not.
					webRequest = (HttpWebRequest)WebRequest.Create(strUrl);
					webRequest.Method = "POST";
					webRequest.KeepAlive = false;
					webRequest.Timeout = 60000;
                    
					encodedUrl = HttpUtility.HtmlEncode(item.RemoteFilePath);
					webRequest.Headers.Add("remotefilepath", encodedUrl);
					webRequest.Headers.Add("type", "dbchunk");
					webRequest.Headers.Add("mediaid", item.MediaId.ToString());
					webRequest.Headers.Add("filehash", item.FileHash);

					webRequest.Headers.Add("actualread", bytes_read.ToString());
					webRequest.Headers.Add("fileoffset", item.FileOffset.ToString());
					webRequest.Headers.Add("filelength", item.FileLength.ToString());
					webRequest.Headers.Add("Accept-Encoding", "gzip");

					webRequest.ContentLength = bytes_read;
					webRequest.ContentType = "multipart/form-data";
					requestStream = webRequest.GetRequestStream();
					requestStream.Write(buffer, 0, bytes_read);

					strResponse = string.Empty;
					webResponse = (HttpWebResponse)webRequest.GetResponse();
					requestStream = webResponse.GetResponseStream();
					if (requestStream.CanRead)
					{
						StreamReader readStream = new StreamReader(requestStream);
						strResponse = readStream.ReadToEnd();
						webResponse.Close();
					}

					// Same response handling as the first request: a final status ends the method
					// at once.
					if (strResponse.Length > 0)
					{
						item.Status = strResponse;
						if (item.Status.StartsWith("ERROR: File already exists!!"))
						{
							return true;
						}
						else if (item.Status.StartsWith("ERROR:"))
						{
							return false;
						}
						else if (item.Status.StartsWith("SUCCESS:"))
						{
							return true;
						}
					}

					item.FileOffset += bytes_read;
					// if the response starts with currentlength, it means that the server says it has currentlength of bytes right now.
					if (item.Status.StartsWith("CURRENTLENGTH:"))
					{
						long currentLength = long.Parse(item.Status.Substring("CURRENTLENGTH:".Length));
						if (currentLength != item.FileOffset)
						{
							Trace.WriteLine(String.Format("<< file upload mismatch >> currentLength: {0}, item.FileOffset: {1}", currentLength, item.FileOffset));
						}
					}

					// serialize this queue to disk
					SerializeQueue(pendingUploadsPath);
					// fire progress event
					if (FileUploadProgressed != null)
					{
						// Fired after the offset is advanced and saved, so handlers see the bytes
						// sent so far.
						FileUploadProgressed(item);
					}
				}

				// The method still returns true after an abort.
				if (_isAbortUpload)
				{
					if (FileUploadAborted != null)
					{
						FileUploadAborted();
					}
				}
			}
			catch
			{
				// Rethrows unchanged; the finally block still closes the file.
				throw;
			}
			finally
			{
				if (file != null)
				{
					file.Close();
				}
			}

			return true;
		}



		/// <summary>
		/// Upload a file over FTP, from the start of the file.
		/// </summary>
		public static bool DoFTPUpload(ref UploadMediaFile item)
		{
			// Always sends from offset 0 through one request stream, with no resume. Every
			// exception is caught here and turned into false. Start then counts the failure in
			// RetryCount instead of taking its WebException path.
			try
			{
                if (!item.FTPUrl.Contains("ftp://"))
                {
                    item.FTPUrl = String.Format("ftp://{0}", item.FTPUrl);
                }
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(item.FTPUrl + "/" + Path.GetFileName(item.LocalFilePath));
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(item.FTPUserName, item.FTPPassword);
                // Passive, binary, one-shot connection.
                request.UsePassive = true;
                request.UseBinary = true;
                request.KeepAlive = false;
				request.Timeout = 60000;
				int CHUNK_SIZE = 16000;
				int bytes_read = CHUNK_SIZE;

				byte[] buffer = new byte[CHUNK_SIZE + 1];

				FileStream file = new FileStream(item.LocalFilePath, FileMode.Open, FileAccess.Read);
				item.FileLength = file.Length;
				// Reset so the progress events report this transfer. This overwrites any offset
				// left by an HTTP upload of the same item.
				item.FileOffset = 0;

				//First send a small chunk, then the rest in big chunks
				int MAX_READ = 8;
				byte[] bufferRead = new byte[MAX_READ];

				bytes_read = file.Read(bufferRead, 0, MAX_READ);

				Stream requestStream = request.GetRequestStream();
				requestStream.Write(bufferRead, 0, bytes_read);

				// The offset is saved after every write, but a later FTP attempt starts from zero
				// again.
				item.FileOffset += bytes_read;
				// serialize this queue to disk
				SerializeQueue(pendingUploadsPath);

				//keep sending big chunks of the file till it's over
				while (item.FileOffset < item.FileLength)
				{
					if (_isAbortUpload)
					{
						if (FileUploadAborted != null)
						{
							FileUploadAborted();
						}
						break;
					}
					try
					{
						//go to current offset in the file to send the next chunk
						file.Seek(item.FileOffset, SeekOrigin.Begin);
						//read the next chunk
						bytes_read = file.Read(buffer, 0, CHUNK_SIZE);
						requestStream.Write(buffer, 0, bytes_read);

						item.FileOffset += bytes_read;
						// serialize this queue to disk	
						SerializeQueue(pendingUploadsPath);
						// fire progress event
						if (FileUploadProgressed != null)
						{
							FileUploadProgressed(item);
						}
					}
					catch (Exception e)
					{
						Trace.WriteLine(e);
						throw;
					}
				}

				// Closing the request stream ends the transfer.
				requestStream.Close();

				if (_isAbortUpload)
				{
					if (FileUploadAborted != null)
					{
						FileUploadAborted();
					}
				}

				if (file != null)
				{
					file.Close();
				}
			}
			catch (Exception e)
			{
				// Traced, and reported as a plain failure.
				Trace.WriteLine(e);
				return false;
			}
            
			return true;
		}

        
        /// <summary>
        /// Reads the whole file into memory and sends one request. Returns false when it fails.
        /// </summary>
        public static bool DoUpload(string sourceFilePath, string uncPath)
        {
            try
            {
                // Reads the setting again instead of using FileUploadURL.
                string strUrl = AppSettings.Get("FileUploadURL");
                FileStream fileStream = new FileStream(sourceFilePath, FileMode.Open, FileAccess.Read);
                // The whole file is held in memory and sent in one request, with mediaid 0, offset
                // 0, and actualread equal to filelength.
                byte[] buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, (int)fileStream.Length);

                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(strUrl);
                webRequest.Method = "POST";
                webRequest.KeepAlive = false;
                webRequest.Timeout = 60000;
                String encodedUrl = HttpUtility.HtmlEncode(uncPath);
                webRequest.Headers.Add("remotefilepath", encodedUrl);
                webRequest.Headers.Add("type", "dbchunk");
                webRequest.Headers.Add("mediaid", "0");
                webRequest.Headers.Add("filehash", (DTHasher.GetSHA1Hash(sourceFilePath)));
                webRequest.Headers.Add("actualread", buffer.Length.ToString());
                webRequest.Headers.Add("fileoffset", "0");
                webRequest.Headers.Add("filelength", buffer.Length.ToString());
                webRequest.Headers.Add("Accept-Encoding", "gzip");

                webRequest.ContentLength = fileStream.Length;
                webRequest.ContentType = "multipart/form-data";
                Stream requestStream = webRequest.GetRequestStream();
                requestStream.Write(buffer, 0, buffer.Length);

                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                // The response body is not read, so only an exception makes this method return
                // false.
                webResponse.Close();

                fileStream.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when the login or the transfer fails.
        /// </summary>
        public static bool DoFTPUpload(string sourceFilePath, string ftpFilePath, NetworkCredential networkCredential)
        {
            try
            {

                // Builds the target the same way as the queued FTP upload: prefix if needed, plus
                // the local file name.
                if (!ftpFilePath.Contains("ftp://"))
                {
                    ftpFilePath = String.Format("ftp://{0}", ftpFilePath);
                }
                ftpFilePath = ftpFilePath + "/" + Path.GetFileName(sourceFilePath);
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpFilePath);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = networkCredential;

                FileStream fileStream = new FileStream(sourceFilePath, FileMode.Open, FileAccess.Read);
                byte[] buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, (int)fileStream.Length);

                // ContentLength is set to the whole file, which is written in one call.
                request.ContentLength = buffer.Length;
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(buffer, 0, buffer.Length);
                requestStream.Close();

                // GetResponse completes the FTP command. Any exception along the way returns
                // false.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                response.Close();
                fileStream.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

		/// <summary>
		/// Counts the threads inside Start. Zero means idle and one means a worker is running. Two
		/// can appear briefly while a second call enters and leaves.
		/// </summary>
		private static int insideStart = 0;
		
        public static int IsUploading
        {
			get
			{
				// Returns the raw counter, not a flag.
				return insideStart;
			}
			set
			{
				insideStart = value;
			}
		}


		/// <summary>
		/// Start the worker function to upload the first file in the queue.
		/// </summary>
		/// <param name="state"></param>
		public static void Start(Object state)
		{
			try
			{
				// Only the thread that raises the counter to 1 runs the loop. Other calls skip to
				// the finally block and undo their increment.
				if( Interlocked.Increment( ref insideStart ) == 1 )
				{
				while (true)
				{
					// Checked before each pass over the head entry, and again inside the inner
					// loop.
					if (_isAbortUpload)
					{
						if (FileUploadAborted != null)
						{
							FileUploadAborted();
						}
						return;
					}
					if (_uploadQueue.Count > 0)
					{
						// Always works on the head entry. An entry that fails without being
						// removed is taken again on the next pass.
						UploadMediaFile item = _uploadQueue[0];
						bool restart = false;
						// The inner loop normally runs once. It repeats only through the continue
						// in the WebException handler.
						while (true)
						{
							if (_isAbortUpload)
							{
								if (FileUploadAborted != null)
								{
									FileUploadAborted();
								}
								return;
							}
							if (item != null)
							{
								// check retry count
								if (item.RetryCount > 4)
								{
									_uploadQueue.RemoveAt(0);
									restart = true;
									break;
								}

								// A working copy is staged when it is missing, or when its hash
								// differs from FileHash, compared without regard to case.
								if (!File.Exists(item.LocalFilePath) ||
									String.Compare(DTHasher.GetSHA1Hash(item.LocalFilePath), item.FileHash, true) != 0)
								{

									// first move/copy the source file to the final destination file if it doesn't already exist
									if (File.Exists(item.OriginalFilePath))
									{

										// At most two checks, each followed by a one-second sleep,
										// while the original stays locked.
										int count = 2;
										// wait till the file is writable
										while ((count--) > 0 && (DTHasher.IsFileLocked(item.OriginalFilePath, 20)))
										{
											Thread.Sleep(1000);
										}

										if (!DTHasher.IsFileLocked(item.OriginalFilePath, 1))
										{
											// When MoveOrCopy is set and a working copy already
											// exists, that copy is left as it is, even if its hash
											// differed.
											if (item.MoveOrCopy)
											{
												if (!File.Exists(item.LocalFilePath))
												{
													File.Move(item.OriginalFilePath, item.LocalFilePath);
												}
											}
											else
											{
												File.Copy(item.OriginalFilePath, item.LocalFilePath, true);
											}
										}
										else
										{
											try
											{
												// The file is still locked after the wait, but a
												// copy is tried anyway.
												File.Copy(item.OriginalFilePath, item.LocalFilePath, true);
											}
											catch (Exception e)
											{
												Trace.WriteLine(String.Format("Could not move/copy file, keep trying: {0}", item.LocalFilePath));

												// On a failed copy the entry goes to the back of the
												// queue with its retries reset.
												_uploadQueue.RemoveAt(0);
												item.RetryCount = 0;
												AddToUploadQueue(item);

												Trace.WriteLine(e);
												restart = true;
												break;
											}
										}
									}
									else
									{
										string msg = String.Format("Could not find file, Please reupload it: {0}, {1}", item.OriginalFilePath, item.LocalFilePath);
										Trace.WriteLine(msg);
										Trace.WriteLine(msg);
										// The entry is dropped and not re-queued, because there is
										// no source to stage from.
										_uploadQueue.RemoveAt(0);
										restart = true;
										break;
									}
								}

								try
								{
									bool success = false;
									bool isFileExist = false;

									if (String.IsNullOrEmpty(item.FileHash))
									{
										// The hash is saved at once so that it is persisted before
										// the transfer starts.
										item.FileHash = DTHasher.GetSHA1Hash(item.LocalFilePath);
										SerializeQueue(pendingUploadsPath);
									}

									// Entries with DontDoUpload only needed staging. They skip the
									// transfer and are removed below.
									if (!item.DontDoUpload)
									{
										// Opened only to read the current length.
										FileStream file = new FileStream(item.LocalFilePath, FileMode.Open, FileAccess.Read);
										item.FileLength = file.Length;
										file.Close();
                                        if (item.ISHTTP == true)
                                        {
                                            item.CurrentUploadType = "HTTP";
                                            if (FileChecking != null)
                                            {
                                                isFileExist = FileChecking(item, intTotalFiles - _uploadQueue.Count + 1, intTotalFiles);
                                            }

                                            // A true result from FileChecking skips the transfer,
                                            // and the entry is removed below.
                                            if (!isFileExist)
                                            {
                                                if (FileUploadStarted != null)
                                                {
                                                    FileUploadStarted(item, intTotalFiles - _uploadQueue.Count + 1, intTotalFiles);
                                                }

                                                // A WebException from here leaves the try and goes
                                                // to the handler below.
                                                success = DoUpload(ref item);

                                                if (success || isFileExist)
                                                {
                                                    Trace.WriteLine(String.Format("File uploaded successfully. {0}", item.LocalFilePath));
                                                }
                                                else
                                                {
                                                    // file upload failed
                                                    item.RetryCount += 1;
                                                }
                                            }
                                        }
                                        // Runs after HTTP when both flags are set. success then
                                        // holds the FTP result, so removal depends on the FTP
                                        // outcome.
                                        if (item.ISFTP == true)
                                        {
                                             item.CurrentUploadType = "FTP";
                                            bool isExistOnFTP = false;
                                            if (FileChecking != null)
                                            {
                                                isExistOnFTP  = FileChecking(item, intTotalFiles - _uploadQueue.Count + 1, intTotalFiles);
                                            }

                                            if (!isExistOnFTP)
                                            {
                                                if (FileUploadStarted != null)
                                                {
                                                    FileUploadStarted(item, intTotalFiles - _uploadQueue.Count + 1, intTotalFiles);
                                                }

                                                // Failures come back as false, never as exceptions.
                                                success = DoFTPUpload(ref item);
                                            }
                                            else
                                            {
                                                // If FileChecking reports the file already on FTP,
                                                // the item is removed below, and success stays false.
                                                isFileExist = true;
                                            }
                                            if (success)
                                            {
                                                Trace.WriteLine(String.Format("File uploaded on FTP successfully. {0}", item.LocalFilePath));
                                            }
                                            else
                                            {
                                                // file upload failed
                                                item.RetryCount += 1;
                                            }
                                        }
									}
									else
									{
										// The entry is logged as moved or copied, with no
										// transfer.
										Trace.WriteLine(String.Format("File {0} successfully. {1}", item.MoveOrCopy ? "moved" : "copied", item.LocalFilePath));
									}

									// An item with DontDoUpload set is done once moved or copied.
									if (success || isFileExist || item.DontDoUpload)
									{
										// file upload completed
										_uploadQueue.RemoveAt(0);
									}

                                    //serialize the new list
									SerializeQueue(pendingUploadsPath);
									
									// Raised only after a real transfer, not when an existing file
									// was skipped.
									if (success && FileUploaded != null)
									{
										FileUploaded(item);
									}
								}
								catch (WebException e)
								{
									// At five or more retries the entry goes to the back of the
									// queue with its count reset, so this path never drops it.
									// AddToUploadQueue also raises intTotalFiles.
									if (item.RetryCount >= 5)
									{
										Trace.WriteLine(String.Format("Retry count exceeded for: {0} : {1}", item.LocalFilePath, e.Message));
										_uploadQueue.RemoveAt(0);
										item.RetryCount = 0;
										AddToUploadQueue(item);
									}
									else
									{
										// serialize the new update item.
										SerializeQueue(pendingUploadsPath);
										Trace.WriteLine(e.Message);
										// The queue was saved just before this increment.
										item.RetryCount++;
										// When no connection is found, the worker waits ten
										// minutes before the one-second retry pause.
										if (!InternetConnection.IsInternetAvailable())
										{
											// wait for ten minutes for the network to recover
											Thread.Sleep(600000);
										}
										// wait for retry
										Thread.Sleep(1000);
										// Restarts the inner loop on the same entry, skipping the
										// half-second pause.
										continue;
									}
								}
								catch (Exception e)
								{
									Trace.WriteLine(e);
									// Any other failure sends the entry to the back of the queue
									// with its retries reset, so the other entries get a turn.
									_uploadQueue.RemoveAt(0);
									Trace.WriteLine(String.Format("File upload failed for: {0} : {1}", item.LocalFilePath, e.Message));
									item.RetryCount = 0;
									AddToUploadQueue(item);
								}
							}
							else
							{
								string msg;
								// This branch is reached when the head entry is null.
								if (item == null)
								{
									msg = String.Format("Skipping Upload of file: {0} : ItemNull.", "!!null!!");
								}
								else
								{
									msg = String.Format("Skipping Upload of file: {0} : FileNotFound.", item.LocalFilePath);
								}
								Trace.WriteLine(msg);
								System.Diagnostics.Trace.WriteLine(msg);

							}
							// start from the first item again
							break;
						}

						// Removals and re-queues go straight to the new head without pausing.
						if (restart)
						{
							continue;
						}

						// Half-second pause before the head is taken again, which is also the gap
						// between attempts on a failing entry.
						Thread.Sleep(500);
					}
					else
					{
						// The batch is done: the completion event fires, then the loop ends.
						if (FileUploadCompleted != null)
						{
							FileUploadCompleted();
						}

						ClearUploadedItems();
						break;
					}
				}
				}
			}
			catch (Exception e)
			{
				// Any exception that reaches here ends this run. The queue stays for the next
				// WakeUpUploadWorker call.
				System.Diagnostics.Trace.WriteLine(e);
			}
			finally
			{
				// Runs on every path, including calls that never entered the loop.
				Interlocked.Decrement( ref insideStart );
			}
		}

		public static void AbortUpload()
		{
			// Only the in-memory list is emptied. pendingUploads.xml keeps its entries until the
			// next SerializeQueue call.
			_uploadQueue.Clear();
			// The running worker sees the flag before its next chunk or item.
			_isAbortUpload = true;
			if (_isAbortUpload)
			{
				if (FileUploadAborted != null)
				{
					FileUploadAborted();
				}
			}
		}

		#endregion
	}

}
