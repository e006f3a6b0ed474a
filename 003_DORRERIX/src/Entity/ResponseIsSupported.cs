/*
 * Maps an IsSupported element whose text content becomes Value.
 */
using System.Xml.Serialization;

namespace DORRERIX.Entity
{
    [XmlRoot("IsSupported")]
    public class ResponseIsSupported
    {
        [XmlText]
        public string Value { get; set; }
    }
}
