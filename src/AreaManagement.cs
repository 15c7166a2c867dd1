/*
 * Builds the request address and JSON body for the device's area endpoints on port 8090: listing
 * areas, adding one and deleting one. Each IniFor method first runs Init, which stamps timeStamp
 * and varification from the current device's last eight serial digits. It then stores its
 * arguments in fields that the matching getPostData method reads. The returned string gathers
 * error texts, and empty means no check failed. URL and PostData are filled in even when it is not
 * empty, so callers must test it before sending.
 */
using System;
using Newtonsoft.Json;

namespace DeviceBoxManagement
{
    public class AreaManagement
    {
        public int timeStamp;
        public string varification;

        public string areaname;
        public string areacomment;

        /// <summary>
        /// -1 marks an area not yet known; IniForDeleteArea reports it but still stores it and
        /// sends it as the id.
        /// </summary>
        public int areaId = -1;

        public string URL;
        public string PostData;

        /// <summary>
        /// 初始化时间戳和校验码
        /// </summary>
        /// <returns></returns>
        string Init()
        {
            string Result = "";
            // Only empty text is caught, so a null SN_8 or IP goes past these checks. On an early
            // return the stamp fields are not refreshed and keep what an earlier call on this
            // instance left, which is 0 and null at first.
            if (ConstData.currentUfacelinkDevice.SN_8 == "")
            {
                return "未取得设备序列号末8位!";
            }
            else if (ConstData.currentUfacelinkDevice.IP == "")
            {
                return "未获取设备IP!";
            }
            else
            {

                // The timestamp written to the body must be the one that was hashed, so both come
                // from one call. The hash is already lowercase hex, so ToLower leaves it
                // unchanged.
                varification = new VarificationAndTimeStamp().GetVarification(out timeStamp, ConstData.currentUfacelinkDevice.SN_8).ToLower();


                if (timeStamp == 0)
                {
                    return "时间戳为0!";
                }
            }
            return Result;
        }


        /// <summary>
        /// 查询人员区域列表
        /// </summary>
        /// <returns></returns>
        public string IniForGetAreaList()
        {
            string Result = Init();
            this.URL = getURlForGetAreaList();
            this.PostData = getPostDataForGetAreaList();

            return Result;
        }

        /// <summary>
        /// 查询人员区域列表路由
        /// </summary>
        /// <returns></returns>
        public string getURlForGetAreaList()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/GetAreaList";
        }

        /// <summary>
        /// 查询人员区域列表PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForGetAreaList()
        {
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\"}";
        }


        /// <summary>
        /// 增加区域
        /// </summary>
        /// <returns></returns>
        public string IniForAddArea(string _areaname, string _areacomment)
        {
            string Result = Init();

            // Both null and empty area names are reported. A null comment is written as empty
            // text, giving "areacomment":"".
            if (_areaname == null || _areaname == "")
            {
                Result += " 区域名称为空";
            }
            this.areaname = _areaname;
            this.areacomment = _areacomment;


            this.URL = getURlForAddArea();
            this.PostData = getPostDataForAddArea();


            return Result;
        }

        /// <summary>
        /// 增加区域路由
        /// </summary>
        /// <returns></returns>
        public string getURlForAddArea()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/AddArea";
        }

        /// <summary>
        /// 增加区域PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForAddArea()
        {
            // JsonConvert.ToString quotes and escapes each value, so a name holding a double quote
            // is sent with that quote escaped and cannot end the JSON string early.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"areaname\":" + JsonConvert.ToString(areaname) + ",\"areacomment\":" + JsonConvert.ToString(areacomment) + "}";
        }


        /// <summary>
        /// 删除区域
        /// </summary>
        /// <returns></returns>
        public string IniForDeleteArea(int AreaId)
        {
            string Result = Init();

            if (AreaId == -1)
            {
                Result += " 为获取相应的区域ID";
            }
            this.areaId = AreaId;

            this.URL = getURlForDeleteArea();
            this.PostData = getPostDataForDeleteArea();


            return Result;
        }

        /// <summary>
        /// 删除区域路由
        /// </summary>
        /// <returns></returns>
        public string getURlForDeleteArea()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/DeleteArea";
        }

        /// <summary>
        /// 删除区域PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForDeleteArea()
        {
            // The id goes in as a bare JSON number, for example
            // {"timestamp":1000,"varification":"…","areaid":3}.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"areaid\":" + areaId + "}";
        }

    }
}
