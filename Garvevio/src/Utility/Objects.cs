/*
 * Declares a NETRESOURCE struct of four public int and four public string fields, and
 * TorrentAction, whose default None equals 0.
 */
namespace Garvevio.Utility {
    public struct NETRESOURCE {
        public int dwScope;
        public int dwType;
        public int dwDisplayType;
        public int dwUsage;
        public string LocalName;
        public string RemoteName;
        public string Comment;
        public string Provider;
    }

    public enum TorrentAction {
        None = 0, Download = 1, UploadToServer = 2, Seed = 3
    }
}
