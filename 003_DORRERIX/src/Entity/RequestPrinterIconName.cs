/*
 * Adds an iconname element beside the inherited request element under root get.
 */
using System.Xml.Serialization;

namespace DORRERIX.Entity
{
    [XmlRoot("get")]
    public class RequestPrinterIconName : RequestData
    {
        [XmlElement("iconname")]
        public string PrinterIconName { get; set; }
    }
}
