// Stand-in for the back-end service: chunked media uploads (the add-in's chunks with a blob SAS
// path for big files, and upload.ashx's raw chunks), and the GET handlers GetPlayerName.ashx,
// thumbnailer.ashx and the media file URLs. Blob storage is the local emulator reached through
// CloudStorageAccount.DevelopmentStorageAccount. Part of stubs/Backend.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json.Linq;

namespace Backend
{
    static partial class Program
    {
        const int SasThreshold = 1048576;
        // Chunks received so far, by upload key, each under its file offset.
        static readonly Dictionary<string, SortedDictionary<long, byte[]>> Chunks = new Dictionary<string, SortedDictionary<long, byte[]>>();
        static readonly Dictionary<string, CloudBlockBlob> SasBlobs = new Dictionary<string, CloudBlockBlob>();
        // upload.ashx files by remote path: bytes received, and the hash once complete.
        static readonly Dictionary<string, MemoryStream> Received = new Dictionary<string, MemoryStream>();
        static readonly Dictionary<string, string> Completed = new Dictionary<string, string>();

        static void RegisterUploads()
        {
            Op("mediafilechunk_save", SaveChunk, "MediafileChunk_SaveResult");
            Op("media_saveuploadchunk", SaveChunk, "Media_SaveUploadChunkResult");
        }

        static string Sha1Hex(byte[] data)
        {
            using (var sha = SHA1.Create()) return BitConverter.ToString(sha.ComputeHash(data)).Replace("-", "");
        }

        static bool HashMatches(byte[] data, string hash)
        {
            string hex = Sha1Hex(data);
            return string.Equals(hash, hex, StringComparison.OrdinalIgnoreCase)
                || hash == Convert.ToBase64String(Enumerable.Range(0, 20).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray());
        }

        /// <summary>
        /// One chunk of a media file (or of its "ModelName" companion, e.g. the original
        /// presentation). A first chunk that does not finish the file means the file is over 1 MiB:
        /// the answer is UPLOAD_SAS with a SAS URL of a blob, and the client puts the middle part
        /// there as blocks, listing their ids in ErrorMessage. The completing chunk carries the SHA1
        /// of the whole file; the assembled file is checked against it and UPLOAD_1000 answered.
        /// </summary>
        static JToken SaveChunk(JObject a)
        {
            User(a);
            var dto = Arg(a, "dto") as JObject;
            if (dto == null) return new JObject { ["ErrorMessage"] = "UPLOAD_NODATA" };
            Func<string, JToken> f = n => dto.GetValue(n, StringComparison.OrdinalIgnoreCase);
            int mediaId = (int?)f("MediaId") ?? 0;
            JObject media = Rows("mediafiles", "MediaID", mediaId).FirstOrDefault();
            if (media == null) return new JObject { ["ErrorMessage"] = "UPLOAD_NOMEDIA" };
            string model = (string)f("ModelName");
            string key = mediaId + "/" + (model ?? "file");
            long offset = (long?)f("Offset") ?? 0;
            if (offset == 0)
            {
                Chunks[key] = new SortedDictionary<long, byte[]>();
                SasBlobs.Remove(key);
            }
            if (!Chunks.ContainsKey(key)) return new JObject { ["ErrorMessage"] = "UPLOAD_NOTSTARTED" };
            Chunks[key][offset] = Convert.FromBase64String((string)f("Base64Data") ?? "");

            if (!((bool?)f("IsComplete") ?? false))
            {
                if (offset != 0) return new JObject { ["ErrorMessage"] = "" };
                CloudBlockBlob blob = Container().GetBlockBlobReference(key + "/" + (string)f("Filename"));
                SasBlobs[key] = blob;
                string sas = blob.GetSharedAccessSignature(new SharedAccessBlobPolicy
                {
                    Permissions = SharedAccessBlobPermissions.Write | SharedAccessBlobPermissions.Read,
                    SharedAccessExpiryTime = DateTimeOffset.UtcNow.AddHours(1),
                });
                return new JObject { ["ErrorMessage"] = "UPLOAD_SAS", ["DownloadUrl"] = blob.Uri + sas };
            }

            byte[] file;
            CloudBlockBlob sasBlob;
            if (SasBlobs.TryGetValue(key, out sasBlob))
            {
                // The chunks that came here go into the blob as blocks too, under ids made the
                // client's way (the offset padded to 16 digits, Base64), and the list is committed
                // in offset order.
                foreach (var chunk in Chunks[key])
                    using (var s = new MemoryStream(chunk.Value)) sasBlob.PutBlock(BlockId(chunk.Key), s, null);
                var ids = ((string)f("ErrorMessage") ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
                    .Concat(Chunks[key].Keys.Select(BlockId)).Distinct()
                    .OrderBy(id => long.Parse(Encoding.ASCII.GetString(Convert.FromBase64String(id))));
                sasBlob.PutBlockList(ids);
                sasBlob.FetchAttributes();
                file = new byte[sasBlob.Properties.Length];
                sasBlob.DownloadToByteArray(file, 0);
            }
            else
            {
                if (Chunks[key].Aggregate(0L, (at, c) => at == c.Key ? at + c.Value.Length : -1) < 0)
                    return new JObject { ["ErrorMessage"] = "UPLOAD_OFFSET_MISMATCH" };
                file = Chunks[key].Values.SelectMany(c => c).ToArray();
            }
            Chunks.Remove(key);
            if (!HashMatches(file, (string)f("Sha1") ?? "")) return new JObject { ["ErrorMessage"] = "UPLOAD_SHA1_MISMATCH" };
            media[model == null ? "_Content" : "_" + model] = Convert.ToBase64String(file);
            if (model == null) media["_Hash"] = Sha1Hex(file);
            return new JObject { ["ErrorMessage"] = "UPLOAD_1000", ["DownloadUrl"] = BaseUrl + MediaOut(media)["NSFileURL"] };
        }

        static string BlockId(long offset)
        {
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(offset.ToString().PadLeft(16, '0')));
        }

        static CloudBlobContainer Container()
        {
            CloudBlobContainer container = CloudStorageAccount.DevelopmentStorageAccount.CreateCloudBlobClient().GetContainerReference("media");
            container.CreateIfNotExists();
            return container;
        }

        /// <summary>
        /// upload.ashx: raw chunks with "type: dbchunk" and the file offset, length and SHA1 in
        /// headers. Answers CURRENTLENGTH:n while bytes are missing, SUCCESS: once the file is whole
        /// and its hash matches, and ERROR: otherwise. A chunk at an offset already received
        /// resumes from there.
        /// </summary>
        static string UploadAshx(HttpListenerRequest req)
        {
            if (req.HttpMethod != "POST" || req.Headers["type"] != "dbchunk") return "ERROR: Unknown request type";
            string path = HttpUtility.HtmlDecode(req.Headers["remotefilepath"] ?? "");
            string hash = req.Headers["filehash"] ?? "";
            long offset = long.Parse(req.Headers["fileoffset"] ?? "0");
            long length = long.Parse(req.Headers["filelength"] ?? "0");
            string done;
            if (offset == 0 && Completed.TryGetValue(path, out done) && string.Equals(done, hash, StringComparison.OrdinalIgnoreCase))
                return "ERROR: File already exists!!";
            MemoryStream file;
            if (offset == 0 || !Received.TryGetValue(path, out file)) Received[path] = file = new MemoryStream();
            if (offset > file.Length) return string.Format("ERROR: Offset {0} is past the {1} bytes received", offset, file.Length);
            file.SetLength(offset);
            file.Position = offset;
            req.InputStream.CopyTo(file);
            if (file.Length < length) return "CURRENTLENGTH:" + file.Length;
            Received.Remove(path);
            byte[] data = file.ToArray();
            if (file.Length > length || !HashMatches(data, hash)) return "ERROR: File hash or length does not match";
            Completed[path] = Sha1Hex(data);
            JObject media = Rows("mediafiles", "MediaID", int.Parse(req.Headers["mediaid"] ?? "0")).FirstOrDefault();
            if (media != null)
            {
                media["_Content"] = Convert.ToBase64String(data);
                media["_Hash"] = Sha1Hex(data);
            }
            return "SUCCESS: " + data.Length + " bytes";
        }

        /// <summary>
        /// GET handlers: GetPlayerName.ashx?SN=..&amp;MAC=.. gives the machine's name,
        /// thumbnailer.ashx?ID=..&amp;WHAT=MEDIAID the thumbnail sent with the media file, and
        /// media/{id}/{file}[/ppp_original] the uploaded file or its original presentation.
        /// </summary>
        static byte[] GetFile(string path, NameValueCollection query, out string type)
        {
            type = "application/octet-stream";
            if (path.Equals("GetPlayerName.ashx", StringComparison.OrdinalIgnoreCase))
            {
                type = "text/plain";
                string sn = query["SN"], mac = query["MAC"] ?? query["ma"];
                JObject m = Table("machines").Cast<JObject>().FirstOrDefault(r => (string)r["SerialNumber"] == sn
                    && string.Equals(((string)r["MAC"]).Replace("-", "").Replace(":", ""), (mac ?? "").Replace("-", "").Replace(":", ""), StringComparison.OrdinalIgnoreCase));
                if (m == null) throw new Fault(404, "No machine");
                return Encoding.UTF8.GetBytes((string)m["MachineName"]);
            }
            if (path.Equals("thumbnailer.ashx", StringComparison.OrdinalIgnoreCase) && query["WHAT"] == "MEDIAID")
            {
                JObject m = Rows("mediafiles", "MediaID", int.Parse(query["ID"] ?? "0")).FirstOrDefault();
                if (m?["_Thumbnail"] == null) throw new Fault(404, "No thumbnail");
                type = "image/jpeg";
                return Convert.FromBase64String((string)m["_Thumbnail"]);
            }
            string[] parts = path.Split('/');
            int id;
            if (parts.Length >= 3 && parts[0] == "media" && int.TryParse(parts[1], out id))
            {
                JObject m = Rows("mediafiles", "MediaID", id).FirstOrDefault();
                string member = parts.Length == 4 ? "_" + parts[3] : "_Content";
                if (m?[member] != null && Uri.UnescapeDataString(parts[2]) == (string)m["FileName"]) return Convert.FromBase64String((string)m[member]);
            }
            throw new Fault(404, "Not found: " + path);
        }
    }
}
