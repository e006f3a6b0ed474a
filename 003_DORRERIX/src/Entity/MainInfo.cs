/*
 * One shared record of window placement: state, position, size and a maximized flag.
 */
using System.Windows;

namespace DORRERIX.Entity
{
    public class MainInfo
    {
        private static MainInfo m_instance;

        /// <summary>
        /// Returns the same instance on every call after the first.
        /// </summary>
        public static MainInfo CreateInstance()
        {
            return m_instance ?? (m_instance = new MainInfo());
        }

        public WindowState state { get; set; }
        public double topWin { get; set; }
        public double leftWin { get; set; }
        public double widthWin { get; set; }
        public double heightWin { get; set; }
        public bool maxWin { get; set; }
    }
}
