using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;
using WELLEVO.XmlHelper;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Runs against an update server on 127.0.0.1: an HttpListener serving the files of Root (a
    /// copy of stubs/UpdateServer); paths under /auth/ answer 407.
    /// </summary>
    public class FirmwareUpdateTests : TempFolder
    {
        private readonly HttpListener m_server = new HttpListener();
        protected readonly string Url = "http://127.0.0.1:" + FreePort() + "/";

        public FirmwareUpdateTests()
        {
            var stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs", "UpdateServer")))
                stubs = Path.GetDirectoryName(stubs.TrimEnd(Path.DirectorySeparatorChar));
            foreach (var file in Directory.GetFiles(Path.Combine(stubs, "stubs", "UpdateServer")))
                File.Copy(file, Path.Combine(Root, Path.GetFileName(file)));

            AppSettings.CreateInstance().UpdateFileInfo = Url + "UpdateFileInfo.xml";
            m_server.Prefixes.Add(Url);
            m_server.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public override void Dispose()
        {
            m_server.Close();
            base.Dispose();
        }

        protected static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void Serve()
        {
            while (m_server.IsListening)
            {
                HttpListenerContext context;
                try { context = m_server.GetContext(); }
                catch (Exception) { return; }

                var path = Path.Combine(Root, context.Request.Url.AbsolutePath.TrimStart('/'));
                context.Response.StatusCode = context.Request.Url.AbsolutePath.StartsWith("/auth/") ? 407 : File.Exists(path) ? 200 : 404;
                if (context.Response.StatusCode == 200)
                {
                    var bytes = File.ReadAllBytes(path);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                context.Response.Close();
            }
        }

        [Fact]
        public void ProxyCheckTellsReachedUnreachableAndCredentialsAsked()
        {
            var proxy = new ProxyFactory();
            Assert.Equal(SERVERSTATUS.SUCCESSFULLY, proxy.CheckByPassedProxy(AppSettings.CreateInstance().UpdateFileInfo));
            Assert.Equal(SERVERSTATUS.DISCONNECTED, proxy.CheckProxyFromServer("http://127.0.0.1:" + FreePort() + "/UpdateFileInfo.xml"));
            Assert.Equal(SERVERSTATUS.PROXY_AUTHENTICATION_REQUIRED, proxy.CheckProxyFromServer(Url + "auth/UpdateFileInfo.xml"));
        }

        [Fact]
        public void ReadAllGivesTheListedFilesWithTheirDownloadUrl()
        {
            var file = Assert.Single(ReadXmlServer.ReadAll());
            Assert.Equal(Constant.APP_SETTINGS_PRINTER201, file.Model);
            Assert.Equal("1.20", file.Version);
            Assert.Equal(new FileInfo(Path.Combine(Root, "H515w_firmware_1.20.fw")).Length,
                new WebClient().DownloadData(file.Url).Length);
        }

        [Fact]
        public void LastCheckAndDownloadedFirmwareAreReadBack()
        {
            General.Instance.UpdateServiceLastCheck = "2026-01-02 03:04:05";
            Firmware.WriteGeneral();
            Firmware.WriteModuleFirmware(new XmlServer.File { Model = Constant.APP_SETTINGS_PRINTER201, Version = "1.20", Size = 120 });
            General.Instance.UpdateServiceLastCheck = null;
            Firmware.m_moduleFirmware = null;

            Firmware.ReadGeneral();
            Firmware.ReadModuleFirmware();
            Assert.Equal("2026-01-02 03:04:05", General.Instance.UpdateServiceLastCheck);
            Assert.Equal("2026-01-02 03:04:05", IniFile.ReadValue(Path.Combine(Root, Constant.SETTING_FILE), Constant.INITIAL_SECTION_GENERAL, "UpdateServiceLastCheck"));
            Assert.Equal(120, Firmware.m_moduleFirmware.Size);
            Assert.Equal("1.20", Firmware.m_moduleFirmware.Version);
        }
    }
}
