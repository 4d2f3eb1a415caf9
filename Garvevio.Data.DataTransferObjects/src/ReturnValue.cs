/*
 * Wraps one untyped result; KnownType lets string travel in Value.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    [KnownType(typeof(string))]
    public class ReturnValue
    {
        [DataMember]
        public Object Value { get; set; }
    }
}
