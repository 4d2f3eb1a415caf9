/*
 * Fills a serializable play-item record from a DataRow by reflecting over its public fields and
 * copying each non-null column of the same name. Unlike DBExtractorObject, any failure stops
 * construction.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "DBQuattroPlayItemDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DBQuattroPlayItemDTO
    {
        [DataMember]
        public int ChannelID;
        [DataMember]
        public string ChannelName;
        [DataMember]
        public int MediaID;
        [DataMember]
        public string MediaBarCode;
        [DataMember]
        public string FileName;
        [DataMember]
        public decimal Duration;

        public DBQuattroPlayItemDTO()
        {
        }

        public DBQuattroPlayItemDTO(DataRow r)
        {
            foreach (FieldInfo f in this.GetType().GetFields())
            {
                try
                {
                    if (!(r.IsNull(f.Name)))
                    {
                        f.SetValue(this, r[f.Name]);
                    }
                }
                catch (Exception e)
                {
                    // Rethrowing ends the constructor at the first missing column or type
                    // mismatch, for example a Duration column that is not decimal. The caller gets
                    // an exception instead of a half-filled object.
                    throw e;
                }
            }
        }
    }
}
