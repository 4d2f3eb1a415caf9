/*
 * Hashes a file block by block through a supplied HashAlgorithm, raising a progress event after
 * each block and a finished event carrying the uppercase hex digest. ComputeHash runs on the
 * calling thread. Cancel only sets a flag that the loop checks after each block; on cancel the
 * algorithm is reset and null is returned. Each pass reads one block ahead, so the previous block
 * can be passed as the final block once a read returns zero.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Garvevio.Utility
{
    /// <summary>
    /// Asynchronous HashAlgorithm class, which provides several events and allows cancellation
    /// </summary>
    public class ASyncFileHashAlgorithm
    {
        #region Events and Handlers

        public delegate void FileHashingProgressHandler(object sender, FileHashingProgressArgs e);
        public delegate void FileHashingFinishedHandler(object sender, FileHashingFinishedArgs e);

        public event FileHashingProgressHandler FileHashingProgress;
        public event FileHashingFinishedHandler FileHashingFinished;

        #endregion Events and Handlers

        #region Fields

        protected HashAlgorithm _hashAlgorithm;
        protected byte[] _hash;
        protected bool _cancel = false;
        protected int _bufferSize = 1024 * 1024 * 2; //2 mb, increasing buffer size will give faster hash results

        /// <summary>
        /// When above zero, each read after the first bufferSize × this bytes is preceded by a
        /// forward seek of that many bytes, while the seek stays that far short of the end. Example
        /// with 2 MB blocks and 3: reads start at 0, 2, 4 and 6 MB, then 14, 22 MB and so on, so
        /// the digest covers only sampled parts.
        /// </summary>
        protected int _skipMultiplier;

        #endregion Fields


        #region Constructors and Destructors

        public ASyncFileHashAlgorithm(HashAlgorithm hashAlgorithm)
        {
            _hashAlgorithm = hashAlgorithm;
        }

        #endregion Constructors and Destructors


        #region Properties

        public int BufferSize
        {
            get { return _bufferSize; }
            set { _bufferSize = value; }
        }

        /// <summary>
        /// Milliseconds to pause after each block, throttling disk and CPU use; zero or less means
        /// no pause.
        /// </summary>
        public int SleepInterval { get; set; }

        public byte[] Hash
        {
            get { return _hash; }
        }

        #endregion Properties


        #region Public Methods and Operators

        public byte[] ComputeHash(string filePath)
        {
            using (Stream file = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                _cancel = false;
                _hash = null;

                // The size is read once per call, so changing BufferSize during a run only affects
                // the next call.
                int bufferSize = _bufferSize;
                long count = 0;

                byte[] buffer = new byte[bufferSize];
                byte[] lastBuffer;
                int readBytes;
                int lastReadBytes;

                long filelength = file.Length;

                readBytes = file.Read(buffer, 0, buffer.Length);
                count += readBytes;

                do
                {
                    lastReadBytes = readBytes;
                    lastBuffer = buffer;

                    // A fresh array each pass keeps lastBuffer intact; reading into the same array
                    // would overwrite the block before it is hashed.
                    buffer = new byte[bufferSize];

                    if (_skipMultiplier > 0 && count > (bufferSize * _skipMultiplier) && count + (bufferSize * (long)_skipMultiplier) < filelength)
                    {
                        file.Seek(bufferSize * (long)(_skipMultiplier), SeekOrigin.Current);
                        // count tracks the file position, skipped bytes included, so progress
                        // still reaches the file length when data was skipped.
                        count += bufferSize * (long)(_skipMultiplier);
                    }

                    readBytes = file.Read(buffer, 0, buffer.Length);
                    count += readBytes;

                    // A zero read means lastBuffer was the last block. An empty file reaches this
                    // on the first pass with zero bytes, giving the hash of empty input.
                    if (readBytes == 0)
                    {
                        _hashAlgorithm.TransformFinalBlock(lastBuffer, 0, lastReadBytes);
                    }
                    else
                    {
                        // Output and input are the same array at the same offset, so the copy the
                        // method makes changes nothing.
                        _hashAlgorithm.TransformBlock(lastBuffer, 0, lastReadBytes, lastBuffer, 0);
                    }

                    if (FileHashingProgress != null)
                    {
                        FileHashingProgress(this, new FileHashingProgressArgs(count, filelength));
                    }

                    if (SleepInterval > 0)
                    {
                        System.Threading.Thread.Sleep(SleepInterval);
                    }
                }
                while (readBytes != 0 && !_cancel);

                // After a cancel, the algorithm is reset without a final block, and null
                // is returned.
                if (_cancel)
                {
                    _hashAlgorithm.Initialize();
                    _hash = null;
                    return null;
                }

                _hash = _hashAlgorithm.Hash;

                if (FileHashingFinished != null)
                    FileHashingFinished(this, new FileHashingFinishedArgs(ToString()));
                return _hash;
            }
        }

        /// <summary>
        /// Cancels the calculation of the hash at the next possible stage
        /// </summary>
        public void Cancel()
        {
            _cancel = true;
        }

        public override string ToString()
        {
            string returnString = "";
            // Uppercase hex, two characters per byte, so a 32-byte digest gives 64 characters.
            foreach (byte b in Hash)
            {
                returnString += b.ToString("X2");
            }
            return returnString;
        }

        #endregion Public Methods and Operators
    }

    #region EventArgs

    public class FileHashingProgressArgs : EventArgs
    {
        #region Constructors and Destructors

        public FileHashingProgressArgs(long processed, long total)
        {
            ProcessedSize = processed;
            TotalSize = total;
        }

        #endregion Constructors and Destructors


        #region Properties

        public long ProcessedSize { get; set; }

        public string Percentage
        {
            get
            {
                // Integer division truncates, padded to three characters: 512 of 2048 gives "
                // 25%". A zero total yields "  0%" instead of dividing by zero.
                if (TotalSize > 0)
                    return string.Format("{0,3}%", (int)(100 * ProcessedSize / TotalSize));

                return string.Format("{0,3}%", 0);
            }
        }

        public long TotalSize { get; set; }

        #endregion Properties
    }

    public class FileHashingFinishedArgs : EventArgs
    {
        #region Constructors and Destructors

        public FileHashingFinishedArgs(string hash)
        {
            Hash = hash;
        }

        #endregion Constructors and Destructors


        #region Properties

        public string Hash { get; set; }

        #endregion Properties
    }

    #endregion EventArgs
}
