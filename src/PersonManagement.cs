/*
 * Builds request addresses and JSON bodies for the device's staff endpoints: registering one
 * person, registering from arguments, deleting, paging the list, fetching by GUID, and adding or
 * deleting a photo. Every InitFor method runs Init to stamp timeStamp and varification from the
 * current device's serial tail. It then stores its inputs in fields, has the matching getPostData
 * method read them, and returns the gathered error texts. URL and PostData are filled in even when
 * errors were found, so the returned string must be empty before sending.
 */
using System;
using Newtonsoft.Json;

namespace DeviceBoxManagement
{
    public class PersonManagement
    {
        public int timeStamp;
        public string varification;
        /// <summary>
        /// Name, comment and card number are public and must be set by the caller before
        /// InitForAddPerson, which reads them instead of taking arguments.
        /// </summary>
        public string staffname;
        public string staffcomment;
        public string staffcardnumber;
        /// <summary>
        /// The GUID and paging values are private and are set only through the InitFor methods.
        /// </summary>
        string staffGUID;
        int staffnumber;
        int pageno;
        public string staffphototype;
        public string staffphoto;
        public string photoid;

        public string URL;
        public string PostData;

        /// <summary>
        /// 初始化时间戳和校验码
        /// </summary>
        /// <returns></returns>
        string Init()
        {
            // An early return leaves timeStamp and varification from the previous call on this
            // instance, or 0 and null if there was none.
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
        /// 增加人员初始化
        /// </summary>
        /// <returns></returns>
        public string InitForAddPerson()
        {
            // The body is built before the emptiness check, and the check compares with empty text
            // only. A null name or card number is therefore not reported and is written as empty
            // quoted text.
            string Result = Init();
            this.URL = getURlForAddPerson();
            this.PostData = getPostDataForAddPerson();

            if (staffcardnumber == "" || staffname == "")
            {
                // This message has no leading space, unlike the others, so it runs straight on
                // from Init's text.
                Result += "姓名或者卡号不能为空";
            }
            return Result;
        }

        /// <summary>
        /// 得到增加人员的url
        /// </summary>
        /// <returns></returns>
        public string getURlForAddPerson()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/StaffRegister";
        }

        /// <summary>
        /// 获取增加人员的PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForAddPerson()
        {
            // JsonConvert.ToString quotes and escapes each value; the space before staffcomment is
            // ordinary JSON whitespace.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"staffname\":" + JsonConvert.ToString(staffname) + ",\"staffcardnumber\":" + JsonConvert.ToString(staffcardnumber) + ", \"staffcomment\":" + JsonConvert.ToString(staffcomment) + "}";
        }


        /// <summary>
        /// 增加多个人员
        /// </summary>
        /// <returns></returns>
        public string InitForAddPersons(string PersonName, string PersonCardID)
        {
            string Result = Init();
            this.URL = getURlForAddPersons();
            // The body takes name and card from the parameters and has no staffcomment. The
            // emptiness check below reads the same parameters.
            this.PostData = getPostDataForAddPersons(PersonName, PersonCardID);

            // Init's message, if any, comes first in the result, and this one is appended after
            // it.
            if (PersonCardID == "" || PersonName == "")
            {
                Result += " 姓名或者卡号不能为空";
            }
            return Result;
        }

        /// <summary>
        /// 得到增加人员的url
        /// </summary>
        /// <returns></returns>
        public string getURlForAddPersons()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/StaffRegister";
        }

        /// <summary>
        /// 获取增加人员的PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForAddPersons(string _staffName, string _stffCardId)
        {
            // Uses the same endpoint as single registration, but the body has no staffcomment key.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"staffname\":" + JsonConvert.ToString(_staffName) + ",\"staffcardnumber\":" + JsonConvert.ToString(_stffCardId) + "}";
        }

        /// <summary>
        /// 删除人员
        /// </summary>
        /// <param name="GUID"></param>
        /// <returns></returns>
        public string InitForDeletePerson(string GUID)
        {
            string Result = Init();

            // Only empty text is reported. A null GUID passes the check and, through string
            // concatenation, ends up as empty quotes in the body.
            if (GUID == "")
            {
                Result += " GUID为空";
            }

            // staffGUID must be assigned before getPostDataForDeletePerson runs, since that method
            // reads the field.
            this.staffGUID = GUID;
            this.URL = getURlForDeletePerson();
            this.PostData = getPostDataForDeletePerson();

            return Result;
        }

        /// <summary>
        /// 得到删除人员的url
        /// </summary>
        /// <returns></returns>
        public string getURlForDeletePerson()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/StaffDelete";
        }

        /// <summary>
        /// 获取删除人员的PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForDeletePerson()
        {
            // The GUID is placed between quotes without escaping, so it must not contain quote or
            // backslash characters.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"staffGUID\":\"" + staffGUID + "\"}";
        }


        /// <summary>
        /// 分页查询人员列表
        /// </summary>
        /// <returns></returns>
        public string InitForGetPersonParPage(int _staffnumber, int _pageno)
        {
            string Result = Init();
            // Both values must be at least 1. With staffnumber 20 and pageno 0 the message is
            // appended, yet the body still carries pageno 0.
            if (_staffnumber < 1 || _pageno < 1)
            {
                Result += " 页码和每页人数均不得小于1";
            }
            this.staffnumber = _staffnumber;
            this.pageno = _pageno;

            this.URL = getURlForSearchPerson();
            this.PostData = getPostDataForSearchPerson();

            return Result;
        }

        /// <summary>
        /// 得到分页查询人员列表路由
        /// </summary>
        /// <returns></returns>
        public string getURlForSearchPerson()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/GetStaffList";
        }

        /// <summary>
        /// 分页查询人员列表
        /// </summary>
        /// <returns></returns>
        public string getPostDataForSearchPerson()
        {
            // With staffnumber 20 and pageno 1 the body ends with "staffnumber":20,"pageno":1}.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"staffnumber\":" + staffnumber + ",\"pageno\":" + pageno + "}";
        }



        /// <summary>
        /// 通过GUID查询人员信息
        /// </summary>
        /// <returns></returns>
        public string InitForGetPersonByGUID(string _staffGUID)
        {
            string Result = Init();

            if (_staffGUID == "")
            {
                Result += " GUID为空";
            }
            // As with deletion, an empty GUID is reported but is still stored and sent.
            this.staffGUID = _staffGUID;

            this.URL = getURlForGetPersonByGUID();
            this.PostData = getPostDataForGetPersonByGUID();

            return Result;
        }

        /// <summary>
        /// 通过GUID查询人员信息路由
        /// </summary>
        /// <returns></returns>
        public string getURlForGetPersonByGUID()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/GetStaffInfoByGUID";
        }

        /// <summary>
        /// 通过GUID查询人员信息需要的PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForGetPersonByGUID()
        {
            // Same body shape as deletion; only the endpoint differs.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"staffGUID\":\"" + staffGUID + "\"}";
        }



        /// <summary>
        /// 通过GUID增加人员照片
        /// </summary>
        /// <returns></returns>
        public string InitForAddPhotoByGUID(string GUID, string PhotoType, string PhotoBase64)
        {
            string Result = Init();

            // Each empty input appends its own message, so when all three are empty the result is
            // Init's text followed by " GUID为空 图片类型为空 Base64为空".
            if (GUID == "")
            {
                Result += " GUID为空";
            }
            this.staffGUID = GUID;

            if (PhotoType == "")
            {
                Result += " 图片类型为空";
            }

            if (PhotoBase64 == "")
            {
                Result += " Base64为空";
            }
            this.staffphototype = PhotoType;
            this.staffphoto = PhotoBase64;

            // The fields are assigned before this point because getPostDataForAddPhotoByGUID reads
            // them, not the arguments.
            this.URL = getURlForAddPhotoByGUID();
            this.PostData = getPostDataForAddPhotoByGUID();

            return Result;
        }

        /// <summary>
        /// 通过GUID增加人员照片路由
        /// </summary>
        /// <returns></returns>
        public string getURlForAddPhotoByGUID()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/AddStaffPhoto";
        }

        /// <summary>
        /// 通过GUID增加人员照片PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForAddPhotoByGUID()
        {
            // staffphototype and staffphoto are inserted raw. Base64 text uses only letters,
            // digits, +, / and =, none of which needs escaping inside a JSON string.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"staffGUID\":\"" + staffGUID + "\",\"staffphototype\":\"" + staffphototype + "\",\"staffphoto\":\"" + staffphoto + "\"}";
        }


        /// <summary>
        /// 通过GUID增和照片ID删除人员照片
        /// </summary>
        /// <returns></returns>
        public string InitForDeletePhotoByGUID(string GUID, string PhotoId)
        {
            string Result = Init();

            // Both the GUID and the photo id are checked for empty text only, and each failure
            // appends its own message.
            if (GUID == "")
            {
                Result += " GUID为空";
            }
            this.staffGUID = GUID;

            if (PhotoId == "")
            {
                Result += " 照片ID为空";
            }

            this.photoid = PhotoId;

            this.URL = getURlForDeletePhotoByGUID();
            this.PostData = getPostDataForDeletePhotoByGUID();

            return Result;
        }

        /// <summary>
        /// 通过GUID删除人员照片路由
        /// </summary>
        /// <returns></returns>
        public string getURlForDeletePhotoByGUID()
        {
            return "http://" + ConstData.currentUfacelinkDevice.IP + ":8090/sdkinterface/DeleteStaffPhoto";
        }

        /// <summary>
        /// 通过GUID删除人员照片PostData
        /// </summary>
        /// <returns></returns>
        public string getPostDataForDeletePhotoByGUID()
        {
            // photoid is sent as a quoted string, not as a number.
            return "{\"timestamp\":" + timeStamp + ",\"varification\":\"" + varification + "\",\"staffGUID\":\"" + staffGUID + "\",\"photoid\":\"" + photoid + "\"}";
        }
    }
}
