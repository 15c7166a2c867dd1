using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DeviceBoxManagement
{
    public partial class Frm_MainForm : Form
    {
        UDPClient uDPClient;
        List<SearchDevPack> searchDevPacks = new List<SearchDevPack>();

        public Frm_MainForm()
        {
            InitializeComponent();
        }

        private void btn_CommSetting_Click(object sender, EventArgs e)
        {
            if (uDPClient == null || uDPClient.IsDisposed)
            {
                uDPClient = new UDPClient();
            }
            uDPClient.Show();
            uDPClient.Activate();
        }

        private void btn_SearchDev_Click(object sender, EventArgs e)
        {
            if (uDPClient == null || uDPClient.IsDisposed || uDPClient.uDPClass == null || !uDPClient.uDPClass.IsUdpcRecvStart)
            {
                MessageBox.Show("请先完成通信设置!");
                return;
            }
            uDPClient.uDPClass.ClearRecord();
            uDPClient.uDPClass.SendMessage(uDPClient.uDPClass.MsgToSend);
            timer_Search.Start();
        }

        /// <summary>
        /// 搜索1秒后从接收记录中取出设备应答，填充设备列表
        /// </summary>
        private void timer_Search_Tick(object sender, EventArgs e)
        {
            timer_Search.Stop();
            JsonOperation jsonOperation = new JsonOperation();
            searchDevPacks.Clear();
            listBox_Devices.Items.Clear();

            // 每条记录形如 ip:port[text]
            foreach (string record in uDPClient.uDPClass.Record.ToArray())
            {
                int start = record.IndexOf('[');
                int end = record.LastIndexOf(']');
                if (start < 0 || end <= start)
                {
                    continue;
                }
                SearchDevPack searchDevPack = jsonOperation.Deserialize<SearchDevPack>(record.Substring(start + 1, end - start - 1));
                if (searchDevPack != null && searchDevPack.searchdev != null)
                {
                    searchDevPacks.Add(searchDevPack);
                    listBox_Devices.Items.Add(searchDevPack.searchdev.ipaddr);
                }
            }
        }

        private void listBox_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Devices.SelectedItem == null)
            {
                return;
            }
            FunctionModuleClass functionModuleClass = new FunctionModuleClass();
            SearchDevPack searchDevPack = functionModuleClass.GetSearchDevFromIp(searchDevPacks, listBox_Devices.SelectedItem.ToString());

            CurrentUfacelinkDevice device = ConstData.currentUfacelinkDevice;
            device.IP = searchDevPack.searchdev.ipaddr;
            device.SN = searchDevPack.searchdev.device_sn;
            device.SN_8 = device.GetSN8FromSearchDevPak(searchDevPack);
            device.Varification = functionModuleClass.GetVarification(out device.TimeStamp, device.SN_8);

            string ResultInfo = device.GetResultOfSearchDev(device.getUrl(), device.getPostData());
            richTextBox_RunningInfo.AppendText(ResultInfo + "\r\n");
            device._devDataInfo = device.GetDevDataInfo(ResultInfo);

            DevDataInfo devDataInfo = device._devDataInfo ?? new DevDataInfo();
            lbl_DevSN.Text = devDataInfo.device_sn;
            lbl_DevIP.Text = devDataInfo.ipaddr;
            lbl_StaffCount.Text = devDataInfo.staffcount.ToString();
            lbl_AreaCount.Text = devDataInfo.areacount.ToString();
        }

        private void Frm_MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (uDPClient != null && !uDPClient.IsDisposed)
            {
                uDPClient.Close();
            }
        }
    }
}
