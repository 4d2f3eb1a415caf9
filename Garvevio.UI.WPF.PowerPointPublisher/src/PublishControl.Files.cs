using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        #region METHODS

#if DUPLICATE // PublishPresentation (PublishControl.Publishing.cs) dispatches the publish, to CreateAndSaveVideoAsync (PublishControl.Video.cs)
        private async Task SaveFileToLocalDisk(int playblockId, int storageId)
        {
            try
            {
                await SaveImage(playblockId, storageId);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private async Task SaveVideo(int playblockId, int storageId)
        {
            //save the local file for uploading
            try
            {
                // The presentation name is cut at its first dot, so "Show.v2.pptx" gives the
                // prefix "Show".
                var fileName = $"{Globals.ThisAddIn.Application.ActivePresentation.Name.Split('.')[0]}-{GetVideoFileName()}";

                var localPath = GetFileLocalPath(fileName);

                // The video is taken from the first shape on slide 1, so that shape must hold
                // media or MediaFormat fails and the error is only written to the console.
                Globals.ThisAddIn.Application.ActivePresentation.Slides._Index(1).Shapes._Index(1).MediaFormat.SaveAs(localPath);

                await SaveMediafile(localPath, playblockId, storageId);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
#endif

        private string GetFileLocalPath(string fileName)
        {
            // An unsaved presentation or one opened from a web location has a Path that is not a
            // local file, so the file goes to the temp folder instead.
            var temppath = Path.Combine(Globals.ThisAddIn.Application.ActivePresentation.Path, fileName);

            try
            {
                var temp = new Uri(temppath);

                if (temp.IsFile)
                    return temppath;

                return Path.Combine(Path.GetTempPath(), fileName);
            }
            catch (Exception)
            {
                return Path.Combine(Path.GetTempPath(), fileName);
            }
        }

#if DUPLICATE // PublishPlayblock (PublishControl.Slides.cs) exports all slides or the current one
        private async Task SaveImage(int playblockId, int storageId)
        {
            try
            {
                var fileName = $"{Globals.ThisAddIn.Application.ActivePresentation.Name.Split('.')[0]}-{GetSlideFileName()}";

                var localPath = GetFileLocalPath(fileName);

                // The extension follows the configured slide format rather than the ".jpg" from
                // GetSlideFileName, so the name and the exported format agree.
                localPath = Path.ChangeExtension(localPath, ConfigManager.GetPPTSlideFormat());

                Globals.ThisAddIn.Application.ActivePresentation.Slides[1].Export(localPath, ConfigManager.GetPPTSlideFormat(), Globals.ThisAddIn.Application.ActivePresentation.SlideMaster.Width, Globals.ThisAddIn.Application.ActivePresentation.SlideMaster.Height);

                await SaveMediafile(localPath, playblockId, storageId);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
#endif

        private void SavePPTFile()
        {
            //Save the PPT Format
            if (Globals.ThisAddIn.Application.ActivePresentation.FullName.Contains(".pptx") && Globals.ThisAddIn.Application.ActivePresentation.Saved != Microsoft.Office.Core.MsoTriState.msoTrue)
                Globals.ThisAddIn.Application.ActivePresentation.Save();
        }

        private bool ValidateFields()
        {
            DateTime to;

            // Only the Monday From and To fields are checked, and only that they parse; their
            // order is not compared.
            if (!DateTime.TryParse(dtTimeFromMon.Text, out to))
            {
                MessageBox.Show("Not a valid From time", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!DateTime.TryParse(dtTimeToMon.Text, out to))
            {
                MessageBox.Show("Not a valid To time", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private string GetSlideFileName()
        {
            // After 98 names in one barcode a new barcode is drawn and the counter restarts at 1,
            // so the two-digit suffix {1:D2} stays in 01..98, e.g. "X-98.jpg" is followed by
            // "Y-01.jpg".
            if (_barcodeTrk >= 99)
            {
                _barcode = ConfigManager.GenerateBarcode();
                _barcodeTrk = 1;
            }

            return string.Format("{0}-{1:D2}.jpg", _barcode, _barcodeTrk++);
        }

        /// <summary>
        /// Shares _barcode and _barcodeTrk with GetSlideFileName, so slide and video names draw
        /// from one running sequence and never repeat a suffix within a barcode.
        /// </summary>
        private string GetVideoFileName()
        {
            if (_barcodeTrk >= 99)
            {
                _barcode = ConfigManager.GenerateBarcode();
                _barcodeTrk = 1;
            }

            return string.Format("{0}-{1:D2}.mp4", _barcode, _barcodeTrk++);
        }

        private string ExtractThumbnailBase64(string filePath)
        {
            try
            {
                byte[] thumbnail = null;

                // The ratio comes from the slide master size. Above 1 the width stays 512 and the
                // height shrinks, e.g. 960x540 gives 1.78 and 512x288. Otherwise the height stays
                // 288 and the width shrinks, e.g. a ratio of 0.75 gives 216x288.
                var ratio = Globals.ThisAddIn.Application.ActivePresentation.SlideMaster.Width / Globals.ThisAddIn.Application.ActivePresentation.SlideMaster.Height;

                //Get the width and height
                var newWidth = 512; // thumbnail width  
                var newHeight = 288; // thumbnail height  

                if (ratio > 1)
                    newHeight = (int)(newWidth / ratio);
                else
                    newWidth = (int)(newHeight * ratio);

                //Get the base64 of the image
                if (Globals.ThisAddIn.ThisOptions.SavingOption == DBPPTSavingOption.Slide)
                {
                    // In Slide mode a separate small export of slide 1 is written over this path
                    // and then deleted, so the file passed in must not be the one queued for
                    // upload.
                    filePath = Path.ChangeExtension(filePath, "jpg");

                    Globals.ThisAddIn.Application.ActivePresentation.Slides._Index(1).Export(filePath, "jpg", newWidth, newHeight);

                    // The image is disposed before the delete because Image.FromFile keeps the
                    // file locked while it is open.
                    using (Image img = Image.FromFile(filePath))
                    {
                        thumbnail = Utility.JpegUtility.GetJpegData(img, 100);
                    }
                    System.IO.File.Delete(filePath);
                }
                else if (Globals.ThisAddIn.ThisOptions.SavingOption == DBPPTSavingOption.Picture)
                {
                    using (Image img = Image.FromFile(filePath))
                    {
                        thumbnail = Utility.JpegUtility.GetJpegData(Utility.JpegUtility.ResizeImage(img, newWidth, newHeight), 85);
                    }
                }
                
                if (thumbnail != null)
                    return Convert.ToBase64String(thumbnail);
            }
            catch
            {
            }
            return null;
        }

        private static double GetVideoDuration(string filePath)
        {
            try
            {
                using (ShellObject shell = ShellObject.FromParsingName(filePath))
                {
                    // The shell Duration property is in 100-nanosecond units, so it converts
                    // through ticks, e.g. 300,000,000 gives 30 seconds.
                    return TimeSpan.FromTicks(Convert.ToInt64(((IShellProperty)shell.Properties.System.Media.Duration).ValueAsObject)).TotalSeconds;
                }
            }
            catch (Exception)
            {
                //we can't determine the duration of the video. Put something in it
                return 10;
            }
        }

#if DUPLICATE // SaveMediafileAndQueueUpload (PublishControl.Staging.cs) registers and queues each file; Swf_UploadFilesAsync (PublishControl.Upload.cs) uploads the queue
        private async Task SaveMediafile(string filePath, int playblockId, int storageId, int slideIndex = 0)
        {
            try
            {
                ProgressWindow.ViewModel.AddCommand(new ProgressViewModel(filePath, playblockId, storageId, slideIndex));
            }
            catch (Exception ex)
            {
                Globals.ThisAddIn.Log(ex.Message);
            }
        }

        private async void UploadFiles()
        {
            try
            {
                ShowProgress(true);

                // Files upload one at a time in queue order. A failed upload is marked and the
                // loop goes on with the next file.
                foreach (ProgressViewModel item in ProgressWindow.ViewModel.Items)
                {
                    var success = await item.UploadFile();
                    if (success)
                        item.Status = "Completed";
                    else
                        item.Status = "Failed";
                }

                ShowProgress(false);
                // The window closes only after every queued item has been tried.
                Globals.ThisAddIn.Application.CommandBars.ExecuteMso("FileCloseOrExit");
            }
            catch (Exception ex)
            {
                Globals.ThisAddIn.Log(ex.Message);
            }
        }
#endif
        #endregion
    }
}
