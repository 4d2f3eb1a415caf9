/*
 * Carries one numbered, named item together with its GeneralDTO.CDExtractorType and
 * GeneralDTO.DataMode, plus a current and an old record-company value. The constructor stores each
 * argument straight into its field with no checks, and every property is a plain get/set over that
 * field.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "ComboListDetails", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ComboListDetails
    {

        string _recordCompany;
        string _oldRecordCompany;
        int _id;
        string _name;
        GeneralDTO.CDExtractorType _type;
        GeneralDTO.DataMode _mode;

        public ComboListDetails()
        { }

        /// <summary>
        /// The argument order differs from the field order: recordCompany comes before
        /// oldRecordCompany, and mode comes last. Swapping the two strings silently swaps
        /// RecordCompany and OLDRecordCompany.
        /// </summary>
        public ComboListDetails(int id, string name, GeneralDTO.CDExtractorType type, string recordCompany, string oldRecordCompany, GeneralDTO.DataMode mode) 
        { 
            _id = id; 
            _name = name;
            _type = type;
            _mode = mode;
            _recordCompany = recordCompany;
            _oldRecordCompany = oldRecordCompany;
        }

        [DataMember]
        public string RecordCompany
        {
            get { return _recordCompany; }
            set { _recordCompany = value; }
        }

        [DataMember]
        public string OLDRecordCompany
        {
            get { return _oldRecordCompany; }
            set { _oldRecordCompany = value; }
        }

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

        [DataMember]
        public GeneralDTO.CDExtractorType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DataMember]
        public GeneralDTO.DataMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
    }
}
