/*
 * Wraps an employee array as one object.
 */
namespace Parameters
{
    /// <summary>
    /// 一组员工
    /// </summary>
    public class os_Employee
    {
        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        public o_Employee[] objs = new o_Employee[0];
    }
}
