/*
 * Groups an image id, its image source and a stretch mode.
 */
using System.Windows.Media;

namespace DORRERIX.Entity
{
    public class ImageSources
    {
        public string ImageID { get; set; }
        public ImageSource Bitmap { get; set; }
        public Stretch Stretch { get; set; }
    }
}
