// Stand-in for a plug-in tab of the printer tool, which is outside code. PrinterPage.CheckCreatePlugin loads it
// with MEF from the folder registered for the printer's model (see PluginManager and the README). It does the work
// itself:
// - SetObjectsToPlugin keeps the "Path" (its folder) and the "Base" (the printer page, an IBase) it is handed.
// - GetObjectsFromPlugin answers "Name" (tab header), "PluginName" (tab element name), "Description" (tooltip) and
//   "View" (the tab's content, a PrinterInfoView reading the printer's name and IP address through the Base), each
//   as a list holding one value.
// - GetXMLFromPlugin answers the IsSupported request for the printer it names with <IsSupported>true</IsSupported>
//   when that is the printer the Base shows and it is a network printer (its tab shows the IP address),
//   <IsSupported>false</IsSupported> otherwise.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using DLDPMTIF;
using WELLEVO;

namespace SamplePlugin
{
    [Export(typeof(IPlugin))]
    public class SamplePlugin : IPlugin
    {
        #region Fields
        private string m_path;
        private IBase m_base;
        #endregion

        #region IPlugin
        /// <summary>
        /// A list holding the one value asked for; any other request throws.
        /// </summary>
        public object GetObjectsFromPlugin(string request)
        {
            switch (request)
            {
                case "Name":
                    return new List<Object> { "Printer info" };
                case "PluginName":
                    return new List<Object> { "SamplePlugin" };
                case "Description":
                    return new List<Object> { "Name and IP address of the printer (plug-in in " + m_path + ")" };
                case "View":
                    return new List<Object> { new PrinterInfoView(m_base) };
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Answers &lt;get&gt;&lt;request&gt;IsSupported&lt;/request&gt;&lt;iconname&gt;printer&lt;/iconname&gt;&lt;/get&gt;:
        /// supported when the printer named is the one the page shows. Any other request throws.
        /// </summary>
        public string GetXMLFromPlugin(string request)
        {
            XElement get = XElement.Parse(request);
            if ((string)get.Element("request") != Constant.IS_SUPPORTED)
            {
                throw new ArgumentOutOfRangeException();
            }

            string printer = (string)get.Element("iconname");
            bool supported = m_base != null && !String.IsNullOrEmpty(printer)
                && printer.Equals(m_base.GetObjectsFromBase("PrinterName")[0] as string)
                && Constant.MYPRINTER_CONNECT_NETWORK.Equals(m_base.GetObjectsFromBase("ModeConnect")[0] as string);
            return new XElement(Constant.IS_SUPPORTED, supported ? Constant.STR_TRUE : "false").ToString();
        }

        /// <summary>
        /// Keeps "Path" (a string) and "Base" (an IBase) from objectData[0]; any other request returns false.
        /// </summary>
        public bool SetObjectsToPlugin(string request, List<Object> objectData)
        {
            switch (request)
            {
                case "Path":
                    m_path = objectData[0] as string;
                    return true;
                case "Base":
                    m_base = objectData[0] as IBase;
                    return m_base != null;
                default:
                    return false;
            }
        }
        #endregion
    }
}
