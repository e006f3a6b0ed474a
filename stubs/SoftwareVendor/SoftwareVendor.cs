// Stand-in for the vendor's software assembly, which is outside code. WELLEVO.AsemblyLoader.SoftwareVendorAPI
// loads it from the path AppSettings.VendorAssemblyPath names. It does the work itself:
// - SiSwUpdate runs the module's installer (ExecDir\ExecCom with ExecPar, from the folder of the downloaded
//   files, after checking the disk space verify asks for) and answers by its exit code. It extracts nothing
//   (ExtractType, ExtractPar) and writes no install log (ExecLog).
// - SiGetSwList lists the programs (*.exe) under the folder the program's appSettings key VendorSoftwareFolder names, for any
//   printer: swid is the program's path, swname its file name.
// - SiLaunchSw starts the program a SwLaunch request names.
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using IF;
using WELLEVO.Common;
using WELLEVO.Entity;
using WELLEVO.XmlHelper;

namespace SoftwareVendor
{
    public class SoftwareVendor : ISoftwareVendor
    {
        private ModuleSw m_module;

        public bool SiSetVerify(ModuleSw sw)
        {
            m_module = sw;
            return sw != null;
        }

        public bool SiSwUpdate(string path, string moduleId, ref int errorCode)
        {
            if (m_module == null || m_module.moduleID != moduleId || DPMUUtility.CheckDiskSpace(Path.GetPathRoot(path), m_module.verify))
                return false;

            var info = new ProcessStartInfo(Path.Combine(path, m_module.ExecDir ?? string.Empty, m_module.ExecCom), m_module.ExecPar ?? string.Empty)
            {
                UseShellExecute = false,
                WorkingDirectory = path
            };
            using (var process = Process.Start(info))
            {
                process.WaitForExit();
                errorCode = process.ExitCode;
            }
            return errorCode == 0;
        }

        public bool SiGetSwList(ref string xmlPath, string key, string value)
        {
            var list = new SwList();
            foreach (var program in Directory.GetFiles(ConfigurationManager.AppSettings["VendorSoftwareFolder"], "*.exe", SearchOption.AllDirectories))
            {
                var sw = new SwList.sw { swid = program };
                sw.swname.Add(new SwList.name { value = Path.GetFileNameWithoutExtension(program) });
                list.Body.listSw.Add(sw);
            }

            Directory.CreateDirectory(Path.GetDirectoryName(xmlPath));
            using (var stream = File.Create(xmlPath))
                new XmlSerializer(typeof(SwList)).Serialize(stream, list);
            return true;
        }

        public bool SiLaunchSw(string xmlPath)
        {
            var request = DPMUUtility.ConvertXmlToObject<SwLaunch>(xmlPath);
            if (request == null || !File.Exists(request.Body.swid))
                return false;

            Process.Start(request.Body.swid);
            return true;
        }
    }
}
