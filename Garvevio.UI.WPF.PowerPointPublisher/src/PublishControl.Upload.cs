/*
 * Drains the control's queue of pending file uploads one file at a time, sending each file in
 * chunks through WcfClient and reporting progress on the status label and the ribbon. Each file is
 * read in order and hashed as it is read. Chunks normally go to SaveUploadChunk, but if the
 * service answers UPLOAD_SAS, the large middle parts go to blob storage as numbered blocks, and
 * their ids are sent with the last chunk. A failed call puts the item back in the queue, waits
 * five seconds and moves on. UI updates are marshalled to the control's thread with Invoke.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Garvevio.ServiceAgents.WCFClients;
using Garvevio.Utility;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        public async void Swf_UploadFilesAsync()
        {
            try
            {
                // _uploadFilesInt acts as a re-entry guard. Only the call that raises it from 0 to
                // 1 drains the queue. An overlapping call sees a higher value and does nothing,
                // and the finally block lowers the counter in both cases.
                if (Interlocked.Increment(ref _uploadFilesInt) == 1)
                {
                    // PendingTaskCount is raised for the length of the drain and lowered once the
                    // queue is empty.
                    Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount++;
                    while (_pendingUploads.Count > 0)
                    {
                        Invoke(new Action(() =>
                        {
                            Globals.Ribbons.Ribbon1.ShowMessage(string.Format("Uploading files, remaining {0,3}", _pendingUploads.Count));
                            lblStatus.Text = string.Format("Uploading files, remaining {0,3}", _pendingUploads.Count);
                        }));

                        // The head of the queue is processed. Its flags are reset because a
                        // re-queued item comes back carrying state from its earlier attempt.
                        dynamic item = _pendingUploads.First();
                        item.IsComplete = false;
                        item.UseSAS = false;
                        item.ErrorMessage = "";

                        // A fresh hash and offset zero mean every attempt, including a retry,
                        // reads and hashes the whole file again.
                        SHA1Running sha1 = new SHA1Running();
                        bool uploaded = false;
                        int bufferSize = 1048576;
                        using (var fileStream = new BufferedStream(File.OpenRead(item.FilePath), 4 * 1024 * 1024))
                        {
                            Invoke(new Action(() =>
                            {
                                lblStatus.Text = string.Format("Uploading {0}", item.Offset);
                            }));

                            // Files over 1 MB start with a 1024-byte chunk, and the service's
                            // reply to that chunk decides whether later parts use the SAS route.
                            // Files up to 1 MB are read with a single 1 MB buffer.
                            if (fileStream.Length > 1048576)
                            {
                                bufferSize = 1024;
                            }

                            byte[] buffer = new byte[bufferSize];
                            int donePercentage = 0;
                            item.Offset = fileStream.Position;
                            int bytesRead = fileStream.Read(buffer, 0, buffer.Length);
                            while (bytesRead > 0)
                            {
                                sha1.Append(buffer, 0, bytesRead);

                                // The SAS route is taken only while more than 1 MB remains from
                                // the chunk's start offset. The tail of the file therefore always
                                // goes through SaveUploadChunk, which completes the upload.
                                if (item.UseSAS && fileStream.Length - item.Offset > 1048576)
                                {
                                    // Block ids come from the offset padded to 16 digits before
                                    // Base64, so all ids have the same length. For example, offset
                                    // 1024 becomes "0000000000001024".
                                    string blockId = Convert.ToBase64String(Encoding.ASCII.GetBytes(item.Offset.ToString().PadLeft(16, '0')));

                                    try
                                    {
                                        await WcfClient.SaveUploadChunkBlob(item.SasUri.ToString(), blockId, buffer, 0, bytesRead);
                                    }
                                    catch (Exception ex)
                                    {
                                        // On failure the item is queued again and this attempt
                                        // ends after a five-second pause.
                                        _pendingUploads.Add(item);

                                        Invoke(new Action(() =>
                                        {
                                            lblStatus.Text = ex.Message;
                                        }));

                                        await Task.Delay(5000);
                                        break;
                                    }

                                    // ErrorMessage collects the pipe-separated block ids, and it
                                    // travels with the later SaveUploadChunk calls.
                                    item.ErrorMessage += "|" + blockId;
                                }
                                else
                                {
                                    item.Base64Data = Convert.ToBase64String(buffer, 0, bytesRead);
                                    // A chunk is last when it reaches the end of the file, and
                                    // only then is the hash finished. Earlier chunks carry the
                                    // running hash in Sha1.
                                    if (item.Offset + bytesRead >= fileStream.Length)
                                    {
                                        item.IsComplete = true;
                                        sha1.Finish();
                                    }

                                    item.Sha1 = sha1.Hash;

                                    dynamic toReturnObject = null;
                                    try
                                    {
                                        toReturnObject = await WcfClient.SaveUploadChunk(Globals.ThisAddIn.ThisPublishingOption.AuthToken, item);
                                    }
                                    catch (Exception ex)
                                    {
                                        _pendingUploads.Add(item);

                                        Invoke(new Action(() =>
                                        {
                                            lblStatus.Text = ex.Message;
                                        }));

                                        await Task.Delay(5000);
                                        break;
                                    }

                                    if (item.IsComplete)
                                    {
                                        // Any reply other than UPLOAD_1000 to the final chunk
                                        // counts as a failure and re-queues the item.
                                        if (toReturnObject.ErrorMessage != "UPLOAD_1000")
                                        {
                                            _pendingUploads.Add(item);
                                            Invoke(new Action(() =>
                                            {
                                                lblStatus.Text = toReturnObject.ErrorMessage;
                                            }));
                                            await Task.Delay(5000);

                                            break;
                                        }

                                        uploaded = true;
                                        Invoke(new Action(() =>
                                        {
                                            // The current run still holds _uploadFilesInt here, so
                                            // this nested call raises it past 1 and returns
                                            // without uploading.
                                            Swf_UploadFilesAsync();
                                        }));
                                        break;
                                    }
                                    else if (toReturnObject.ErrorMessage == "UPLOAD_SAS")
                                    {
                                        // The remaining large parts are sent as blocks to the
                                        // DownloadUrl returned by the service.
                                        item.UseSAS = true;
                                        item.SasUri = toReturnObject.DownloadUrl;
                                    }
                                }

                                item.Offset = fileStream.Position;
                                donePercentage = (int)(100.0 * fileStream.Position / fileStream.Length);
                                Invoke(new Action(() =>
                                {
                                    lblStatus.Text = string.Format("Uploading {0}%", donePercentage);
                                }));

                                // The next chunk is the remaining length minus 1024, rounded up to
                                // a multiple of 1024 and capped at 10 MB. For example, 5000 bytes
                                // left gives 4096 and leaves 904. Then 904 minus 1024 rounds to 0,
                                // which is replaced by 1 MB, and the final 904 bytes are read.
                                bufferSize = (int)Math.Ceiling(Math.Min(10485760, (fileStream.Length - fileStream.Position - 1024)) * 1.0 / 1024) * 1024;
                                if (bufferSize == 0)
                                {
                                    bufferSize = 1048576;
                                }

                                buffer = new byte[bufferSize];
                                bytesRead = fileStream.Read(buffer, 0, buffer.Length);
                            }
                        }

                        // The file is deleted only after the service confirms UPLOAD_1000, and any
                        // error from the delete is ignored.
                        if (uploaded && item.DeleteWhenDone)
                        {
                            try
                            {
                                System.IO.File.Delete(item.FilePath);
                            }
                            catch { }
                        }
                        // An empty file never enters the read loop and is removed here without
                        // being sent.
                        _pendingUploads.Remove(item);
                    }

                    // The ribbon message and status label are cleared once the queue is empty.
                    Invoke(new Action(() =>
                    {
                        Globals.Ribbons.Ribbon1.ShowMessage("");
                        lblStatus.Text = "";
                    }));

                    Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount--;
                }
            }
            finally
            {
                Interlocked.Decrement(ref _uploadFilesInt);
            }
        }
    }
}
