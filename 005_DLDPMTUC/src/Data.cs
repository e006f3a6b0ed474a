/*
 * Holds the static list of module IDs shared between startup and MainWindow.
 */
using System.Collections.Generic;

namespace DLDPMTUC
{
    public class Data
    {
        public Data()
        {
        }

        public static List<string> lstSW = new List<string>();
    }
}
