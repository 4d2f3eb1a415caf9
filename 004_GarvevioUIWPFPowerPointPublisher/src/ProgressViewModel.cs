#if DUPLICATE // only SaveMediafile and UploadFiles (PublishControl.7.cs), left out of the build, use it
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using Garvevio.Utility;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// One exported file waiting for upload; the upload itself is UploadMediaFileWorker's.
    /// </summary>
    public class ProgressViewModel : UploadMediaFile
    {
        public int StorageId;

        public int SlideIndex;

        public ProgressViewModel(string filePath, int playblockId, int storageId, int slideIndex)
        {
            OriginalFilePath = LocalFilePath = filePath;
            Name = Path.GetFileName(filePath);
            PlayBlockId = playblockId;
            StorageId = storageId;
            SlideIndex = slideIndex;
        }

        public Task<bool> UploadFile()
        {
            return Task.Run(() =>
            {
                UploadMediaFile item = this;
                return UploadMediaFileWorker.DoUpload(ref item);
            });
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Name, Status);
        }
    }

    /// <summary>
    /// The files ProgressWindow lists, in upload order.
    /// </summary>
    public class ProgressListViewModel
    {
        public BindingList<ProgressViewModel> Items = new BindingList<ProgressViewModel>();

        public void AddCommand(ProgressViewModel item)
        {
            Items.Add(item);
        }
    }
}
#endif
