using System;
using System.Collections.Generic;

namespace DLDPMTIF
{
    /// <summary>
    /// A plug-in of the printer tool: an assembly in the tool's Plugins folder exporting this
    /// interface for MEF ([Export(typeof(IPlugin))]). The printer page hands it "Path" (its folder)
    /// and "Base" (the page, an IBase) through SetObjectsToPlugin, asks it "Name", "PluginName",
    /// "Description" and "View" (the tab's content) through GetObjectsFromPlugin (a list holding one
    /// value), and asks GetXMLFromPlugin whether it supports the printer: a request
    /// &lt;get&gt;&lt;request&gt;IsSupported&lt;/request&gt;&lt;iconname&gt;printer&lt;/iconname&gt;&lt;/get&gt;, answered
    /// &lt;IsSupported&gt;true&lt;/IsSupported&gt;.
    /// </summary>
    public interface IPlugin
    {
        object GetObjectsFromPlugin(string request);

        string GetXMLFromPlugin(string request);

        bool SetObjectsToPlugin(string request, List<Object> objectData);
    }

    /// <summary>
    /// The printer page as plug-ins see it. GetXMLFromBase answers an XML request
    /// (&lt;get&gt;&lt;request&gt;DeviceUniqueID|IPaddress&lt;/request&gt;&lt;/get&gt;) with one element;
    /// GetObjectsFromBase answers a key (Width, MainWindow, PrinterIPaddress, PrinterCommunity,
    /// PrinterPortName, PrinterName, PrinterStatus, CurrentLanguage, ModeConnect, AppDataFolder,
    /// IsShowLockPanel, CancelPJL) with a list holding one value; SetObjectsToBase writes
    /// IsShowLockPanel; OverLayUI dims (true) or restores (false) the main window.
    /// </summary>
    public interface IBase
    {
        string GetXMLFromBase(string request);

        List<Object> GetObjectsFromBase(string request);

        Boolean SetObjectsToBase(string request, List<Object> objectData);

        void OverLayUI(bool showorhide);
    }
}
