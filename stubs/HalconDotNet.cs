// Stand-in for HALCON's HalconDotNet: an image read from a file and held as a bitmap.
using System.Drawing;

namespace HalconDotNet
{
    public class HImage
    {
        public Bitmap Bitmap;

        public HImage(string fileName)
        {
            Bitmap = new Bitmap(fileName);
        }
    }
}
