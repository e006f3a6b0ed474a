using System.Collections.Generic;
using System.Xml.Serialization;

namespace WELLEVO.XmlHelper
{
    /// <summary>
    /// The software list the vendor's assembly writes (ISoftwareVendor.SiGetSwList): one sw per
    /// installed program, its id and its names.
    /// </summary>
    public class SwList
    {
        public SwBody Body { get; set; } = new SwBody();

        public class SwBody
        {
            [XmlArrayItem("sw")]
            public List<sw> listSw { get; set; } = new List<sw>();
        }

        public class sw
        {
            /// <summary>
            /// Id the tool hands back in a SwLaunch request.
            /// </summary>
            public string swid { get; set; }

            [XmlElement("swname")]
            public List<name> swname { get; set; } = new List<name>();
        }

        public class name
        {
            [XmlAttribute]
            public string lang { get; set; }

            [XmlText]
            public string value { get; set; }
        }
    }
}
