/*
 * Keeps a list of torrent records and stores it in an XML file in a compact form. TorrentsInXml
 * stores each directory once in Paths under an integer id and each torrent as a tx row that holds
 * those ids plus bare file names. GetTorrentList rebuilds full paths by joining the two.
 * TorrentXMLList holds a static working list of Torrents next to its compact mirror. Initialize
 * must run first to set the file path; UpdateTorrentXMLList then changes both lists together, and
 * SaveTorrentList writes the compact form. If the file does not load as the compact form, it is
 * read as a plain List<Torrents> and rewritten in compact form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Garvevio.Utility
{
    public class TorrentsInXml
    {
        /// <summary>
        /// A row whose directory id has no match in Paths makes Find return null, so Path.Combine
        /// throws; the error is traced and that row is skipped, which means the result can be
        /// shorter than Torrents.
        /// </summary>
        public List<Torrents> GetTorrentList()
        {
            List<Torrents> tl = new List<Torrents>();
            foreach (tx t in Torrents)
            {
                try
                {
                    Torrents tor = new Torrents();
                    // For example, Paths {1:"C:\t"} and a row with tfd=1 and tfn="a.torrent" give
                    // "C:\t\a.torrent".
                    tor.TorrentFileName = Path.Combine(Paths.Find(t1 => t1.td == t.tfd).tds, t.tfn);
                    tor.OriginalSavePath = Path.Combine(Paths.Find(t1 => t1.td == t.ofd).tds, t.ofn);
                    tor.FinalSavePath = Path.Combine(Paths.Find(t1 => t1.td == t.ffd).tds, t.ffn);
                    tor.TorrentAction = t.ta;
                    tl.Add(tor);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                }
            }
            return tl;
        }
        /// <summary>
        /// Each of the three folders reuses the id of an existing path that matches ignoring case,
        /// or gets Paths.Count + 1. For example, with empty Paths, a torrent in C:\t, original in
        /// D:\o and final in C:\t gets tfd=1, ofd=2 and ffd=1.
        /// </summary>
        public void Add(Torrents torrent)
        {
            tx t = new tx();
            t.tfn = Path.GetFileName(torrent.TorrentFileName);
            t.ofn = Path.GetFileName(torrent.OriginalSavePath);
            t.ffn = Path.GetFileName(torrent.FinalSavePath);
            t.ta = torrent.TorrentAction;
            string tfd = Path.GetDirectoryName(torrent.TorrentFileName);
            string ofd = Path.GetDirectoryName(torrent.OriginalSavePath);
            string ffd = Path.GetDirectoryName(torrent.FinalSavePath);
            if (Paths.Find(tp => string.Compare(tp.tds, tfd, true) == 0) == null)
            {
                t.tfd = Paths.Count + 1;
                Paths.Add(new tpx(t.tfd, tfd));
            }
            else
            {
                t.tfd = Paths.Find(tp => string.Compare(tp.tds, tfd, true) == 0).td;
            }

            if (Paths.Find(tp => string.Compare(tp.tds, ofd, true) == 0) == null)
            {
                t.ofd = Paths.Count + 1;
                Paths.Add(new tpx(t.ofd, ofd));
            }
            else
            {
                t.ofd = Paths.Find(tp => string.Compare(tp.tds, ofd, true) == 0).td;
            }

            if (Paths.Find(tp => string.Compare(tp.tds, ffd, true) == 0) == null)
            {
                t.ffd = Paths.Count + 1;
                Paths.Add(new tpx(t.ffd, ffd));
            }
            else
            {
                t.ffd = Paths.Find(tp => string.Compare(tp.tds, ffd, true) == 0).td;
            }
            Torrents.Add(t);
        }

        public void Update(Torrents torrent)
        {
            // Entries are matched by torrent file name, case-sensitive, and by its folder, so the
            // same file name in two folders keeps separate entries.
            tx t = Torrents.Find(mt => mt.tfn == Path.GetFileName(torrent.TorrentFileName) && Paths.Exists(tp => tp.td == mt.tfd && string.Compare(tp.tds, Path.GetDirectoryName(torrent.TorrentFileName), true) == 0));
            // When no row matches, the torrent is added as a new entry instead of being updated.
            if (t == null)
            {
                Add(torrent);
                return;
            }

            // The torrent file name is left alone because it was the match key; the other names
            // and all three folder ids are reassigned in the same way as in Add.
            t.ofn = Path.GetFileName(torrent.OriginalSavePath);
            t.ffn = Path.GetFileName(torrent.FinalSavePath);
            t.ta = torrent.TorrentAction;
            string tfd = Path.GetDirectoryName(torrent.TorrentFileName);
            string ofd = Path.GetDirectoryName(torrent.OriginalSavePath);
            string ffd = Path.GetDirectoryName(torrent.FinalSavePath);

            if (Paths.Find(tp => string.Compare(tp.tds, tfd, true) == 0) == null)
            {
                t.tfd = Paths.Count + 1;
                Paths.Add(new tpx(t.tfd, tfd));
            }
            else
            {
                t.tfd = Paths.Find(tp => string.Compare(tp.tds, tfd, true) == 0).td;
            }

            if (Paths.Find(tp => string.Compare(tp.tds, ofd, true) == 0) == null)
            {
                t.ofd = Paths.Count + 1;
                Paths.Add(new tpx(t.ofd, ofd));
            }
            else
            {
                t.ofd = Paths.Find(tp => string.Compare(tp.tds, ofd, true) == 0).td;
            }

            if (Paths.Find(tp => string.Compare(tp.tds, ffd, true) == 0) == null)
            {
                t.ffd = Paths.Count + 1;
                Paths.Add(new tpx(t.ffd, ffd));
            }
            else
            {
                t.ffd = Paths.Find(tp => string.Compare(tp.tds, ffd, true) == 0).td;
            }
        }

        /// <summary>
        /// This is one compact torrent row: each XmlAttribute field is written as an attribute, and
        /// the three int fields are ids of entries in Paths.
        /// </summary>
        public class tx
        {
            [System.Xml.Serialization.XmlAttribute]
            public int tfd;
            [System.Xml.Serialization.XmlAttribute]
            public string tfn;
            [System.Xml.Serialization.XmlAttribute]
            public int ofd;
            [System.Xml.Serialization.XmlAttribute]
            public string ofn;
            [System.Xml.Serialization.XmlAttribute]
            public int ffd;
            [System.Xml.Serialization.XmlAttribute]
            public string ffn;

            [System.Xml.Serialization.XmlAttribute]
            public TorrentAction ta;
        }

        /// <summary>
        /// Pairs a directory id with its path text; the parameterless constructor lets
        /// XmlSerializer create instances while reading.
        /// </summary>
        public class tpx
        {
            public tpx()
            {
            }

            public tpx(int id, string text)
            {
                this.td = id;
                this.tds = text;
            }
            [System.Xml.Serialization.XmlAttribute]
            public int td;
            [System.Xml.Serialization.XmlAttribute]
            public string tds;
        }

        /// <summary>
        /// These lists are public fields so that XmlSerializer writes them; the ids stored in tx
        /// rows refer to tpx.td values in Paths.
        /// </summary>
        public List<tpx> Paths = new List<tpx>();
        public List<tx> Torrents = new List<tx>();

        public TorrentsInXml()
        { }

        /// <summary>
        /// Builds the compact form from scratch, so directories shared between torrents are stored
        /// once and ids start again at 1.
        /// </summary>
        public TorrentsInXml(List<Torrents> torrentList)
        {
            foreach (Torrents to in torrentList)
            {
                Add(to);
            }
        }
    }

    public class TorrentXMLList
    {
        /// <summary>
        /// This static state is shared by every caller; the file path is set only by Initialize.
        /// </summary>
        private static string _torrentXmlFile;
        private static TorrentsInXml _torrentInXmlClass;
        private static List<Torrents> _torrentList;

        public static List<Torrents> TorrentList
        {
            get
            {
                // Loading can be skipped when the file is locked, leaving the list null, so
                // callers must handle a null result.
                if (_torrentList == null)
                {
                    GetTorrentList();
                }

                return _torrentList;
            }
            set
            {
                _torrentList = value;
            }
        }

        public static void Initialize(string torrentXmlFile)
        {
            _torrentXmlFile = torrentXmlFile;
            GetTorrentList();
        }

        public static void GetTorrentList()
        {
            // When DBFile reports the file as locked, the method returns without loading, and the
            // previous in-memory state is kept.
            if (DBFile.IsFileLocked(_torrentXmlFile, 10)) return;
            try
            {
                _torrentInXmlClass = DBXml.DeserializeObject<TorrentsInXml>(_torrentXmlFile);
                _torrentList = _torrentInXmlClass.GetTorrentList();

            }
            catch (Exception)
            {
                // If the compact read throws, the file is read as a plain list, converted, and
                // written back so the next load succeeds on the compact path; an error in this
                // fallback is not caught.
                _torrentList = DBXml.DeserializeObject<List<Torrents>>(_torrentXmlFile);
                _torrentInXmlClass = new TorrentsInXml(_torrentList);
                DBXml.SerializeObject<TorrentsInXml>(_torrentInXmlClass, _torrentXmlFile);
            }
        }

        public static void SaveTorrentList()
        {
            // Reading TorrentList may trigger a load, and nothing is saved when no list is
            // available.
            if (TorrentList == null) return;
            // A count mismatch, for example after GetTorrentList skipped unresolved rows or the
            // TorrentList setter replaced the list, rebuilds the compact form from the working
            // list, which also renumbers the directory ids.
            if (_torrentInXmlClass.Torrents.Count != _torrentList.Count) // something wrong
            {
                _torrentInXmlClass = new TorrentsInXml(_torrentList);
            }

            // When the file is locked, the changes stay in memory only and are not retried here.
            if (!DBFile.IsFileLocked(_torrentXmlFile, 10))
            {
                DBXml.SerializeObject<TorrentsInXml>(_torrentInXmlClass, _torrentXmlFile);
            }

            return;
        }

        public static void UpdateTorrentXMLList(string torrentfile, string archivePath)
        {
            // This overload always saves immediately after the change.
            UpdateTorrentXMLList(torrentfile, archivePath, true);
        }

        public static void UpdateTorrentXMLList(string torrentfile, string archivePath, bool savealso)
        {
            // Lookup is case-insensitive by full path, while the compact form matches by file name
            // and folder.
            if (TorrentList == null) return;
            Torrents tb = FindTorrent(torrentfile);
            if (tb == null)
            {
                // The new entry goes into both lists so their counts stay equal for the check in
                // SaveTorrentList.
                tb = new Torrents(torrentfile, archivePath);
                _torrentInXmlClass.Add(tb);
                _torrentList.Add(tb);
            }
            else
            {
                Torrents tnew = new Torrents(torrentfile, archivePath);
                if (
                    (tnew.FinalSavePath == tb.FinalSavePath) &&
                    (tnew.OriginalSavePath == tb.OriginalSavePath) &&
                    (tnew.TorrentAction == tb.TorrentAction))
                {
                    // When nothing has changed, the method returns early without updating or
                    // saving anything.
                    return;
                }
                tb.FinalSavePath = tnew.FinalSavePath;
                tb.OriginalSavePath = tnew.OriginalSavePath;
                tb.TorrentAction = tnew.TorrentAction;
                // tb keeps its original TorrentFileName, so Update finds its compact row by file
                // name and folder.
                _torrentInXmlClass.Update(tb);
            }

            if (savealso)
            {
                SaveTorrentList();
            }

            return;
        }

        /// <summary>
        /// Scans the working list for a full path that matches ignoring case, while holding a lock
        /// on the list instance; it returns null when nothing matches or nothing is loaded.
        /// </summary>
        public static Torrents FindTorrent(string torrentFile)
        {
            if (_torrentList != null)
            {
                lock (_torrentList)
                {
                    foreach (Torrents tb in _torrentList)
                    {
                        if (string.Compare(tb.TorrentFileName, torrentFile, true) == 0)
                        {
                            return tb;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Empties both lists in place without saving and keeps the file path, so a following
        /// SaveTorrentList writes an empty list if the file is not locked.
        /// </summary>
        public static void Clear()
        {
            if (_torrentList != null) _torrentList.Clear();
            if (_torrentInXmlClass != null)
            {
                if (_torrentInXmlClass.Paths != null) _torrentInXmlClass.Paths.Clear();
                if (_torrentInXmlClass.Torrents != null) _torrentInXmlClass.Torrents.Clear();
            }
        }

    }
}
