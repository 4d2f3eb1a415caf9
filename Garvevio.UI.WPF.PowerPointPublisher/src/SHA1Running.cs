using System.Security.Cryptography;
using Garvevio.Utility;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// SHA1 of a file fed chunk by chunk while it is read for upload. Hash stays null until
    /// Finish has run.
    /// </summary>
    public class SHA1Running : ASyncFileHashAlgorithm
    {
        public SHA1Running() : base(SHA1.Create())
        {
        }

        public void Append(byte[] buffer, int offset, int count)
        {
            _hashAlgorithm.TransformBlock(buffer, offset, count, null, 0);
        }

        public void Finish()
        {
            _hashAlgorithm.TransformFinalBlock(new byte[0], 0, 0);
            _hash = _hashAlgorithm.Hash;
        }
    }
}
