/*
 * Pairs a torrent file with where its content is saved and whether to seed or download it, based
 * on whether an archive path is given and already exists. Downloads are staged in a "tmp" folder
 * beside the torrent file, which is created if missing.
 */
using System.IO;

namespace Garvevio.Utility
{
    public class Torrents
    {
        public string TorrentFileName { get; set; }
        public string OriginalSavePath { get; set; }
        public string FinalSavePath { get; set; }
        public TorrentAction TorrentAction { get; set; }


        public Torrents()
        {

        }
        public Torrents(string torrentFile)
            : this(torrentFile, null)
        {
        }
        public Torrents(string torrentFile, string archivePath)
        {
            TorrentFileName = torrentFile;

            // Path.GetFileName returns null for a null path; the value is used only when
            // archivePath is set.
            string FileNameWithPath = Path.GetFileName(archivePath);

            if (archivePath != null)
            {
                FinalSavePath = archivePath;

                // If the archive already exists, the content is seeded from its final location.
                if (File.Exists(FinalSavePath))
                {
                    OriginalSavePath = FinalSavePath;

                    TorrentAction = TorrentAction.Seed;
                }
                else
                {
                    string path = Path.GetDirectoryName(torrentFile);

                    path = Path.Combine(path, "tmp");

                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    // For example, torrent C:\t\a.torrent with archive D:\x\b.zip stages to
                    // C:\t\tmp\b.zip.
                    OriginalSavePath = Path.Combine(path, FileNameWithPath);

                    TorrentAction = TorrentAction.Download;
                }
            }
            else
            {
                string path = Path.GetDirectoryName(torrentFile);

                path = Path.Combine(path, "tmp");

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // For example, C:\t\a.torrent stages to C:\t\tmp\a, and FinalSavePath stays null.
                OriginalSavePath = Path.Combine(path, Path.GetFileNameWithoutExtension(torrentFile));

                TorrentAction = TorrentAction.Download;
            }
        }
    }
}
