/*
 * Defines a play-block row record and a container that bundles a list of those records with three
 * ComboList lists named for TV bug, RSS and overlay. PlayBlockDetails is built from a DataRow by
 * reading a fixed set of columns. Ids and the default time are converted with Convert.ToInt32,
 * text with ToString, and a field keeps its default when its column is null. ManagePlayBlockDTO
 * only holds references: its constructor creates no lists, so callers must assign each one before
 * reading it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// TV bug, RSS and overlay are each kept twice, as a display string and as an int id. Both come
    /// from separate columns of the same row.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PlayBlockDetails", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class PlayBlockDetails
    {
        int _playBlockId;
        string _title;
        string _description;
        string _shortName;
        string _audioSource;
        string _tvBug;
        string _rssSource;
        string _overlay;
        int _tvBugId;
        int _rssId;
        int _overlayId;
        int _defaultTime;
        /// <summary>
        /// _mode is never read from the row, so it stays at the enum's default until Mode is set.
        /// </summary>
        GeneralDTO.DataMode _mode;
        int _customerProfileID;
        int _customerID;

        [DataMember]
        public int PlayBlockId
        {
            get { return _playBlockId; }
            set { _playBlockId = value; }
        }

        [DataMember]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember]
        public string ShortName
        {
            get { return _shortName; }
            set { _shortName = value; }
        }

        [DataMember]
        public string AudioSource
        {
            get { return _audioSource; }
            set { _audioSource = value; }
        }

        [DataMember]
        public string TVBug
        {
            get { return _tvBug; }
            set { _tvBug = value; }
        }

        [DataMember]
        public string RSS
        {
            get { return _rssSource; }
            set { _rssSource = value; }
        }

        [DataMember]
        public string Overlay
        {
            get { return _overlay; }
            set { _overlay = value; }
        }

        [DataMember]
        public int TvBugId
        {
            get { return _tvBugId; }
            set { _tvBugId = value; }
        }

        [DataMember]
        public int RssId
        {
            get { return _rssId; }
            set { _rssId = value; }
        }

        [DataMember]
        public int OverlayId
        {
            get { return _overlayId; }
            set { _overlayId = value; }
        }

        [DataMember]
        public int DefaultTime
        {
            get { return _defaultTime; }
            set { _defaultTime = value; }
        }

        [DataMember]
        public GeneralDTO.DataMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        [DataMember]
        public int CustomerProfileID
        {
            get { return _customerProfileID; }
            set { _customerProfileID = value; }
        }

        [DataMember]
        public int CustomerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }
    
 
       public PlayBlockDetails()
        {
            
        }
       /// <summary>
       /// Each of the fourteen columns read here must exist in the table, since IsNull throws
       /// ArgumentException on an unknown name. Mode is not among them.
       /// </summary>
       public PlayBlockDetails(System.Data.DataRow r)
       {
           if (!r.IsNull("PlayBlockID"))
           {
               // Values go through the properties rather than the fields. The setters do nothing
               // extra, so the effect is the same as a direct field write.
               this.PlayBlockId = Convert.ToInt32(r["PlayBlockID"]);            
           }
           if (!r.IsNull("Title"))
            {
                this.Title = r["Title"].ToString();
            }
            if (!r.IsNull("Description"))
           {
               this.Description = r["Description"].ToString();
           }
            if (!r.IsNull("ShortName"))
            {
                this.ShortName = r["ShortName"].ToString();
            }
            if (!r.IsNull("AudioSource"))
            {
                this.AudioSource = r["AudioSource"].ToString();
            }
            if (!r.IsNull("DefaultTime"))
            {
                this.DefaultTime = Convert.ToInt32(r["DefaultTime"]);
            }
            // Column names differ in case from the properties, such as TVBugID for TvBugId and
            // OverLayID for OverlayId.
            if (!r.IsNull("TVBugID"))
            {
                this.TvBugId = Convert.ToInt32(r["TVBugID"]);
            }
            if (!r.IsNull("RSSID"))
            {
                this.RssId = Convert.ToInt32(r["RSSID"]);
            }
            if (!r.IsNull("OverLayID"))
            {
                this.OverlayId = Convert.ToInt32(r["OverLayID"]);
            }
            if (!r.IsNull("TVBug"))
            {
                this.TVBug = r["TVBug"].ToString();
            }
            if (!r.IsNull("RSS"))
            {
                this.RSS = r["RSS"].ToString();
            }
            if (!r.IsNull("Overlay"))
            {
                this.Overlay = r["Overlay"].ToString();
            }
           if (!r.IsNull("CustomerProfileID"))
           {
               this.CustomerProfileID = Convert.ToInt32(r["CustomerProfileID"]);
           }
           if (!r.IsNull("CustomerID"))
           {
               this.CustomerID = Convert.ToInt32(r["CustomerID"]);
           }
       }

    }

    /// <summary>
    /// list details of playblocks and three combo list
    /// </summary>
    /// 
    [Serializable]
    [DataContract(Name = "ManagePlayBlockDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ManagePlayBlockDTO
    {
        /// <summary>
        /// Each list starts null because the constructor creates none. Reading one before
        /// assignment gives null, not an empty list.
        /// </summary>
        private List<PlayBlockDetails> _pbDetail;
        private List<ComboList> _tvbug;
        private List<ComboList> _rssSource;
        private List<ComboList> _overlay;


       public ManagePlayBlockDTO()
       {
       }

        [DataMember]
        public List<PlayBlockDetails> PlayBlockDetails
        {
            get { return _pbDetail; }
            set { _pbDetail = value; }
        }

        [DataMember]
        public List<ComboList> TVBug
        {
            get { return _tvbug; }
            set { _tvbug = value; }
        }

        [DataMember]
        public List<ComboList> RssSource
        {
            get { return _rssSource; }
            set { _rssSource = value; }
        }

        [DataMember]
        public List<ComboList> OverLay
        {
            get { return _overlay; }
            set { _overlay = value; }
        }
      

    }

}
