using System;
using System.Diagnostics;
using System.IO;

namespace WELLEVO.Common
{
    /// <summary>
    /// Writes the running program's log: one timestamped line per call, appended to
    /// "&lt;user data folder&gt;\Log\&lt;log name&gt;_&lt;yyyyMMdd&gt;.txt". Logging never throws into its caller.
    /// </summary>
    public static class LogCtrl
    {
        #region Fields
        private static readonly object m_lock = new object();

        /// <summary>
        /// Name of the log the program writes; set by ClearOldLog, the printer tool's by default.
        /// </summary>
        private static string m_logName = Constant.LOG_DASH;

        /// <summary>
        /// Temp folder the printer tool writes its request and answer files into, under the user data
        /// folder the settings name; created when missing.
        /// </summary>
        public static string m_pathTempFolder
        {
            get
            {
                var folder = Path.Combine(DPMUUtility.GetUserPath(), Constant.DATA_TEMP_FOLDER);
                try
                {
                    Directory.CreateDirectory(folder);
                }
                catch (Exception ex)
                {
                    WritelogError(ex);
                }
                return folder + Path.DirectorySeparatorChar;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sets the log this program writes and deletes its files from earlier days. With
        /// isDeleteAll, today's file goes too, so the run starts a fresh log (the firmware helper);
        /// without it, today's runs share one log (the module update helper retries on later runs).
        /// </summary>
        public static void ClearOldLog(string logName, bool isDeleteAll)
        {
            try
            {
                m_logName = logName;
                var folder = GetLogFolder();
                if (!Directory.Exists(folder))
                    return;

                var current = GetLogFilePath();
                foreach (var file in Directory.GetFiles(folder, logName + Constant.LOG_SEPERATE + "*" + Constant.LOG_FILE_TYPE))
                {
                    if (isDeleteAll || !string.Equals(file, current, StringComparison.OrdinalIgnoreCase))
                        File.Delete(file);
                }
            }
            catch (Exception)
            {
                // Logging never throws into its caller.
            }
        }

        public static void WritelogInfo(string message)
        {
            Write(string.Format(Constant.LOG_INFO, message));
        }

        public static void WritelogInfo(Exception ex)
        {
            WritelogInfo(Describe(ex));
        }

        public static void WritelogWarning(string message)
        {
            Write(string.Format(Constant.LOG_WARNING, message));
        }

        public static void WritelogWarning(Exception ex)
        {
            WritelogWarning(Describe(ex));
        }

        public static void WritelogDebug(string message)
        {
            Write(string.Format(Constant.LOG_DEBUG, message));
        }

        public static void WritelogDebug(Exception ex)
        {
            WritelogDebug(Describe(ex));
        }

        public static void WritelogError(string message)
        {
            Write(string.Format(Constant.LOG_ERROR, message));
        }

        public static void WritelogError(Exception ex)
        {
            WritelogError(Describe(ex));
        }

        /// <summary>
        /// Full path of the file the next line goes to.
        /// </summary>
        public static string GetLogFilePath()
        {
            return Path.Combine(GetLogFolder(), m_logName + Constant.LOG_SEPERATE + DateTime.Now.ToString(Constant.FORMAT_DATETIME) + Constant.LOG_FILE_TYPE);
        }
        #endregion

        #region Private Methods
        private static string GetLogFolder()
        {
            return Path.Combine(DPMUUtility.GetUserPath(), Constant.DATA_TEMP_FOLDER_LOG.TrimEnd('\\'));
        }

        /// <summary>
        /// An exception as "Class/Method/Message/Line n", from the frame that threw it.
        /// </summary>
        private static string Describe(Exception ex)
        {
            if (ex == null)
                return string.Empty;

            string className = string.Empty, methodName = string.Empty;
            int line = 0;
            try
            {
                var frame = new StackTrace(ex, true).GetFrame(0);
                var method = frame != null ? frame.GetMethod() : null;
                if (method != null)
                {
                    className = method.DeclaringType != null ? method.DeclaringType.Name : string.Empty;
                    methodName = method.Name;
                    line = frame.GetFileLineNumber();
                }
            }
            catch (Exception)
            {
                // The message is still written without its place.
            }
            return string.Format(Constant.LOG_FORMAT_MESSAGE, className, methodName, ex.Message, line);
        }

        private static void Write(string text)
        {
            try
            {
                lock (m_lock)
                {
                    Directory.CreateDirectory(GetLogFolder());
                    File.AppendAllText(GetLogFilePath(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + Constant.LOG_SPACE + text + Constant.LOG_NEW_LINE);
                }
            }
            catch (Exception)
            {
                // Logging never throws into its caller.
            }
        }
        #endregion
    }
}
