/*
 * A serializable id and name pair: the two-argument constructor sets both, while the parameterless
 * one leaves ID at 0 and Name null until the properties are assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "ComboList", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ComboList
    {

        int _id;
        string _name;

        public ComboList()
        { }

        public ComboList(int id, string name)
        { _id = id; _name = name; }

        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
