/*
 * Shrinks images to a maximum long side while keeping the aspect ratio, and shows error message
 * boxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 图片缩放与错误提示
    /// </summary>
    public static class Lib
    {
        /// <summary>
        /// 按比例缩小到长边不超过 intMax 像素；本来就不超过时原样返回
        /// </summary>
        public static Image ScaleImage(Image img, int intMax)
        {
            int intLong = System.Math.Max(img.Width, img.Height);
            if (intLong <= intMax)
            {
                // The same Image object is returned when no scaling is needed, so the result is
                // not always a new bitmap.
                return img;
            }
            // The division is integer: 800×600 with intMax 200 gives 800*200/800 = 200 by
            // 600*200/800 = 150.
            return new Bitmap(img, img.Width * intMax / intLong, img.Height * intMax / intLong);
        }

        public static void Show_Err_Msg(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
