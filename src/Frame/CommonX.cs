/*
 * Reads and writes per-user settings under HKEY_CURRENT_USER\Software\Common\<group>\<section>,
 * creating the key path when it is first touched. Every value is written as text through ToString.
 * The integer reader parses that text back and falls back to its default when the value is missing
 * or does not parse.
 */
using Microsoft.Win32;

namespace Frame
{
    /// <summary>
    /// 本机设置：保存在当前用户的注册表 Software\Common\组\节 下
    /// </summary>
    public static class CommonX
    {
        private static RegistryKey OpenKey(string group, string section)
        {
            // CreateSubKey opens the key if it exists and creates it otherwise, so even a read can
            // create empty keys.
            return Registry.CurrentUser.CreateSubKey("Software\\Common\\" + group + "\\" + section);
        }

        public static string LoadReg(string group, string section, string key, string defaultValue)
        {
            using (RegistryKey k = OpenKey(group, section))
            {
                object o = k.GetValue(key);
                // A missing value gives defaultValue, and any stored type is returned in its
                // string form.
                return o == null ? defaultValue : o.ToString();
            }
        }

        public static int LoadReg(string group, string section, string key, int defaultValue)
        {
            int i;
            // A stored "12" gives 12, while "abc" or a missing value gives defaultValue.
            return int.TryParse(LoadReg(group, section, key, defaultValue.ToString()), out i) ? i : defaultValue;
        }

        /// <summary>
        /// 读取 Software\Common 下的整数值，没有时为 0
        /// </summary>
        public static int LoadRegInt(string key)
        {
            return LoadReg("", "", key, 0);
        }

        public static bool SaveReg(string group, string section, string key, object value)
        {
            try
            {
                using (RegistryKey k = OpenKey(group, section))
                {
                    // A null value makes ToString throw here, which the catch below turns into
                    // false.
                    k.SetValue(key, value.ToString());
                }
                return true;
            }
            catch (System.Exception)
            {
                // Any failure, such as a null value or a refused registry write, returns false
                // instead of throwing.
                return false;
            }
        }
    }
}
