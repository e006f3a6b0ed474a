/*
 * Pairs a folder bitmap image with its display name.
 */
using System;
using System.Windows.Media.Imaging;

namespace DORRERIX.Entity
{
    public class Folder
    {
        public BitmapImage imageFolder { get; set; }
        public String name { get; set; }
    }
}
