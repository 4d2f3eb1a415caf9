/*
 * Exports slides of the active PowerPoint presentation as JPG files at the presentation's slide
 * size and passes each file, with the storage and playblock ids, to SaveMediafileAndQueueUpload.
 * When the presentation has more than one slide, a dialog chooses between all slides (Yes), the
 * selected slide (No) or cancelling. Progress and results are shown only in lblStatus.
 */
using System;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        public async Task PublishPlayblock(int playblockId, int storageId)
        {
            string fileLocalPath = null;

            int slideWidth = 0;
            int slideHeight = 0;


            var orientation = Globals.ThisAddIn.ThisOptions.Orientation;

            // Both branches read the same page setup values, so the export size is the slide size
            // whatever the orientation option holds.
            if (orientation == DBPPTOrientation.Potrait)
            {
                slideWidth = (int)Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth;
                slideHeight = (int)Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight;
            }
            else
            {
                slideWidth = (int)Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideWidth;
                slideHeight = (int)Globals.ThisAddIn.Application.ActivePresentation.PageSetup.SlideHeight;
            }

            // Starts as No so that a one-slide presentation skips the dialog and exports the
            // selected slide.
            DialogResult uploadAll = DialogResult.No;
            if (Globals.ThisAddIn.Application.ActivePresentation.Slides.Count > 1)
            {
                AlertMessage am = new AlertMessage();
                uploadAll= am.ShowDialog();
                
            }
            switch (uploadAll)
            {
                case DialogResult.Cancel:
                    Cursor = Cursors.Default;
                    lblStatus.Text = "Operation Cancelled.";
                    break;
                case DialogResult.Yes:
                    lblStatus.Text = "Creating slides...";
                    // PowerPoint's Slides collection is 1-based, so i runs from 1 through Count
                    // inclusive; Count is read again on each pass.
                    for (int i = 1; Globals.ThisAddIn.Application.ActivePresentation.Slides.Count >= i; i++)
                    {
                        fileLocalPath = GetFileLocalPath(GetSlideFileName());
                        Globals.ThisAddIn.Application.ActivePresentation.Slides[i].Export(fileLocalPath, "jpg", slideWidth, slideHeight);
                        // The format pads the number to three characters, so slide 7 shows as "
                        // 7".
                        lblStatus.Text = "Creating slides... " + String.Format("{0,3}", i);
                        // Each file is registered before the next slide is exported, so the slides
                        // are queued for upload in order.
                        await SaveMediafileAndQueueUpload(fileLocalPath, storageId, playblockId, i);
                    }
                    lblStatus.Text = "Creating slides... done";

                    break;
                case DialogResult.No:
                    lblStatus.Text = "Creating slide...";
                    fileLocalPath = GetFileLocalPath(GetSlideFileName());
                    try
                    {
                        // Errors from reading the selection, from the export or from the awaited
                        // upload call all land in the catch below and are reported only in the
                        // status label.
                        int slideIndex = Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.SlideIndex;
                        Globals.ThisAddIn.Application.ActivePresentation.Slides[slideIndex].Export(fileLocalPath, "jpg", slideWidth, slideHeight);
                        lblStatus.Text = "Creating slide... done";
                        // Passes 0 as the last argument, where the all-slides loop passes the
                        // slide number.
                        await SaveMediafileAndQueueUpload(fileLocalPath, storageId, playblockId, 0);
                    }
                    catch (Exception)
                    {
                        lblStatus.Text = "Creating slide ... failed. Please make sure ppt is on local drive.";
                    }
                    break;

            }
        }

    }
}
