using System;
using System.Runtime.InteropServices;
using System.Text;

namespace WELLEVO
{
    /// <summary>
    /// Every DLL_MODULE_NET_UTILITY import resolves DLDPMTUTS.dll by name when first called, so
    /// that file must be findable by the loader; a missing file surfaces as DllNotFoundException on
    /// the first call, not at startup.
    /// </summary>
    public static class DPMUNativeMethods
    {
        /// <summary>
        /// File dll
        /// </summary>
        public const string DLL_MODULE_NET_UTILITY = "DLDPMTUTS.dll";

        /// <summary>
        /// Returns nonzero if the window was visible before the call and zero if it was hidden, so
        /// the result does not report success or failure.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Windows may refuse to bring the window forward when the calling process is not in the
        /// foreground, in which case this returns zero.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Returns nonzero while the window is minimized, so a caller can restore it with
        /// ShowWindow before bringing it forward.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int IsIconic(IntPtr hWnd);

        /// <summary>
        /// This function will get icon from file.
        /// </summary>
        /// <param name="sFile">path for file.</param>
        /// <param name="iIndex">Index 0 is the first icon.</param>
        /// <param name="piLargeVersion">PICON bit size.</param>
        /// <param name="piSmallVersion">PICON bit size.</param>
        /// <param name="amountIcons">How many icons will get.</param>
        /// <returns>Number of icons</returns>
        [DllImport("Shell32.dll", EntryPoint = "ExtractIconExW", CharSet = CharSet.Unicode, ExactSpelling = true,
            CallingConvention = CallingConvention.StdCall)]
        public static extern int ExtractIconEx(string sFile, int iIndex, out IntPtr piLargeVersion,
            out IntPtr piSmallVersion, int amountIcons);

        /// <summary>
        /// Init dll.
        /// </summary>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Auto)]
        public static extern void DllInit();

        /// <summary>
        /// Get infomations of printer. 
        /// </summary>
        /// <param name="szIn_Address">[in]IP printer.</param>
        /// <param name="szIn_Community">[in] community name.</param>
        /// <param name="szOut_macAddress">[out] macAddress of printer.</param>
        /// <param name="szOut_sysOID">[out] sysOID of printer.</param>
        /// <param name="szOut_sysDescr">[out] sysDescr of printer.</param>
        /// <param name="szOut_sysName">[out] sysName of printer.</param>
        /// <param name="szOut_sysLocation">[out] sysLocation of printer.</param>
        /// <param name="szOut_hrDeviceDescr">[out] hrDeviceDescr of printer.</param>
        /// <param name="szOut_sysUpTime">[out] sysUpTime of printer.</param>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Ansi)]
        public static extern int Printer_GetInfo_From_Address(
            string szIn_Address,
            string szIn_Community,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder szOut_macAddress,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder szOut_sysOID,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder szOut_sysDescr,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder szOut_sysName,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder szOut_sysLocation,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder szOut_hrDeviceDescr,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder szOut_sysUpTime);

        /// <summary>
        /// Get OID from MIB printer.
        /// </summary>
        /// <param name="szIn_Address">[in] IP printer.</param>
        /// <param name="szIn_Community">[in] community name.</param>
        /// <param name="szIn_OID">[in]OID input.</param>
        /// <param name="out_data">[out] buffer output.</param>
        /// <param name="szOut_Len">[in/out] buffer output length.</param>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Ansi)]
        public static extern int Printer_GetMib_From_Address(
            string szIn_Address, string szIn_Community, string szIn_OID,
            byte[] out_data, ref int szOut_Len);

        /// <summary>
        /// Get next OID from MIB printer.
        /// </summary>
        /// <param name="szIn_Address">[in] IP printer.</param>
        /// <param name="szIn_Community">[in] community name</param>
        /// <param name="szIn_OID">[in] OID input.</param>
        /// <param name="szOut_OID_next">[out] Next OID output.</param>
        /// <param name="out_data">[out] buffer output.</param>
        /// <param name="szOut_Len">[in/out] buffer output length.</param>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Ansi)]
        public static extern int Printer_GetNextMib_From_Address(
            string szIn_Address, string szIn_Community, string szIn_OID,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder szOut_OID_next,
            byte[] out_data, ref int szOut_Len);

        /// <summary>
        /// Decode xml file.
        /// </summary>
        /// <param name="szIn_EncryptedFile">[in] xml file input.</param>
        /// <param name="szOut_ReadableFile">[out] xml file output.</param>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Unicode)]
        public static extern int DecodeXMLFile(string szIn_EncryptedFile, string szOut_ReadableFile);

        /// <summary>
        /// Encode xml file.
        /// </summary>
        /// <param name="szIn_File">[in] xml file input.</param>
        /// <param name="szOut_EncryptedFile">[out] xml file output.</param>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Unicode)]
        public static extern int EncodeXMLFile(string szIn_File, string szOut_EncryptedFile);

        /// <summary>
        /// Launch exe file.
        /// </summary>
        /// <param name="szPathApp">[in] file exe.</param>
        /// <returns>result: false - fail, true - success.</returns>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool LaunchApp(string szPathApp);

        /// <summary>
        /// Get ip address of printer.
        /// </summary>
        /// <param name="DeviceName">[in] device name</param>
        /// <param name="KeyName">[in] keyname</param>
        /// <param name="ipAddress">[out] ip address of printer</param>
        /// <returns>result: false - fail, true - success.</returns>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool getIpAddress([MarshalAs(UnmanagedType.LPWStr)] string DeviceName,
            [MarshalAs(UnmanagedType.LPWStr)] string KeyName, StringBuilder ipAddress);

        /// <summary>
        /// Get serial number of printer. 
        /// </summary>
        /// <param name="DeviceName">[in] device name</param>
        /// <param name="KeyName">[in] keyname</param>
        /// <param name="serialNumber">[out] serial number</param>
        /// <returns>result: false - fail, true - success.</returns>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool getSerialNumber([MarshalAs(UnmanagedType.LPWStr)] string DeviceName,
            [MarshalAs(UnmanagedType.LPWStr)] string KeyName, StringBuilder serialNumber);

        /// <summary>
        /// Get path of printer icon.
        /// </summary>
        /// <param name="DeviceName">[in] device name</param>
        /// <param name="KeyName">[in] keyname</param>
        /// <param name="iconPath">[out] iconPath</param>
        /// <returns>result: false - fail, true - success.</returns>
        [DllImport(DLL_MODULE_NET_UTILITY, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool getIconPath([MarshalAs(UnmanagedType.LPWStr)] string DeviceName,
            [MarshalAs(UnmanagedType.LPWStr)] string KeyName, StringBuilder iconPath);

        /// <summary>
        /// Import function from library dynamically.
        /// </summary>
        /// <param name="dllToLoad">[in] dll name.</param>
        [DllImport("kernel32.dll")]
        public static extern IntPtr LoadLibrary(string dllToLoad);

        /// <summary>
        /// Retrieves the address of an exported function or variable from the specified dynamic-link library (DLL).
        /// </summary>
        /// <param name="hModule">[in] handle to the DLL module that contains the function or variable.</param>
        /// <param name="procedureName">[in] name of the function or variable.</param>
        [DllImport("kernel32.dll")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        /// <summary>
        /// Frees the loaded dynamic-link library (DLL) module and, if necessary, decrements its reference count.
        /// </summary>
        /// <param name="hModule">[in] handle to the loaded DLL module.</param>
        /// <returns>true if the function succeeds, false if the function fails</returns>
        [DllImport("kernel32.dll")]
        public static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Destroys an icon and frees the memory it took.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Compares two strings as Windows Explorer orders file names: runs of digits compare as
        /// numbers, and case is ignored.
        /// </summary>
        /// <param name="x">[in] String.</param>
        /// <param name="y">[in] String.</param>
        /// <returns>Less than zero if x is less than y; zero if x equals y; or greater than zero if x is greater than y.</returns>
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int StrCmpLogicalW(String x, String y);
    }
}
