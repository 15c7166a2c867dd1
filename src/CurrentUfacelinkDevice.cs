/*
 * Holds the selected device's address and serial, builds and posts its GetDevInfo request, and
 * turns the JSON reply into a DevDataInfo. The request goes through
 * FunctionModuleClass.HttpPostRaw and the reply through JsonOperation.DeserializeV2.
 */
using System.Windows.Forms;

namespace DeviceBoxManagement
{
    public class CurrentUfacelinkDevice
    {
        public string IP;
        public string SN;
        public string SN_8;
        public int TimeStamp;
        public string Varification;

        public DevDataInfo _devDataInfo;



        public string getUrl()
        {
            return "http://" + IP + ":8090/sdkinterface/GetDevInfo";
        }

        /// <summary>
        /// This overload reads the TimeStamp and Varification fields, which must be set first; the
        /// overload below takes them as arguments instead.
        /// </summary>
        public string getPostData()
        {
            return "{\"timestamp\":" + TimeStamp + ",\"varification\":\"" + Varification + "\"}";
        }

        public string getUrl(string iP)
        {
            return "http://" + iP + ":8090/sdkinterface/GetDevInfo";
        }

        public string getPostData(int timeStamp, string varification)
        {
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\"}";
        }



       /// <summary>
       /// 从查询到的设备信息中获取序列号末尾8位
       /// </summary>
       /// <param name="searchDevPack"></param>
       /// <returns></returns>
        public string GetSN8FromSearchDevPak(SearchDevPack searchDevPack)
        {
            // Takes the last eight characters, so a 14-character serial gives Substring(6, 8). A
            // serial shorter than eight characters throws.
            return searchDevPack.searchdev.device_sn.Substring(searchDevPack.searchdev.device_sn.Length - 8, 8);
        }


        /// <summary>
        /// 获得查询结果
        /// </summary>
        ///  <param name="Url"></param>
        /// <param name="PostData"></param>
        /// <returns></returns>
        public string GetResultOfSearchDev(string Url, string PostData)
        {
            // On a network error HttpPostRaw returns error text rather than JSON, and that text
            // then fails to parse in GetDevDataInfo.
            return new FunctionModuleClass().HttpPostRaw(Url, PostData);
        }

        public string GetResultOfSearchDevNew(string Url, string PostData)
        {
            return new FunctionModuleClass().HttpPostRaw(Url, PostData);
        }






        /// <summary>
        /// 从查询到的结果中提取设备信息
        /// </summary>
        /// <param name="ResultInfo"></param>
        /// <returns></returns>
        public DevDataInfo GetDevDataInfo(string ResultInfo)
        {
            DevDataInfo devDataInfo = null;
            JsonOperation jsonOperation = new JsonOperation();

            DevInfo devInfo = null;
            string jsonStr = string.Empty;
            bool jsonResult = jsonOperation.DeserializeV2<DevInfo>(ResultInfo, ref devInfo, ref jsonStr);

            // On a parse failure the reason is shown in a message box and null is returned, so
            // callers must test the result for null.
            if (!jsonResult)
            {
                MessageBox.Show("设备查询接口回调异常：" + jsonStr);

            }
            else
            {
                devDataInfo = devInfo.data;
            }


            return devDataInfo;
        }
    }
}
