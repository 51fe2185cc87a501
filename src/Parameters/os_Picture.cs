/*
 * Wraps a picture array as one object.
 */
namespace Parameters
{
    /// <summary>
    /// 一组图片
    /// </summary>
    public class os_Picture
    {
        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        public o_Picture[] objs = new o_Picture[0];
    }
}
