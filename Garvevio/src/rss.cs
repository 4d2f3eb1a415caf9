/*
 * Classes that XmlSerializer maps onto an RSS feed: rss is the root, holding one channel with its
 * metadata, an optional image and its items. Property names are lowercase to match the element
 * names, and every value is kept as a string, so dates, sizes and ttl are not parsed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Garvevio
{
    [Serializable]
    public class rss
    {
        public channel channel { get; set; }
    }

    public class channel
    {
        public string title { get; set; }
        public string link { get; set; }
        public string description { get; set; }
        public string language { get; set; }
        public string managingEditor { get; set; }
        public string webMaster { get; set; }
        public string docs { get; set; }
        public string ttl { get; set; }
        public string lastBuildDate { get; set; }
        public string generator { get; set; }
        public string copyright { get; set; }
        public image image { get; set; }
        /// <summary>
        /// Each item element sits directly under channel, with no wrapping list element around
        /// them.
        /// </summary>
        [XmlElement("item")]
        public List<item> item { get; set; }
    }

    public class image
    {
        public string title { get; set; }
        public string url { get; set; }
        public string width { get; set; }
        public string height { get; set; }
        public string link { get; set; }
    }

    public class item
    {
        public string title { get; set; }
        public string link { get; set; }
        public string guid { get; set; }
        public string pubDate { get; set; }
        public string description { get; set; }
    }
}
