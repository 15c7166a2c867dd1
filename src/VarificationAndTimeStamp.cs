/*
 * Produces the Unix-seconds timestamp and its MD5 check code without any lock; the management
 * classes call it through their Init methods.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace DeviceBoxManagement
{
    public class VarificationAndTimeStamp
    {
        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public string MD5Encrypt32(string password)
        {
            string pwd = "";
            MD5 md5 = MD5.Create();//实例化一个md5对像
            // 加密后是一个字节类型的数组，这里要注意编码UTF8/Unicode等的选择　
            byte[] s = md5.ComputeHash(Encoding.UTF8.GetBytes(password));
            for (int i = 0; i < s.Length; i++)
            {
                pwd = pwd + s[i].ToString("x2");// 输出[小写加密结果]
            }
            return pwd;

        }

        /// <summary>
        /// 算得时间戳
        /// </summary>
        /// <returns></returns>
        private int GetTimeStamp()
        {
            // Seconds since 1970 in UTC, rounded by Convert.ToInt32 to a whole number.
            return Convert.ToInt32((DateTime.UtcNow - new DateTime(1970, 01, 01, 0, 0, 0, 0)).TotalSeconds);
        }

        /// <summary>
        /// 获得校验码
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <param name="SN8"></param>
        /// <returns></returns>
        public string GetVarification(out int timeStamp, string SN8)
        {
            // The timestamp returned through out is the exact value that is hashed. For example,
            // 1000 with tail "12345678" hashes "100012345678" and yields 32 lowercase hex
            // characters.
            timeStamp = GetTimeStamp();
            string VarificationString = timeStamp.ToString() + SN8;

            return MD5Encrypt32(VarificationString);

        }

    }
}
