namespace WELLEVO.XmlHelper
{
    /// <summary>
    /// The request the printer tool writes for the vendor's assembly (ISoftwareVendor.SiLaunchSw): the
    /// software to start and the printer it is for.
    /// </summary>
    public class SwLaunch
    {
        public LaunchBody Body { get; set; } = new LaunchBody();

        public class LaunchBody
        {
            /// <summary>
            /// Id from the SwList the vendor's assembly wrote.
            /// </summary>
            public string swid { get; set; }
            public DeviceInfo device_info { get; set; } = new DeviceInfo();
        }

        public class DeviceInfo
        {
            public string model_name { get; set; }
            public string printer_name { get; set; }
            public string driver_name { get; set; }
            public string port_name { get; set; }

            /// <summary>
            /// The port (USB) or IP address (network) of the printer.
            /// </summary>
            public string address { get; set; }
        }
    }
}
