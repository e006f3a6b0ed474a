/*
 * Adds a wiaDeviceId element beside the inherited request under get.
 */
using System.Xml.Serialization;

namespace DORRERIX.Entity
{
    [XmlRoot("get")]
    public class RequestWIADeviceID : RequestData
    {
        [XmlElement("wiaDeviceId")]
        public string DeviceID { get; set; }

    }
}
