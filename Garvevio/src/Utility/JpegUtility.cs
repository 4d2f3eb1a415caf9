using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace Garvevio.Utility
{
    public class JpegUtility
    {
        private const int JPEG_IMAGE_QUALITY = 90;

        /// <summary>
        /// Keyed by lower-case MIME type. The first codec listed for a type wins. The dictionary is
        /// refilled if it is found empty. All callers share this one instance, which is returned
        /// outside the lock.
        /// </summary>
        public static Dictionary<string, ImageCodecInfo> Encoders
        {
            get
            {
                //locking is important to make sure only one thread initializes the empty dictionary.
                lock (_lockobject)
                {
                    if (encoders == null)
                    {
                        encoders = new Dictionary<string, ImageCodecInfo>();
                    }

                    if (encoders.Count == 0)
                    {
                        //get list of all built in image encoders available
                        foreach (ImageCodecInfo encoder in ImageCodecInfo.GetImageEncoders())
                        {
                            // A duplicate MIME type keeps the earlier codec, because Add would
                            // throw on a second key.
                            if (!encoders.ContainsKey(encoder.MimeType.ToLower()))
                            {
                                encoders.Add(encoder.MimeType.ToLower(), encoder);
                            }
                        }
                    }
                }

                return encoders;
            }
        }

        public static Dictionary<string, ImageCodecInfo> Decoders
        {
            get
            {
                //locking is important to make sure only one thread initializes the empty dictionary.
                lock (_lockobject)
                {
                    if (decoders == null)
                    {
                        decoders = new Dictionary<string, ImageCodecInfo>();
                    }

                    if (decoders.Count == 0)
                    {
                        //get list of all built in image decoders available
                        foreach (ImageCodecInfo decoder in ImageCodecInfo.GetImageDecoders())
                        {
                            if (!decoders.ContainsKey(decoder.MimeType.ToLower()))
                            {
                                decoders.Add(decoder.MimeType.ToLower(), decoder);
                            }
                        }
                    }
                }

                return decoders;
            }
        }

        /// <summary>
        /// Stretches to exactly width x height, so the aspect ratio is not kept. The caller owns
        /// and must dispose the returned bitmap.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destImage = new Bitmap(width, height);

            using (var graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.DrawImage(image, 0, 0, destImage.Width, destImage.Height);
            }

            return destImage;
        }

        /// <summary>
        /// Fits the image inside maxWidth x maxHeight, keeping its aspect ratio and centring it.
        /// The rest of the canvas stays transparent. 800x600 into 200x200 gives ratio min(0.25,
        /// 0.333) = 0.25, so the image is 200x150 with top 25 and left 0. Smaller images are
        /// enlarged.
        /// </summary>
        public static Bitmap ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = Math.Min(ratioX, ratioY);

            // The cast truncates, so 333.9 becomes 333.
            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(maxWidth, maxHeight);
            using (var graphics = Graphics.FromImage(newImage))
            {
                var top = maxHeight / 2 - (newHeight / 2);
                var left = maxWidth / 2 - (newWidth / 2);

                graphics.DrawImage(image, left, top, newWidth, newHeight);
            }

            return newImage;
        }

        /// <summary>
        /// Quality outside 0..100 falls back to 90.
        /// </summary>
        public static void SaveJpeg(string path, Image image, int quality)
        {
            // Encoder parameter for image quality
            if (quality < 0 || quality > 100)
            {
                quality = JPEG_IMAGE_QUALITY;
            }

            EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
            // Returns null when no JPEG encoder is registered.
            ImageCodecInfo jpegCodec = getEncoderInfo("image/jpeg");
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;

            // Save first image, jpeg format
            image.Save(path, jpegCodec, encoderParams);
        }

        /// <summary>
        /// path must differ from sourceFile. GDI+ cannot save over the file the bitmap was loaded
        /// from.
        /// </summary>
        public static void SaveJpeg(string path, string sourceFile, int quality)
        {
            using (Bitmap b = new Bitmap(sourceFile))
            {
                // Encoder parameter for image quality
                if (quality < 0 || quality > 100)
                {
                    quality = JPEG_IMAGE_QUALITY;
                }

                EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                ImageCodecInfo jpegCodec = getEncoderInfo("image/jpeg");
                EncoderParameters encoderParams = new EncoderParameters(1);
                encoderParams.Param[0] = qualityParam;

                // Save first image, jpeg format
                b.Save(path, jpegCodec, encoderParams);
            }
        }

        public static Byte[] GetJpegData(Image image, int quality)
        {
            // Encoder parameter for image quality
            if (quality < 0 || quality > 100)
            {
                quality = JPEG_IMAGE_QUALITY;
            }

            EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
            ImageCodecInfo jpegCodec = getEncoderInfo("image/jpeg");
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;

            MemoryStream ms = new MemoryStream();
            image.Save(ms, jpegCodec, encoderParams);

            return ms.ToArray();
        }

        /// <summary>
        /// Quality is range-checked the same way as for JPEG before it is passed to the PNG
        /// encoder.
        /// </summary>
        public static Byte[] GetPngData(Image image, int quality)
        {
            // Encoder parameter for image quality
            if (quality < 0 || quality > 100)
            {
                quality = JPEG_IMAGE_QUALITY;
            }

            EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
            ImageCodecInfo jpegCodec = getEncoderInfo("image/png");
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;

            MemoryStream ms = new MemoryStream();
            image.Save(ms, jpegCodec, encoderParams);

            return ms.ToArray();
        }

        /// <summary>
        /// The lookup is case-insensitive because the keys are lower-cased. An unknown type returns
        /// null.
        /// </summary>
        private static ImageCodecInfo getEncoderInfo(string mimeType)
        {
            mimeType = mimeType.ToLower();

            ImageCodecInfo encoder = null;
            if (Encoders.ContainsKey(mimeType))
            {
                encoder = Encoders[mimeType];
            }

            return encoder;
        }

        private static ImageCodecInfo getDecoderInfo(string mimeType)
        {
            mimeType = mimeType.ToLower();

            ImageCodecInfo decoder = null;
            if (Decoders.ContainsKey(mimeType))
            {
                decoder = Decoders[mimeType];
            }

            return decoder;
        }

        /// <summary>
        /// Filled lazily by Encoders and Decoders under _lockobject.
        /// </summary>
        static Dictionary<string, ImageCodecInfo> encoders = null;
        static Dictionary<string, ImageCodecInfo> decoders = null;
        static object _lockobject = new object();

    }
}
