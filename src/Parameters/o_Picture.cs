/*
 * Stores picture bytes with owner and note fields; the 图片 property converts between those bytes
 * and a Bitmap.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Parameters
{
    /// <summary>
    /// 一张图片：类型（所属分组，如 商品）与对象主键（如 商品ID）指明它属于谁；图片数据存为 PNG
    /// </summary>
    public class o_Picture
    {
        public int 图片ID { get; set; }
        public string 类型 { get; set; } = "";
        public string 对象主键 { get; set; } = "";
        public string 卡通主键 { get; set; } = "";
        public string 备注 { get; set; } = "";
        public string Flag { get; set; } = "";
        public byte[] 图片数据 { get; set; }

        public Bitmap 图片
        {
            // Each get builds a new Bitmap over a fresh MemoryStream of the stored bytes, so every
            // read returns a separate object.
            get { return 图片数据 == null ? null : new Bitmap(new MemoryStream(图片数据)); }
            set
            {
                MemoryStream ms = new MemoryStream();
                value?.Save(ms, ImageFormat.Png);
                // Assigning null clears 图片数据, and any other Bitmap is re-encoded as PNG, so the
                // stored bytes are PNG whatever the source format.
                图片数据 = value == null ? null : ms.ToArray();
            }
        }
    }
}
