using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Permissions;
using System.Threading;
using PRIRAVIO.Properties;
using WELLEVO;
using WELLEVO.Common;

namespace PRIRAVIO
{
    public class Program
    {
        private const int SW_RESTORE = 9;
        private static Mutex mutex;

        /// <summary>
        /// Loads referenced assemblies from embedded resources named
        /// "&lt;assembly&gt;.DLLsUtility.&lt;name&gt;.dll" when normal probing fails. Returning
        /// null lets resolution fail as usual.
        /// </summary>
        private static ResolveEventHandler resolveEmbeddedAssembly = (sender, args) =>
        {
            string resourceName = Assembly.GetExecutingAssembly().GetName().Name + ".DLLsUtility." + new AssemblyName(args.Name).Name + ".dll";

            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                if (stream != null)
                {
                    var assemblyData = new byte[stream.Length];
                    // A single Read call is assumed to fill the whole buffer.
                    stream.Read(assemblyData, 0, assemblyData.Length);
                    return Assembly.Load(assemblyData);
                }
            }
            return null;
        };

        [STAThread]
        public static void Main()
        {
            try
            {
                // Must be hooked before anything touches App, which references the utility library
                // that may exist only as an embedded resource.
                AppDomain.CurrentDomain.AssemblyResolve += resolveEmbeddedAssembly;

                //Check The Firmware application is already running
                #region Is Already Running Yet
                if (IsAlreadyRunning())
                {
                    // Only brings the other window forward; this instance does nothing else and
                    // exits.
                    SwitchToCurrentInstance();
                }
                else
                {
                    //Create the app and run
                    App.Main();

                    //When App is completely executed, it will be killed : the next time run will run code in the App Class.
                    KillProcess();
                }
                #endregion
            }
            #region catch
            catch (ArgumentNullException argex)
            {
                LogCtrl.WritelogError(argex);
            }
            catch (ArgumentException agex)
            {
                LogCtrl.WritelogError(agex);
            }
            catch (FileLoadException fex)
            {
                LogCtrl.WritelogError(fex);
            }
            catch (FileNotFoundException fnex)
            {
                LogCtrl.WritelogError(fnex);
            }
            catch (BadImageFormatException bifex)
            {
                LogCtrl.WritelogError(bifex);
            }
            catch (NotImplementedException nimex)
            {
                LogCtrl.WritelogError(nimex);
            }
            #endregion
        }

        #region Process Methods
        /// <summary>
        /// Kill Current Process
        /// </summary>
        private static void KillProcess()
        {
            var currentProcess = Process.GetCurrentProcess();

            if (currentProcess != null)
                currentProcess.Kill();
        }

        /// <summary>
        /// Get current instan window handle
        /// </summary>
        /// <returns></returns>
        private static IntPtr GetCurrentInstanceWindowHandle()
        {
            var hWnd = IntPtr.Zero;
            try
            {
                //Get current process
                var currentProcess = Process.GetCurrentProcess();
                var processes = Process.GetProcessesByName(currentProcess.ProcessName);

                foreach (var process in processes)
                {
                    // Matches on the full executable path as well as the name, so copies started
                    // from other folders are ignored.
                    if (process.Id != currentProcess.Id &&
                        process.MainModule.FileName == currentProcess.MainModule.FileName)
                    {
                        // The running instance hides its window, so this may stay zero and nothing
                        // is brought forward.
                        if (process.MainWindowHandle != IntPtr.Zero)
                        {
                            hWnd = process.MainWindowHandle;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            return hWnd;
        }

        /// <summary>
        /// switch to current instance
        /// </summary>
        private static void SwitchToCurrentInstance()
        {
            var hWnd = GetCurrentInstanceWindowHandle();
            if (hWnd == IntPtr.Zero)
                return;

            //Set focus to window
            if (DPMUNativeMethods.IsIconic(hWnd) != 0)
                DPMUNativeMethods.ShowWindow(hWnd, SW_RESTORE);
            DPMUNativeMethods.SetForegroundWindow(hWnd);
        }

        /// <summary>
        /// Check whether application is running before?
        /// </summary>
        /// <returns></returns>
        private static bool IsAlreadyRunning()
        {
            var location = Assembly.GetExecutingAssembly().Location;
            var applicationLocation = new FileInfo(location);

            //Version 2.0.0.0: Make mutext distinctive to application and user.
            //For example, if you have logged in as user1, the application configuration 1 will be launched. The application configuration 1 can be launched by another user.
            string applicationName = applicationLocation.Name + Constant.SEPERATE_PRINTER_ID + Environment.UserName;

            //The mutex created by one application does not prevent other applications from starting.
            bool success;
            // The name joins the exe file name, a separator and the user name. The Global prefix
            // makes it visible across sessions, so each user gets one instance.
            mutex = new Mutex(true, @"Global\" + applicationName, out success); // "Global\" means the new type of Mutex: system-wide

            // The new owner releases at once but keeps the handle in the static field. The named
            // mutex therefore lives while this process runs, and a later start gets success false.
            if (success)
                mutex.ReleaseMutex();

            return !success;
        }
        #endregion
    }
}
