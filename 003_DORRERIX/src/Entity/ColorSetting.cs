/*
 * Pairs a bitmap image with an integer Value and an Id.
 */
using System.Windows.Media.Imaging;

namespace DORRERIX.Entity
{
    public class ColorSetting
    {
        public BitmapImage imageSource { get; set; }
        public int Value { get; set; }
        public int Id { get; set; }
    }
}
