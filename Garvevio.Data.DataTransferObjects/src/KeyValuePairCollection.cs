/*
 * Holds a single int key and string value, not a collection, and is the item type
 * QConfigKeyValuePairDTO uses for each setting.
 */
using System;
using System.Runtime.Serialization;


namespace Garvevio.Data.DataTransferObjects
{
	[DataContract(Name = "KeyValuePairCollection", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
	[Serializable]
	public class KeyValuePairCollection
	{
		 private int _key;
		 private string _value;

		 /// <summary>
		 /// Leaves the key at 0 and the value null until the properties are set.
		 /// </summary>
		 public KeyValuePairCollection()
		 {
			 
		 }
		 public KeyValuePairCollection(int key, string value)
		 {
			 _key = key;
			 _value = value;
		 }

		 [DataMember]
		 public string Value
		 {
			 get { return _value; }
			 set { _value = value; }
		 }
		 [DataMember]
		 public int Key
		 {
			 get { return _key; }
			 set { _key = value; }
		 }
	}
}
