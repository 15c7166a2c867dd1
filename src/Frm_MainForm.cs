/*
 * Main window that finds devices by UDP broadcast and then drives their HTTP interface for
 * persons, photos, areas and permissions. A search needs the UDPClient settings form to have
 * started receiving: the record of received datagrams is cleared, the stored message is sent, and
 * timer_Search later parses each record's bracketed JSON into searchDevPacks and lists the IPs.
 * Picking an IP looks its reply up again, fills ConstData.currentUfacelinkDevice with address,
 * serial, SN_8, verification and timestamp, asks the device for its info and shows the counts.
 * Every other button builds a PersonManagement, AreaManagement or PermissionManagement object and
 * calls one of its Init or Ini methods, which returns a message or an empty string. It then hands
 * that result, with the object's URL and PostData, to SendRequest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DeviceBoxManagement
{
    public partial class Frm_MainForm : Form
    {
        /// <summary>
        /// The settings form, kept between clicks and rebuilt once it has been closed; its uDPClass
        /// supplies the receive state, the Record of received text and the MsgToSend used by the
        /// search.
        /// </summary>
        UDPClient uDPClient;
        /// <summary>
        /// Replies of the last search only, cleared on each timer tick; the device list shows their
        /// ipaddr values and a selection is mapped back to one of them by that IP.
        /// </summary>
        List<SearchDevPack> searchDevPacks = new List<SearchDevPack>();
        /// <summary>
        /// Empty until a photo is picked; btn_AddPhoto_Click reads whichever PhotoInfo is here, so
        /// a later pick replaces the earlier one and a cancelled dialog keeps it.
        /// </summary>
        PhotoInfo photoInfo = new PhotoInfo();

        public Frm_MainForm()
        {
            InitializeComponent();
        }

        private void btn_CommSetting_Click(object sender, EventArgs e)
        {
            // A closed modeless form is disposed and cannot be shown again, so a new one is made
            // in that case; otherwise the open one is reused with its settings.
            if (uDPClient == null || uDPClient.IsDisposed)
            {
                uDPClient = new UDPClient();
            }
            uDPClient.Show();
            // Activate brings the form to the front when it was already open behind this window.
            uDPClient.Activate();
        }

        private void btn_SearchDev_Click(object sender, EventArgs e)
        {
            // The conditions short-circuit from left to right, so uDPClass and IsUdpcRecvStart are
            // only read once the form exists and is not disposed; a search is refused until
            // receiving has started.
            if (uDPClient == null || uDPClient.IsDisposed || uDPClient.uDPClass == null || !uDPClient.uDPClass.IsUdpcRecvStart)
            {
                MessageBox.Show("请先完成通信设置!");
                return;
            }
            // Clearing first means the tick sees only datagrams received after this send, not
            // replies to an earlier search.
            uDPClient.uDPClass.ClearRecord();
            uDPClient.uDPClass.SendMessage(uDPClient.uDPClass.MsgToSend);
            // Replies arrive while the timer runs; they are read in timer_Search_Tick, not here.
            timer_Search.Start();
        }

        /// <summary>
        /// 搜索1秒后从接收记录中取出设备应答，填充设备列表
        /// </summary>
        private void timer_Search_Tick(object sender, EventArgs e)
        {
            // Stopped at once so each search is read a single time even if the timer would tick
            // again.
            timer_Search.Stop();
            JsonOperation jsonOperation = new JsonOperation();
            searchDevPacks.Clear();
            listBox_Devices.Items.Clear();

            // 每条记录形如 ip:port[text]
            foreach (string record in uDPClient.uDPClass.Record.ToArray())
            {
                // IndexOf for the first '[' and LastIndexOf for the last ']' keep any brackets
                // inside the JSON; for "a[xy]" start is 1 and end is 4, giving Substring(2, 2) =
                // "xy".
                int start = record.IndexOf('[');
                int end = record.LastIndexOf(']');
                // A record with no '[' or with no ']' after it is skipped instead of making
                // Substring fail.
                if (start < 0 || end <= start)
                {
                    continue;
                }
                SearchDevPack searchDevPack = jsonOperation.Deserialize<SearchDevPack>(record.Substring(start + 1, end - start - 1));
                // A reply that gives null or has no searchdev is left out, so neither list gets an
                // entry for it.
                if (searchDevPack != null && searchDevPack.searchdev != null)
                {
                    searchDevPacks.Add(searchDevPack);
                    listBox_Devices.Items.Add(searchDevPack.searchdev.ipaddr);
                }
            }
        }

        private void listBox_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected there is no IP to look up.
            if (listBox_Devices.SelectedItem == null)
            {
                return;
            }
            FunctionModuleClass functionModuleClass = new FunctionModuleClass();
            SearchDevPack searchDevPack = functionModuleClass.GetSearchDevFromIp(searchDevPacks, listBox_Devices.SelectedItem.ToString());

            // SN_8 is taken from the reply before GetVarification needs it, and that call also
            // gives TimeStamp through its out argument, so these assignments must keep this order.
            CurrentUfacelinkDevice device = ConstData.currentUfacelinkDevice;
            device.IP = searchDevPack.searchdev.ipaddr;
            device.SN = searchDevPack.searchdev.device_sn;
            device.SN_8 = device.GetSN8FromSearchDevPak(searchDevPack);
            device.Varification = functionModuleClass.GetVarification(out device.TimeStamp, device.SN_8);

            // getUrl and getPostData run after the fields above are set; the raw reply is logged
            // first and then parsed into _devDataInfo.
            string ResultInfo = device.GetResultOfSearchDev(device.getUrl(), device.getPostData());
            richTextBox_RunningInfo.AppendText(ResultInfo + "\r\n");
            device._devDataInfo = device.GetDevDataInfo(ResultInfo);

            // When parsing gives null a new DevDataInfo is shown instead, so the labels are set
            // without null checks.
            DevDataInfo devDataInfo = device._devDataInfo ?? new DevDataInfo();
            lbl_DevSN.Text = devDataInfo.device_sn;
            lbl_DevIP.Text = devDataInfo.ipaddr;
            lbl_StaffCount.Text = devDataInfo.staffcount.ToString();
            lbl_AreaCount.Text = devDataInfo.areacount.ToString();
        }

        /// <summary>
        /// Init结果不为空时提示且不发送，否则发送请求并把设备应答写入运行记录
        /// </summary>
        private void SendRequest(string InitResult, string URL, string PostData)
        {
            // A non-empty result is taken as a validation message: it is shown and no request goes
            // out.
            if (InitResult != "")
            {
                MessageBox.Show(InitResult);
                return;
            }
            FunctionModuleClass functionModuleClass = new FunctionModuleClass();
            // The device's reply text is appended as it comes, one reply per line.
            richTextBox_RunningInfo.AppendText(functionModuleClass.HttpPostRaw(URL, PostData) + "\r\n");
        }

        private void btn_AddPerson_Click(object sender, EventArgs e)
        {
            PersonManagement personManagement = new PersonManagement();
            personManagement.staffname = tb_StaffName.Text.Trim();
            personManagement.staffcardnumber = tb_StaffCardNumber.Text.Trim();
            personManagement.staffcomment = tb_StaffComment.Text.Trim();
            // Arguments are evaluated left to right, so the URL and PostData passed are read after
            // InitForAddPerson has run; the same holds for every SendRequest call below.
            SendRequest(personManagement.InitForAddPerson(), personManagement.URL, personManagement.PostData);
        }

        private void btn_AddPersons_Click(object sender, EventArgs e)
        {
            // 每行一个人员: 姓名,卡号
            foreach (string line in tb_Persons.Lines)
            {
                // Blank lines are skipped.
                if (line.Trim() == "")
                {
                    continue;
                }
                // "A, 1001" gives name "A" and card "1001"; a line with no comma gives an empty
                // card, and fields after the second are ignored.
                string[] person = line.Split(',');
                PersonManagement personManagement = new PersonManagement();
                // Each line gets its own object and request; a line whose check fails shows its
                // message, and the loop goes on with the next line.
                SendRequest(personManagement.InitForAddPersons(person[0].Trim(), person.Length > 1 ? person[1].Trim() : ""), personManagement.URL, personManagement.PostData);
            }
        }

        private void btn_DeletePerson_Click(object sender, EventArgs e)
        {
            PersonManagement personManagement = new PersonManagement();
            SendRequest(personManagement.InitForDeletePerson(tb_GUID.Text.Trim()), personManagement.URL, personManagement.PostData);
        }

        private void btn_GetPerson_Click(object sender, EventArgs e)
        {
            PersonManagement personManagement = new PersonManagement();
            SendRequest(personManagement.InitForGetPersonByGUID(tb_GUID.Text.Trim()), personManagement.URL, personManagement.PostData);
        }

        private void btn_GetPersonPage_Click(object sender, EventArgs e)
        {
            // 不是数字时为0，由Init的检查提示
            int staffnumber, pageno;
            int.TryParse(tb_StaffNumber.Text.Trim(), out staffnumber);
            int.TryParse(tb_PageNo.Text.Trim(), out pageno);
            PersonManagement personManagement = new PersonManagement();
            SendRequest(personManagement.InitForGetPersonParPage(staffnumber, pageno), personManagement.URL, personManagement.PostData);
        }

        private void btn_SelectPhoto_Click(object sender, EventArgs e)
        {
            if (openFileDialog_Photo.ShowDialog() == DialogResult.OK)
            {
                // The file name is kept for the label and the full path for reading the bytes when
                // the photo is sent.
                photoInfo = new PhotoInfo(Path.GetFileName(openFileDialog_Photo.FileName), openFileDialog_Photo.FileName);
                lbl_PhotoName.Text = photoInfo.PhotoName;
            }
        }

        private void btn_AddPhoto_Click(object sender, EventArgs e)
        {
            // 未选择照片时类型和Base64均为空，由Init的检查提示
            string photoType = Path.GetExtension(photoInfo.PhotoPath).TrimStart('.').ToLower();
            // The file is read again at every click; "D:\face.JPG" gives type "jpg", and Base64
            // turns each 3 bytes into 4 characters, so a 30000-byte photo becomes 40000
            // characters.
            string photoBase64 = photoInfo.PhotoPath == "" ? "" : Convert.ToBase64String(File.ReadAllBytes(photoInfo.PhotoPath));
            PersonManagement personManagement = new PersonManagement();
            SendRequest(personManagement.InitForAddPhotoByGUID(tb_GUID.Text.Trim(), photoType, photoBase64), personManagement.URL, personManagement.PostData);
        }

        private void btn_DeletePhoto_Click(object sender, EventArgs e)
        {
            PersonManagement personManagement = new PersonManagement();
            SendRequest(personManagement.InitForDeletePhotoByGUID(tb_GUID.Text.Trim(), tb_PhotoId.Text.Trim()), personManagement.URL, personManagement.PostData);
        }

        /// <summary>
        /// 区域ID不是数字时为-1，由Init的检查提示
        /// </summary>
        private int GetAreaId(TextBox textBox)
        {
            int areaId;
            // " 12 " gives 12, "x" gives -1.
            return int.TryParse(textBox.Text.Trim(), out areaId) ? areaId : -1;
        }

        /// <summary>
        /// 权限的GUID以逗号分隔
        /// </summary>
        private string[] GetGUIDs()
        {
            // "a, b ,c" gives ["a","b","c"]; empty text gives one empty string, not an empty
            // array, and a trailing comma adds an empty last entry.
            return tb_PermGUIDs.Text.Split(',').Select(GUID => GUID.Trim()).ToArray();
        }

        private void btn_GetAreaList_Click(object sender, EventArgs e)
        {
            AreaManagement areaManagement = new AreaManagement();
            SendRequest(areaManagement.IniForGetAreaList(), areaManagement.URL, areaManagement.PostData);
        }

        private void btn_AddArea_Click(object sender, EventArgs e)
        {
            AreaManagement areaManagement = new AreaManagement();
            SendRequest(areaManagement.IniForAddArea(tb_AreaName.Text.Trim(), tb_AreaComment.Text.Trim()), areaManagement.URL, areaManagement.PostData);
        }

        private void btn_DeleteArea_Click(object sender, EventArgs e)
        {
            AreaManagement areaManagement = new AreaManagement();
            SendRequest(areaManagement.IniForDeleteArea(GetAreaId(tb_AreaId)), areaManagement.URL, areaManagement.PostData);
        }

        private void btn_AddAuthority_Click(object sender, EventArgs e)
        {
            PermissionManagement permissionManagement = new PermissionManagement();
            // The area id and the GUID list both come from the permission tab's boxes, not from
            // the area tab's.
            SendRequest(permissionManagement.IniForAddStaffAuthority(GetAreaId(tb_PermAreaId), GetGUIDs()), permissionManagement.URL, permissionManagement.PostData);
        }

        private void btn_DeleteAuthority_Click(object sender, EventArgs e)
        {
            PermissionManagement permissionManagement = new PermissionManagement();
            SendRequest(permissionManagement.IniForDeleteStaffAuthority(GetAreaId(tb_PermAreaId), GetGUIDs()), permissionManagement.URL, permissionManagement.PostData);
        }

        private void btn_GetAreaStaff_Click(object sender, EventArgs e)
        {
            int staffnumber, pageno;
            // Text that is not a number leaves 0 here, as on the person page.
            int.TryParse(tb_PermStaffNumber.Text.Trim(), out staffnumber);
            int.TryParse(tb_PermPageNo.Text.Trim(), out pageno);
            PermissionManagement permissionManagement = new PermissionManagement();
            SendRequest(permissionManagement.IniForGetStaffListByAreaId(GetAreaId(tb_PermAreaId), staffnumber, pageno), permissionManagement.URL, permissionManagement.PostData);
        }

        private void Frm_MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The settings form is closed with the main window if it is still open.
            if (uDPClient != null && !uDPClient.IsDisposed)
            {
                uDPClient.Close();
            }
        }
    }
}
