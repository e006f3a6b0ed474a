/*
 * Declares the native entry points of two DLLs: one drives scanner devices and reports back
 * through callbacks, the other rotates, enhances, crops, resizes and converts image files. Scanner
 * code registers managed delegates with the Get* imports, then enumerates, connects and scans,
 * receiving error codes, messages and image paths through those delegates. Any delegate handed to
 * native code must stay referenced by the caller for as long as the DLL may call it, or the
 * garbage collector can free it. Image functions mostly work file to file, or return an unmanaged
 * buffer plus a length.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Security;

namespace DORRERIX.Common
{
	/// <summary>
	/// Imports with CharSet.Auto and ExactSpelling false send strings as UTF-16 on current Windows,
	/// and the runtime may also match an export name with a W suffix. StringBuilder arguments are
	/// written into by the DLL, so callers must give them enough capacity first. Unmarked bool
	/// parameters and results are marshaled as 4-byte Win32 BOOL values.
	/// </summary>
	public static class NativeMethods
	{
        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Use to access to Interface between UI Layer and Control Layer
        public const string DLL_MODULE_NET_UTILITY = "DLDPMTUTS.dll";
        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Call back interface for returned error message
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern void GetErrorCode(dlGetErrorCode callbackErrorCode);
        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Call back interface for returned latest image is scanned
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern void GetImagePath(dlGetImagePath callbackImagepath);
        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Stop scanning
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern bool StopScanning(bool stopScan);
        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Call back interface for returned MessageError
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern void GetMessageErrorForWin2003([MarshalAs(UnmanagedType.FunctionPtr)] dlGetMessageErrorForWin2003 callbackMessageError);
        //=======================================================================
        // send 3 bytes and encoding 32bits
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Unicode)]
        public static extern bool XSPEnc32AndBase64Enc(string sOrignalData, byte[] psEncedData);

        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Call back interface for returned error message
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern void GetErrorCode_V2([MarshalAs(UnmanagedType.FunctionPtr)] dlGetErrorCode_V2 callbackErrorCode);
        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Call back interface for returned latest image is scanned
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern void GetImagePath_V2([MarshalAs(UnmanagedType.FunctionPtr)] dlGetImagePath_V2 callbackImagepath);
        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Stop scanning
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern bool StopScanning_V2(bool stopScan);
        //=======================================================================
        //[FOR UTILITY SOFTWARE]: Call back interface for returned MessageError
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern void GetMessageError([MarshalAs(UnmanagedType.FunctionPtr)] dlGetMessageError callbackMessageError);
        //=======================================================================
        //Get Device list
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern bool EnumerateDevices(StringBuilder arrayScannerDevice, int iDeviceNum);
        //=======================================================================
        //Get current number of device
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern bool WiaGetNumDevices(ref int iDeviceNum, bool bOSPlatform);        
        //=======================================================================
        //Create device and check the connect which device fine?
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern int CreateDeviceAndCheckConnect(string strDeviceId);
        //=======================================================================
        //Release Data
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern void Release();
        //=======================================================================
        //Request Delete file
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern void RequestDeleteFile();
        //=======================================================================
        //Get properties to control H/W
        [DllImport(DLL_MODULE_NET_UTILITY, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, CharSet = CharSet.Auto)]
        public static extern bool GetProperty(int PropertyId, StringBuilder arrayData);

        /// <summary>
        /// Marked StdCall, unlike the Cdecl V2 delegate below, so the DLL must call this pointer
        /// with the stdcall convention or the stack is left unbalanced.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void dlGetErrorCode(int iErrorCode);
		/// <summary>
		/// Same signature as dlGetErrorCode but called with cdecl; it is the type GetErrorCode_V2
		/// expects.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		public delegate void dlGetErrorCode_V2 (int iErrorCode);
        /// <summary>
        /// MarshalAs LPWStr makes the path arrive as a UTF-16 pointer converted to a managed string
        /// for the duration of the call, even though the attribute sets no CharSet.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void dlGetImagePath([MarshalAs(UnmanagedType.LPWStr)] string fileName);
		/// <summary>
		/// Cdecl variant of the image path callback, passed to GetImagePath_V2.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
		public delegate void dlGetImagePath_V2 ([MarshalAs(UnmanagedType.LPWStr)] string fileName);
		/// <summary>
		/// Receives a message text plus an integer line value; the pair is delivered in one call,
		/// so a handler should not assume the string outlives the callback.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
		public delegate void dlGetMessageError ([MarshalAs(UnmanagedType.LPWStr)] string szMessageName, int iLineError);
		/// <summary>
		/// Identical in shape to dlGetMessageError but a distinct type, because
		/// GetMessageErrorForWin2003 is declared to take this one and delegates of different types
		/// are not interchangeable.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
		public delegate void dlGetMessageErrorForWin2003 ([MarshalAs(UnmanagedType.LPWStr)] string szMessageName, int iLineError);

        // Image Processing DLL
        public const string DLL_CIP = "DLDPMTCIP.dll";
        /// <summary>
        /// Paths go as UTF-16; the result file is written to output. SuppressUnmanagedCodeSecurity
        /// skips the code access security stack walk on each call under .NET Framework.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        [SuppressUnmanagedCodeSecurity]
        public static extern bool Wrc_CIP_RotateLR(string input,
                                string output,
                                float rotateType);

        /// <summary>
        /// The flip flag goes as a 4-byte BOOL, so any nonzero value the native side sees means
        /// true.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        [SuppressUnmanagedCodeSecurity]
        public static extern bool Wrc_CIP_RotateFlip(string input,
                                                                   string output,                              
                                                                   bool fLipType);

        /// <summary>
        /// Reads input and writes the sepia result to the output path; the double argument is
        /// passed through unchanged.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_Enhance_Sepia(string input,
                                                            string output,
                                                            double isZoomOut);

        /// <summary>
        /// Takes no output path: on success output points at unmanaged memory holding len units of
        /// result data, which the caller must copy into a managed array, for example with
        /// Marshal.Copy, before using it.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_Enhance_SepiaEx(string input,
                                                    ref IntPtr output,
                                        ref int len);

        /// <summary>
        /// Same file-to-file shape as the sepia call, producing a black and white result.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_Enhance_Black_White(string input,
                                                string output,
                                                double isZoomOut);

        /// <summary>
        /// Same input, output and double shape as the other enhance calls.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_Enhance_Saturation(string input,
                                                string output,
                                                double isZoomOut);

        /// <summary>
        /// Same input, output and double shape as the other enhance calls.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_Enhance_Tint(string input,
                                                string output,
                                                double isZoomOut);

        /// <summary>
        /// Same input, output and double shape as the other enhance calls.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_Enhance_Sharpen(string input,
                                                string output,
                                                double isZoomOut);

        /// <summary>
        /// Same input, output and double shape as the other enhance calls.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_Enhance_Normal(string input,
                                                string output,
                                                double isZoomOut);

        /// <summary>
        /// The three channel values go as plain 32-bit ints; no range is enforced on the managed
        /// side.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_RGB(string input,
                                                            string output,
                                                            int red,
                                                            int green,
                                                            int blue);

        /// <summary>
        /// The crop rectangle goes as four ints, followed by two float factors that are passed to
        /// the DLL unchanged.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool Wrc_CIP_Crop(string input,
                                                                  string output,
                                                                   int cropX,
                                                                  int cropY,
                                                                   int cropW,
                                                                  int cropH,
                                                                   float radioX,
                                                                  float radioY);

        /// <summary>
        /// Unlike the other CIP calls this returns an int, so callers test a numeric code rather
        /// than true or false.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern int Wrc_CIP_Resize(string input, string output, float fNewWidth, float fNewHeight, float xMargin, float yMargin);

        /// <summary>
        /// No CharSet is needed because no strings are passed; the byte array is pinned and passed
        /// as a pointer with no length argument, and the result comes back as an unmanaged pointer
        /// and length like Wrc_CIP_Enhance_SepiaEx.
        /// </summary>
        [DllImport(DLL_CIP)]
        [SuppressUnmanagedCodeSecurity]
        public static extern bool FromPng(byte[] input, ref IntPtr output, ref int len);

        /// <summary>
        /// Same buffer in, pointer and length out contract as FromPng.
        /// </summary>
        [DllImport(DLL_CIP)]
        [SuppressUnmanagedCodeSecurity]
        public static extern bool FromTiffJpeg(byte[] input, ref IntPtr output, ref int len);

        /// <summary>
        /// Same buffer in, pointer and length out contract as FromPng.
        /// </summary>
        [DllImport(DLL_CIP)]
        [SuppressUnmanagedCodeSecurity]
        public static extern bool FromJfif(byte[] input, ref IntPtr output, ref int len);

        // convert to PDF
        [DllImport(DLL_CIP, CharSet=CharSet.Unicode)]
        public static extern bool convert_file_to_pdf(string input, string output);

        /// <summary>
        /// The string array is marshaled as an array of UTF-16 string pointers, and num must match
        /// its element count; three input paths mean num is 3.
        /// </summary>
        [DllImport(DLL_CIP, CharSet=CharSet.Unicode)]
        public static extern bool convert_multi_file_to_pdf(string[] PathInput, int num, string output);
        /// <summary>
        /// Same array and count contract as the multi-file PDF call, writing one TIFF file to
        /// output.
        /// </summary>
        [DllImport(DLL_CIP, CharSet=CharSet.Unicode)]
        public static extern bool convert_multi_file_to_tiff(string[] PathInput, int num, string output);

        // register Store
        [DllImport(DLL_CIP, CharSet = CharSet.Ansi)]
        public static extern bool checkExistAppStore(StringBuilder szAppUserModelId, string fileName);

        /// <summary>
        /// Unicode here, while checkExistAppStore is Ansi, so the same id string is marshaled
        /// differently to the two calls. The process id comes back through a pointer-sized ref
        /// value.
        /// </summary>
        [DllImport(DLL_CIP, CharSet = CharSet.Unicode)]
        public static extern bool launchApp(string szAppUserModelId, ref UIntPtr processId);
    }
}
