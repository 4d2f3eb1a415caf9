/*
 * Creates HTTP requests that ask for GZip or Deflate responses and unpack them automatically,
 * attaching proxy credentials taken from application settings.
 */
using System;
using System.Net;


namespace Garvevio.Utility
{

    /// <summary>
    /// Makes HTTP Request with Zip/Deflate header, so the server will try to reply with GZip/Deflate Compression, so the network data will be reduced
    /// </summary>
    public class CompressibleHttpRequestCreator : IWebRequestCreate
    {
        WebRequest IWebRequestCreate.Create(Uri uri)
        {
            // The request is built by reflection, calling a constructor, non-public ones included,
            // that takes the uri and a null second argument; if the result is not an
            // HttpWebRequest, null is returned.
            HttpWebRequest request = Activator.CreateInstance(
                typeof(HttpWebRequest),
                System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.CreateInstance,
                null,
                new object[] { uri, null },
                null) as HttpWebRequest;

            if (request == null)
                return null;

            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // Credentials are set only when proxyusername is non-empty; any exception here is
            // swallowed and the request is returned without them.
            try
            {
                string UserName = AppSettings.Get("proxyusername");
                string Password = AppSettings.Get("proxypassword");
                if (!string.IsNullOrEmpty(UserName))
                {
                    request.Proxy.Credentials = new NetworkCredential(UserName, Password);
                }
            }
            catch
            {
            }

            return request;
        }
    }
}
