/*
 * Shared helpers for device traffic: picking a found device by its IP, the Unix-seconds timestamp,
 * the MD5 check code over timestamp plus serial tail, and a JSON POST. The POST never throws and
 * returns error text instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Timers;

namespace DeviceBoxManagement
{
    public class FunctionModuleClass
    {
        #region 静数据

        /// <summary>
        /// The lock object belongs to each instance, so it only orders GetVarification calls made
        /// on the same instance.
        /// </summary>
        public Object VarificationLock = new Object();

        #endregion

        /// <summary>
        /// 从搜索到的设备列表中获取指定IP的设备信息
        /// </summary>
        /// <param name="searchDevPacks"></param>
        /// <param name="IPstr"></param>
        /// <returns></returns>
        public SearchDevPack GetSearchDevFromIp(List<SearchDevPack> searchDevPacks, string IPstr)
        {
            SearchDevPack ResultSearchDev = null;

            // Returns the first entry whose IP matches exactly, or null when none does or the list
            // is empty.
            foreach (SearchDevPack searchDevPack in searchDevPacks)
            {
                if (searchDevPack.searchdev.ipaddr == IPstr)
                {
                    ResultSearchDev = searchDevPack;
                    break;
                }
            }
            return ResultSearchDev;
        }

        /// <summary>
        /// 算得时间戳
        /// </summary>
        /// <returns></returns>
        public Int32 GetTimeStamp()
        {
            // Seconds since 1970 in UTC, rounded to the nearest whole second by Convert.ToInt32.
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
            lock (VarificationLock)
            {
                timeStamp = GetTimeStamp();
                // The hash input is the decimal timestamp followed by the serial tail, so 1000 and
                // "12345678" give "100012345678".
                string VarificationString = timeStamp.ToString() + SN8;
                return MD5Encrypt32(VarificationString);
            }

        }


        /// <summary>
        /// HTTP访问函数（PostData形)
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string HttpPostRaw(string url, string data)
        {
            var result = "";
            HttpWebRequest Request = null;
            try
            {
                Request = WebRequest.Create(url) as HttpWebRequest;
                Request.Method = "POST";
                Request.ContentType = "application/json;charset=UTF-8";
                // The 1000 ms timeout applies to both GetRequestStream and GetResponse.
                Request.Timeout = 1000;
                //发送POST数据
                using (Stream streamWriter = Request.GetRequestStream())
                {
                    byte[] dataBytes = Encoding.UTF8.GetBytes(data);
                    streamWriter.Write(dataBytes, 0, dataBytes.Length);
                    streamWriter.Flush();
                    // The body must be fully written and its stream closed before GetResponse is
                    // called.
                    streamWriter.Close();

                    using (HttpWebResponse response = (HttpWebResponse)Request.GetResponse())
                    {
                        //下面是Post请求的响应内容
                        StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                        result = myStreamReader.ReadToEnd();
                        response.Close();
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // Every failure, including timeouts and non-success HTTP statuses, is logged with
                // code 0020 and turned into a string starting with 出现异常：. Callers therefore see no
                // exception and must inspect the returned text.
                ErrorRecord.RecordErrorInfo(ex.Message, "0020");
                try
                {
                    // Request is null when WebRequest.Create itself failed; the error that Abort
                    // then raises is caught and logged with code 0022.
                    Request.Abort();
                }
                catch (Exception ext)
                {
                    ErrorRecord.RecordErrorInfo(ext.Message, "0022");

                }
                return "出现异常：" + ex.Message + " 错误号：101";
            }
        }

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
                // Two lowercase hex digits are written per byte, so the 16-byte MD5 hash becomes
                // 32 characters; a byte of 10 gives 0a.
                pwd = pwd + s[i].ToString("x2");// 输出[小写加密结果]
            }
            return pwd;

        }
    }
}
