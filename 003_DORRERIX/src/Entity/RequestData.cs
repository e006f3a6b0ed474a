/*
 * XML request with root element get and one request child.
 */
using System.Xml.Serialization;

namespace DORRERIX.Entity
{
    [XmlRoot("get")]
    public class RequestData
    {
        [XmlElement("request")]
        public string Request { get; set; }
    }
}
