// Stand-in for the hardware dongle's library (DogFunction), a device that isn't here: it finds no
// dongle. FindDog answers 0, OpenDog and Check_UserPin false, Hard_MD5 throws (no device to ask);
// Soft_MD5 is the software half (HMAC-MD5 of the data with the key, hex).
using System;
using System.Security.Cryptography;
using System.Text;

public static class DogFunction
{
    public static int FindDog()
    {
        return 0;
    }

    public static bool OpenDog()
    {
        return false;
    }

    public static bool Check_UserPin()
    {
        return false;
    }

    public static string Hard_MD5(int keyIndex, string data)
    {
        throw new InvalidOperationException("没有找到加密狗");
    }

    public static string Soft_MD5(string data, string key)
    {
        using (HMACMD5 h = new HMACMD5(Encoding.UTF8.GetBytes(key)))
        {
            return BitConverter.ToString(h.ComputeHash(Encoding.UTF8.GetBytes(data))).Replace("-", "");
        }
    }

    public static void CloseDog()
    {
    }
}
