/*
 * Registers one exported media file with the service and queues it for upload. A JObject record is
 * filled from the file, the title box, the publishing options and the schedule, and then sent
 * through WcfClient.SaveMediafile. The first returned string is parsed as the new media id. That
 * id is stamped on the upload entries added to _pendingUploads. The shared PendingTaskCount is
 * raised around the service call and lowered in finally.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using Garvevio.ServiceAgents.WCFClients;
using Message = System.Windows.Forms.Message;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        private async Task SaveMediafileAndQueueUpload(string filePath, int storageId, int playblockId, int slideIndex)
        {
            dynamic paramz = new JObject();
            paramz.MediaBarCode = "WILLUPDATE";
            paramz.FileName = System.IO.Path.GetFileName(filePath);
            paramz.StorageID = storageId;
            paramz.MediaTypeID = 1;
            
            // A positive slideIndex gets a zero-padded suffix: a title "Promo" with index 7
            // becomes "Promo (007)". Index 0 keeps the plain title.
            if (slideIndex > 0)
            {
                paramz.Name = this.txtTitle.Text + " (" + slideIndex.ToString().PadLeft(3, '0') + ")";
            }
            else
            {
                paramz.Name = this.txtTitle.Text;
            }
            paramz.FileSize = new System.IO.FileInfo(filePath).Length;
            paramz.IsScheduled = true;
            paramz.MediaFileImageBase64 = this.ExtractThumbnailBase64(filePath);
            paramz.Type = "Media File";
            paramz.PathAddress = filePath;
            paramz.PlayBlockId = playblockId;
            paramz.ProfAuthId = Globals.ThisAddIn.ThisPublishingOption.UserId;
            paramz.SeqNo = 0;
            paramz.MediaID = 0;
            paramz.StretchMode = 2;
                paramz.Created = DateTime.Now;
            paramz.UploadedBy = ConfigManager.dppConfig.Username;            
            // The record is passed by ref, so GetSchedule can change or replace it before the
            // duration is added.
            GetSchedule(ref paramz);
            // The en-US culture makes the video duration text independent of the user's regional
            // number format.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            if (Globals.ThisAddIn.ThisOptions.SavingOption == DBPPTSavingOption.Picture)
            {
                // In picture mode the typed duration text is sent as-is.
                paramz.Duration = txtDuration.Text;
            }
            else
            {
                paramz.Duration = GetVideoDuration(filePath).ToString(ci);
            }
        
            try
            {                
                // The counter is raised inside the try, so the finally block balances it whether
                // the call succeeds or throws.
                Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount++;
                string[] resultParses = await WcfClient.SaveMediafile(Globals.ThisAddIn.ThisPublishingOption.AuthToken, paramz);
                int mediaid;
                // A non-numeric first result queues nothing and shows no message. An empty result
                // array throws and reaches the catch block.
                if (Int32.TryParse(resultParses[0], out mediaid))
                {
                    dynamic child = new System.Dynamic.ExpandoObject();
                    child.MediaId = mediaid;
                    child.Title = paramz.Name;
                    child.Filename = paramz.FileName;
                    child.Offset = 0;
                    child.FilePath = filePath;
                    child.DeleteWhenDone = true;
                    _pendingUploads.Add(child);

                    // Only indexes 0 and 1 also queue the source presentation, so it is not
                    // re-added for every later slide. It is marked to be kept after upload.
                    if (chkSaveToCloud.Checked == true && slideIndex < 2)
                    {
                        dynamic childnew = new System.Dynamic.ExpandoObject();
                        childnew.MediaId = mediaid;
                        childnew.Title = System.IO.Path.GetFileNameWithoutExtension(Globals.ThisAddIn.Application.ActivePresentation.FullName);
                        childnew.Filename = System.IO.Path.GetFileName(Globals.ThisAddIn.Application.ActivePresentation.FullName);
                        childnew.Offset = 0;
                        childnew.FilePath = Globals.ThisAddIn.Application.ActivePresentation.FullName;
                        childnew.ModelName = "ppp_original";
                        childnew.DeleteWhenDone = false;
                        _pendingUploads.Add(childnew);
                    }
                    // This call is not awaited, so the method returns while uploads may still be
                    // running.
                    Swf_UploadFilesAsync();
                }
            }
            catch(Exception ex)
            {
                 System.Windows.Forms.MessageBox.Show(String.Format("Error saving file {0}", paramz.Name));
            }
            finally
            {
                Globals.ThisAddIn.ThisPublishingOption.PendingTaskCount--;
            }
        }
    }
}
