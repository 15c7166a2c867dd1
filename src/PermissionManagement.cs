/*
 * Builds request addresses and JSON bodies for linking staff to an area, unlinking them, and
 * listing an area's staff page by page. Init stamps timeStamp and varification from the current
 * device's serial tail. Each IniFor method then stores its arguments in fields that its
 * getPostData method reads. It returns Init's error text, if any, while still filling URL and
 * PostData.
 */
using System;
using System.Linq;
using System.Text;
namespace DeviceBoxManagement
{
    public class PermissionManagement
    {
        public int timeStamp;
        public string varification;

        /// <summary>
        /// These fields are set only by the IniFor methods. Call one before reading PostData, or
        /// the body carries old or default values.
        /// </summary>
        public int areaid;
        public string[] staffGUID;
        public int staffnumber;
        public int pageno;

        public string URL;
        public string PostData;

        /// <summary>
        /// 初始化时间戳和校验码
        /// </summary>
        /// <returns></returns>
        string Init()
        {
            // On any early return the stamp fields are not refreshed, so a body built afterwards
            // carries the values from an earlier call, which are 0 and null at first.
            string Result = "";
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

                varification = new VarificationAndTimeStamp().GetVarification(out timeStamp, ConstData.currentUfacelinkDevice.SN_8).ToLower();


                if (timeStamp == 0)
                {
                    return "时间戳为0!";
                }
            }
            return Result;
        }


        /// <summary>
        /// 增加人员区域关联关系
        /// </summary>
        /// <returns></returns>
        public string IniForAddStaffAuthority(int _areaId, string[] _staffGuid)
        {
            // No argument is checked here, and a null staff array makes TurnStringFromArray throw.
            string Result = Init();

            this.areaid = _areaId;
            this.staffGUID = _staffGuid;

            this.URL = getURlForAddStaffAuthority();
            this.PostData = getPostDataForAddStaffAuthority();


            return Result;
        }

        /// <summary>
        /// 增加人员区域关联关系路由
        /// </summary>
        /// <returns></returns>
        public string getURlForAddStaffAuthority()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/AddStaffAuthority";
        }

        /// <summary>
        /// 增加人员区域关联关系
        /// </summary>
        /// <returns></returns>
        public string getPostDataForAddStaffAuthority()
        {
            // areaid is written as a bare number and staffGUID as a JSON array of strings.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"areaid\":" + areaid + ",\"staffGUID\":" + TurnStringFromArray(staffGUID) + "}";
        }

        /// <summary>
        /// 数组转换成字符串
        /// </summary>
        /// <returns></returns>
        public string TurnStringFromArray(string[] strArray)
        {
            // Writes each element between double quotes with a trailing comma, then drops the last
            // comma, so {"a","b"} gives ["a","b"] and an empty array gives []. Elements are not
            // escaped, so they must not hold quotes or backslashes.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("[");
            foreach (string _str in strArray.ToList())
            {
                stringBuilder.Append("\"" + _str + "\",");
            }

            string arrayText = stringBuilder.ToString();
            // Only a non-empty array leaves a trailing comma. For an empty one the text is just [
            // and nothing is cut.
            if (arrayText.EndsWith(","))
            {
                arrayText = arrayText.Substring(0, arrayText.Length - 1);
            }
            return arrayText + "]";
        }


        /// <summary>
        /// 根据区域ID查询人员列表
        /// </summary>
        /// <returns></returns>
        public string IniForGetStaffListByAreaId(int _areaId, int _staffnumber, int _pageno)
        {
            string Result = Init();

            // Unlike the paging query in PersonManagement, staffnumber and pageno are sent here
            // without a range check.
            this.areaid = _areaId;
            this.staffnumber = _staffnumber;
            this.pageno = _pageno;

            this.URL = getURlForGetStaffListByAreaId();
            this.PostData = getPostDataForGetStaffListByAreaId();


            return Result;
        }

        /// <summary>
        /// 根据区域ID查询人员列表路由
        /// </summary>
        /// <returns></returns>
        public string getURlForGetStaffListByAreaId()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/GetStaffListByAreaId";
        }

        /// <summary>
        /// 根据区域ID查询人员列表
        /// </summary>
        /// <returns></returns>
        public string getPostDataForGetStaffListByAreaId()
        {
            // With areaid 2, staffnumber 20 and pageno 1 the body ends with
            // "areaid":2,"staffnumber":20,"pageno":1}.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"areaid\":" + areaid + ",\"staffnumber\":" + staffnumber + ",\"pageno\":" + pageno + "}";
        }


        /// <summary>
        /// 删除人员区域关联关系
        /// </summary>
        /// <returns></returns>
        public string IniForDeleteStaffAuthority(int _areaId, string[] _staffGuid)
        {
            // Deleting sends the same body shape as adding; only the endpoint differs.
            string Result = Init();

            this.areaid = _areaId;
            this.staffGUID = _staffGuid;

            this.URL = getURlForDeleteStaffAuthority();
            this.PostData = getPostDataForDeleteStaffAuthority();


            return Result;
        }

        /// <summary>
        /// 删除人员区域关联关系路由
        /// </summary>
        /// <returns></returns>
        public string getURlForDeleteStaffAuthority()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/DeleteStaffAuthority";
        }

        /// <summary>
        /// 删除人员区域关联关系
        /// </summary>
        /// <returns></returns>
        public string getPostDataForDeleteStaffAuthority()
        {
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"areaid\":" + areaid + ",\"staffGUID\":" + TurnStringFromArray(staffGUID) + "}";
        }
    }
}
