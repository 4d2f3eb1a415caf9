using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Windows;
using Microsoft.Office.Interop.PowerPoint;
#if FOREIGN_API
using OfficePicker;
#endif
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.Identity.Client;
#if FOREIGN_API
using Garvevio.ServiceModel;
#endif
using Garvevio.UI.WPF.PowerPointPublisher;
using Garvevio.Utility;
using Garvevio;
#if FOREIGN_API
using Garvevio.BusinessLogic;
using WpfOSLPButton = Garvevio.UI.WPF.PowerPointPublisher.WpfOSLPButton;
using PowerPointPublisher.Properties;
using PowerPointPublish.Base;
#endif

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Exports the active presentation to a local video file, waits until the export has
        /// finished writing it, then uploads it under the given playblock and storage ids.
        /// </summary>
        private async Task CreateAndSaveVideoAsync(int playblockId, int storageId)
        {
            string localPath = GetFileLocalPath(GetVideoFileName());
            // CreateVideo only starts the export and returns before the file is complete, so the
            // wait below must come before the upload.
            Globals.ThisAddIn.Application.ActivePresentation.CreateVideo(localPath, true, 10, (int)Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight, 30, 100);
            await System.Threading.Tasks.Task.Run(() => WaitCreateVideo(localPath));
            await SaveMediafileAndQueueUpload(localPath, storageId, playblockId, 0);
        }

#if FOREIGN_API // calls another product's API (see README); nothing calls it
        /// <summary>
        /// Async void, so exceptions from any step are caught and reported here. The order matters:
        /// the playblock must exist before its ids can be used for the video and thumbnail uploads.
        /// </summary>
        private async void CreateUploadPlayblockFilesAsync()
        {
            try
            {
                NewPlayblockRequest obj = new NewPlayblockRequest();
                obj.name = GetVideoFileName();
                obj.projectId = (int)Session.Instance.NodeId;
                PlayblockResponse res = await Connection.NewPlayblockFileAsync(obj);
                await CreateAndSaveVideoAsync(res.playblockId, res.storageId);
                await Connection.UploadImageMediafileAsync(res.playblockId, webpThumbnail, "image", "image1");
                PlayblockRenderResponse playblockRenderResponse = (await Connection.RenderPlayblockAsync(res.playblockId)).data;
                // Render is requested again for as long as the response carries an error message, with
                // no delay and no retry limit.
                while(playblockRenderResponse.errorMessage != null)
                {
                    playblockRenderResponse = (await Connection.RenderPlayblockAsync(res.playblockId)).data;
                }
                if (playblockRenderResponse.status == "failed")
                {
                    WindowUtils.Alert("Error on upload to OSLP, but file exported to local disk.", MessageBoxIcon.Exclamation);
                }
                else
                {
                    WindowUtils.Alert("Uploaded to Garvevio successfully and saved file to local disk.");
                }
            }
            catch (Exception ex)
            {
                WindowUtils.Alert(ex.Message, MessageBoxIcon.Error);
            }
        }
#endif
    }
}
