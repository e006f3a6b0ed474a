using System;
using System.Net;

namespace WELLEVO.Common
{
    /// <summary>
    /// Asks the update server (AppSettings.UpdateFileInfo) through the system proxy whether it can
    /// be reached, and keeps the proxy credentials the user gave for every later request of the
    /// process (CreateRequest).
    /// </summary>
    public class ProxyFactory
    {
        #region Fields
        /// <summary>
        /// The proxy credentials the user gave in InputProxyServer; null until then, when the
        /// user's Windows credentials are sent.
        /// </summary>
        private static NetworkCredential m_credentials;
        #endregion

        #region Public Methods
        /// <summary>
        /// A request for url through the system proxy, with the credentials the user gave (or the
        /// Windows ones). Every request to the update server is made through it.
        /// </summary>
        public static WebRequest CreateRequest(string url)
        {
            var request = WebRequest.Create(url);
            request.Proxy = WebRequest.GetSystemWebProxy();
            request.Proxy.Credentials = m_credentials ?? CredentialCache.DefaultCredentials;
            return request;
        }

        /// <summary>
        /// Asks url directly when the system proxy is bypassed for it, through the proxy otherwise.
        /// </summary>
        public SERVERSTATUS CheckByPassedProxy(string url)
        {
            try
            {
                var isBypassed = WebRequest.GetSystemWebProxy().IsBypassed(new Uri(url));
                LogCtrl.WritelogInfo(string.Format(LogMessage.CHECK_PROXY_IS_NEED_PROXY, url, isBypassed));
                if (!isBypassed)
                    return CheckProxyFromServer(url);

                var request = WebRequest.Create(url);
                request.Proxy = null;
                return GetStatus(request);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return SERVERSTATUS.NOTDEFINE;
            }
        }

        /// <summary>
        /// Asks url through the system proxy: SUCCESSFULLY when the server answers,
        /// PROXY_AUTHENTICATION_REQUIRED on HTTP 407, DISCONNECTED when the server cannot be
        /// reached or gives no update info, NOTDEFINE on any other failure.
        /// </summary>
        public SERVERSTATUS CheckProxyFromServer(string url)
        {
            try
            {
                return GetStatus(CreateRequest(url));
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return SERVERSTATUS.NOTDEFINE;
            }
        }

        /// <summary>
        /// Asks the user for the proxy credentials (InputProxyServer, as wide as the main window),
        /// keeps them and asks url again with them. Cancel leaves PROXY_AUTHENTICATION_REQUIRED.
        /// Runs on the UI thread.
        /// </summary>
        public SERVERSTATUS CheckProxyFromServer(string url, double width)
        {
            try
            {
                LogCtrl.WritelogInfo(LogMessage.CHECK_PROXY_CALL_MESS_TO_INPUT);
                var input = new InputProxyServer(width);
                if (input.ShowDialog() != true)
                {
                    LogCtrl.WritelogInfo(LogMessage.CHECK_PROXY_USER_CANCEL);
                    return SERVERSTATUS.PROXY_AUTHENTICATION_REQUIRED;
                }

                LogCtrl.WritelogInfo(LogMessage.CHECK_PROXY_USER_CLICK_OK);
                m_credentials = new NetworkCredential(input.UserName, input.Password);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return SERVERSTATUS.NOTDEFINE;
            }

            var status = CheckProxyFromServer(url);
            LogCtrl.WritelogInfo(LogMessage.CHECK_PROXY_RESULT_AFTER_CHECK + status);
            return status;
        }
        #endregion

        #region Private Methods
        private static SERVERSTATUS GetStatus(WebRequest request)
        {
            try
            {
                LogCtrl.WritelogInfo(LogMessage.CHECK_PROXY_IS_NEED_PROXY_START);
                using (request.GetResponse())
                {
                    LogCtrl.WritelogInfo(LogMessage.CHECK_PROXY_IS_NEED_PROXY_END);
                    return SERVERSTATUS.SUCCESSFULLY;
                }
            }
            catch (WebException ex)
            {
                LogCtrl.WritelogError(ex);
                using (var response = ex.Response as HttpWebResponse)
                {
                    return response != null && response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired
                        ? SERVERSTATUS.PROXY_AUTHENTICATION_REQUIRED
                        : SERVERSTATUS.DISCONNECTED;
                }
            }
        }
        #endregion
    }
}
