using System.Collections.Generic;
using System.Xml.Serialization;

namespace WELLEVO.XmlHelper
{
    /// <summary>
    /// The update-info XML the update server serves at AppSettings.UpdateFileInfo:
    /// &lt;XmlServer&gt;&lt;File Model="..." Param="..." Version="..." Url="..." Size="..." /&gt;...&lt;/XmlServer&gt;,
    /// one File per firmware file the server offers.
    /// </summary>
    [XmlRoot("XmlServer")]
    public class XmlServer
    {
        [XmlElement("File")]
        public List<File> Files { get; set; } = new List<File>();

        /// <summary>
        /// One firmware file of the server.
        /// </summary>
        public class File
        {
            /// <summary>
            /// Printer model the firmware is for (UpdateFWInfomation.PrinterModelName, e.g.
            /// Constant.APP_SETTINGS_PRINTER201).
            /// </summary>
            [XmlAttribute]
            public string Model { get; set; }

            /// <summary>
            /// Firmware part the file updates (the param of FindParamVersion and of
            /// LoadDynamicDLL.GetFirmwareVersion, e.g. Constant.TARGET_FIRMWARE_NAME_NETWORK).
            /// </summary>
            [XmlAttribute]
            public string Param { get; set; }

            /// <summary>
            /// Firmware version of the file, compared with the printer's version of Param.
            /// </summary>
            [XmlAttribute]
            public string Version { get; set; }

            /// <summary>
            /// Download URL of the file; ReadXmlServer.ReadAll makes a relative one absolute
            /// against the update-info URL.
            /// </summary>
            [XmlAttribute]
            public string Url { get; set; }

            /// <summary>
            /// Size of the file in bytes.
            /// </summary>
            [XmlAttribute]
            public long Size { get; set; }
        }
    }
}
