// Stand-in for the HALCON image window control: shows an image scaled to fit.
using HalconDotNet;
using System.Windows.Forms;

namespace ZenviNo
{
    public class HWindow_Final : PictureBox
    {
        public void HobjectToHimage(HImage image)
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            Image = image.Bitmap;
        }
    }
}
