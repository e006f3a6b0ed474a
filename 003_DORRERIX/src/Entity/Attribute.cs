/*
 * Name and value string pair marked as a data contract so both members serialize.
 */
using System;
using System.Runtime.Serialization;

namespace DORRERIX.Entity
{
    [DataContract]
    public class Attribute
    {
        [DataMember]
        public String name { get; set; }

        [DataMember]
        public String value { get; set; }

        public Attribute(String name, String value)
        {
            this.name = name;
            this.value = value;
        }
    }
}
