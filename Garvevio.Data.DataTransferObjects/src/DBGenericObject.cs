/*
 * Holds an ID and TEXT pair read from a row, plus a RecordCompany that is read only when the row
 * has more than two columns.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "DBGenericObject", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DBGenericObject
    {
        int _iD;
        string _tEXT;
        string _recordCompany;

        public DBGenericObject()
        {
        }

        public DBGenericObject(DataRow r)
        {
            if( !(r.IsNull("ID")))
            {
                // ID goes through ToString before Convert.ToInt32, so a text column holding "42"
                // works as well as a numeric one.
                _iD = Convert.ToInt32(r["ID"].ToString());
            }
            if( !(r.IsNull("TEXT")))
            {
                _tEXT = r["TEXT"].ToString();
            }
            // ItemArray.Length equals the column count. A two-column ID/TEXT row skips
            // RecordCompany, so IsNull is never asked about a column that may not exist.
            if( (r.ItemArray.Length > 2) && !(r.IsNull("RecordCompany")))
            {
                _recordCompany = r["RecordCompany"].ToString();
            }
        }

        [DataMember]
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        [DataMember]
        public string TEXT
        {
            get { return _tEXT; }
            set { _tEXT = value; }
        }

        [DataMember]
        public string RecordCompany
        {
            get { return _recordCompany; }
            set { _recordCompany = value; }
        }
    }
}
