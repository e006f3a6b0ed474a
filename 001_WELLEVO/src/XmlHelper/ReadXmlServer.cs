using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WELLEVO.Common;
using WELLEVO.Entity;

namespace WELLEVO.XmlHelper
{
    /// <summary>
    /// Reads the update server's update-info XML (AppSettings.UpdateFileInfo).
    /// </summary>
    public static class ReadXmlServer
    {
        /// <summary>
        /// The files the update-info XML lists, asked through the system proxy (ProxyFactory),
        /// each with an absolute Url; null when the XML cannot be had or read.
        /// </summary>
        public static List<XmlServer.File> ReadAll()
        {
            try
            {
                var url = AppSettings.CreateInstance().UpdateFileInfo;
                LogCtrl.WritelogInfo(LogMessage.GET_TOP_XML_1 + url);
                using (var response = ProxyFactory.CreateRequest(url).GetResponse())
                using (var stream = response.GetResponseStream())
                {
                    var files = ((XmlServer)new XmlSerializer(typeof(XmlServer)).Deserialize(stream)).Files;
                    foreach (var file in files)
                        file.Url = new Uri(response.ResponseUri, file.Url).AbsoluteUri;

                    LogCtrl.WritelogInfo(LogMessage.LOG_INFORMATION_7 + files.Count);
                    return files;
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return null;
            }
        }
    }
}
