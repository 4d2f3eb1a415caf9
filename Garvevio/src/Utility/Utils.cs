using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Windows.Forms;
namespace Garvevio.Utility
{
	public class Utils
	{

		/// <summary>
		/// Convert NameValueCollection to string
		/// </summary>
		/// <param name="nvc"></param>
		/// <returns></returns>
		public static string ToQueryString(NameValueCollection nvc)
		{
			// A key with several values gives one pair per value. Keys and values are URL-encoded.
			// A null key is encoded as an empty name.
			var array = (from key in nvc.AllKeys
						 from value in nvc.GetValues(key)
						 select string.Format(
			"{0}={1}",
			HttpUtility.UrlEncode(key),
			HttpUtility.UrlEncode(value))).ToArray();
			// Always starts with "?", even for an empty collection.
			return "?" + string.Join("&", array);
		}
        /// <summary>
        /// This function's inteded use is to bring up Form on top of all other form on screen by checking whether window toppmost position is checked in settings.
        /// </summary>
        /// <param name="form"></param>
        public static void BringIntoFront(Form form, bool isBringToBack= false)
        {
            if (isBringToBack == false)
            {
                form.Activate();
                // Clearing TopMost before setting it back from the setting forces the window order
                // to be applied again.
                form.TopMost = false;
                form.TopMost = Global.IsWindowPositionInTopMost;
                form.Focus();
            }
            else
            {
                // Only clears TopMost. It does not send the form behind other windows.
                form.TopMost = false;
            }
        }
    }
}
