/*
 * Groups three arrays into one WCF data contract, so a single message can carry overlay records,
 * internal sources and RSS site entries together. The class only holds the arrays and never checks
 * or links their contents.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Overlays data contract for data managr.
    /// </summary>
    [DataContract(Name = "DMOverlaysDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class DMOverlaysDTO
    {
        DMOverlayDTO[] _dMOverlays;
        OverlayDTO[] _internalSources;
        RssSiteDTO[] _rSSSourceDTO;

        /// <summary>
        /// Each array may be null; it is then written as a nil element, which still meets
        /// IsRequired.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public DMOverlayDTO[] DMOverlays
        {
            get { return _dMOverlays; }
            set { _dMOverlays = value; }
        }
        [DataMember(IsRequired = true, Order = 2)]
        public OverlayDTO[] InternalSources
        {
            get { return _internalSources; }
            set { _internalSources = value; }
        }
        [DataMember(IsRequired = true, Order = 3)]
        public RssSiteDTO[] RSSSourceDTO
        {
            get { return _rSSSourceDTO; }
            set { _rSSSourceDTO = value; }
        }
    }
}
