/*
 * Describes one overlay's content, placement, motion and validity window as a WCF data contract.
 * Its members carry DataMember without Order or IsRequired. The DataContractSerializer therefore
 * writes them in alphabetical order and accepts messages that leave any of them out. Only the two
 * dates use explicit backing fields, which lets them start with a value.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    
    [DataContract(Name = "OverLay", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [System.Serializable]
    public class OverLay
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Desc { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public int RSSID { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Parameter { get; set; }

        [DataMember]
        public string RequiredFile { get; set; }

        [DataMember]
        public int X { get; set; }

        [DataMember]
        public int Y { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public int X2 { get; set; }

        [DataMember]
        public int Y2 { get; set; }

        [DataMember]
        public int SecShift { get; set; }

        [DataMember]
        public int DelayShift { get; set; }

        [DataMember]
        public string HashCode { get; set; }

        [DataMember]
        public int Repeat { get; set; }

        [DataMember]
        public int BGColor { get; set; }

        [DataMember]
        public int AutoPlay { get; set; }

        [DataMember]
        public int StopIt { get; set; }

        [DataMember]
        public int XDrift { get; set; }

        [DataMember]
        public int YDrift { get; set; }

        [DataMember]
        public int DriftFactor { get; set; }

        [DataMember]
        public string VideoPosition { get; set; }

        [DataMember]
        public int StorageId { get; set; }

        [DataMember]
        public System.DateTime ReleaseDate
        {
            get { return _releaseDate; }
            set { _releaseDate = value; }
        }

        [DataMember]
        public System.DateTime ExpiryDate
        {
            get { return _expiryDate; }
            set { _expiryDate = value; }
        }

        [DataMember]
        public string HttpPath { get; set; }

        /// <summary>
        /// Set when the object is built, so an instance created at time T holds T minus fifty years
        /// in both dates until they are assigned. DataContractSerializer creates objects without
        /// running field initializers, so a deserialized instance lacking these elements holds
        /// DateTime.MinValue instead.
        /// </summary>
        System.DateTime _releaseDate = System.DateTime.Now.AddYears(-50);

        System.DateTime _expiryDate = System.DateTime.Now.AddYears(-50);
    }
}
