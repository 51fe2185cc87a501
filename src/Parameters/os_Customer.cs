/*
 * Wraps a customer array as one object.
 */
namespace Parameters
{
    /// <summary>
    /// 一组顾客
    /// </summary>
    public class os_Customer
    {
        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        public o_Customer[] objs = new o_Customer[0];
    }
}
