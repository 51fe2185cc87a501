/*
 * Decides whether the program counts as registered, and supplies a clock value that never runs
 * earlier than a reference time. dai_ma_right accepts one registration type outright. Otherwise it
 * checks that the encrypted strings uuu and rrr agree through a seeded random number. Failing
 * that, it falls back to DogFunction checks, retried through gou_cuo_wu3. getNow_RRQQ returns the
 * later of the current time and a time taken from the system directory or a stored counter.
 */
using System;
using System.Runtime.CompilerServices;
using Common;
using Frame;
using System.Threading;
using System.IO;

namespace Common
{
    public static class testSomething
    {
        /// <summary>
        /// Both start empty in the static constructor and need to be assigned before dai_ma_right.
        /// If decrypting or splitting them throws, the catch sends control to the DogFunction
        /// check.
        /// </summary>
        public static string uuu;
        public static string rrr;
        public static bool _testHenHao;
        public static bool _tested;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool dai_ma_right()
        {
            if (global_Set.reg_type == GetString(57854))
            {
                return true;
            }
            try
            {
                SymmetryCrypt hemValue = new SymmetryCrypt(GetString(57876));
                string som1 = hemValue.DecryptString(uuu);
                string som2 = hemValue.DecryptString(rrr);
                // The seed is the third '-'-separated field of som1 as an integer, XORed with
                // 667981, plus safeSetting.xor_add. For example, a field of "0" gives 667981 plus
                // xor_add. With fewer than three fields the indexing throws.
                int ran_value = (Convert.ToInt32(som1.Split(new char[1] { '-' })[2]) ^ 667981) + safeSetting.xor_add;
                Random g_Random = new Random(ran_value);
                // Random with a fixed seed repeats its sequence, so the first Next(10000, 99999)
                // value (10000 to 99998) must equal som2's third field as text.
                if (som2.Split(new char[1] { '-' })[2] == g_Random.Next(10000, 99999).ToString())
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            // gou_cuo_wu3 returns true on failure, so its result is negated here.
            return !gou_cuo_wu3();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool gou_cuo_wu3()
        {
            bool result = true;
            // The check runs at i = 0, 2 and 4 with 300 ms sleeps between, and stops at the first
            // pass (false). It returns true only if all three attempts fail.
            for (int i = 0; i <= 4; i++)
            {
                if (i == 0)
                {
                    result = gou_cuo_wu();
                    if (!result)
                    {
                        break;
                    }
                }
                else if (i == 1)
                {
                    Thread.Sleep(300);
                }
                else if (i == 2)
                {
                    result = gou_cuo_wu();
                    if (!result)
                    {
                        break;
                    }
                }
                else if (i == 3)
                {
                    Thread.Sleep(300);
                }
                else if (i == 4)
                {
                    result = gou_cuo_wu();
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool gou_cuo_wu()
        {
            bool result;
            try
            {
                // Every failure path returns true. The device is closed after a rejected PIN and
                // before the digest comparison.
                if (DogFunction.FindDog() < 1)
                {
                    return true;
                }
                if (DogFunction.OpenDog() == false)
                {
                    return true;
                }
                if (!DogFunction.Check_UserPin())
                {
                    DogFunction.CloseDog();
                    return true;
                }
                string str = DogFunction.Hard_MD5(1, GetString(57888));
                string str1 = DogFunction.Soft_MD5(GetString(57888), GetString(57906));
                DogFunction.CloseDog();
                // This passes only when the digest computed by the device equals the one computed
                // in software.
                result = str != str1;
            }
            catch
            {
                result = true;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime getNow_RRQQ()
        {
            DateTime Time_Serve;

            Time_Serve = getXXTT_RRQQ();
            // Taking the later time keeps the result from moving backward when the system clock is
            // set earlier.
            if (Time_Serve > DateTime.Now)
            {
                return Time_Serve;
            }
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static testSomething()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.PPOaFS9zlZ5ZO();
            uuu = "";
            rrr = "";
            _testHenHao = true;
            _tested = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DateTime getXXTT_RRQQ()
        {
            //fff：获取系统时间
            string str;// As String
            DateTime Time;// As Date '创建时间
            int Count;
            DirectoryInfo fs;

            str = Environment.GetFolderPath(Environment.SpecialFolder.System);
            // A path shorter than three characters is treated as unusable and replaced by the next
            // source.
            if (str.Length < 3)
            {
                str = Environment.SystemDirectory;
            }
            if (str.Length < 3)
            {
                str = GetString(57932);
            }
            if (Directory.Exists(str))
            {
                fs = new DirectoryInfo(str);
                return fs.CreationTime;
            }
            // A stored integer is added as seconds to a parsed base date. Results before year 2000
            // fall back to the current time.
            Count = CommonX.LoadRegInt(GetString(57956));
            Time = DateTime.Parse(GetString(57982)).AddSeconds((double)Count);
            if (Time.Year >= 2000)
            {
                return Time;
            }
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            // Every string this class compares or looks up is resolved through this id-based call.
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
