using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace DeviceBoxManagement.Tests
{
    public class DeviceTests
    {
        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested children, and Single makes the test fail if the name matches no
            // control or more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        static void Pump(int milliseconds)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < milliseconds)
            {
                // Lets queued window messages run during the wait, and the 10 ms sleep keeps the
                // loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void MainWindowFindsTheDeviceConnectsAndClosesTheUdpWindow()
        {
            StandIn.Start();
            Frm_MainForm main = new Frm_MainForm();
            main.Show();
            Find<Button>(main, "btn_CommSetting").PerformClick();
            UDPClient udp = Application.OpenForms.OfType<UDPClient>().Single();
            Find<TextBox>(udp, "tb_LocalIP").Text = "127.0.0.1";
            Find<TextBox>(udp, "tb_LocalPort").Text = StandIn.ReplyPort.ToString();
            Find<Button>(udp, "btn_Confirm").PerformClick();
            Pump(300);
            Assert.Contains("UDP监听器已成功启动", Find<RichTextBox>(udp, "richTextBox_RunningInfo").Text);
            Assert.Equal(StandIn.ReplyPort, LocalHostPoint.Port);

            Find<Button>(main, "btn_SearchDev").PerformClick();
            Pump(1500);
            ListBox devices = Find<ListBox>(main, "listBox_Devices");
            Assert.Equal(new object[] { StandIn.IP }, devices.Items.Cast<object>().ToArray());

            devices.SelectedIndex = 0;
            Assert.Equal(StandIn.Serial, ConstData.currentUfacelinkDevice._devDataInfo.device_sn);
            Assert.Equal(StandIn.Serial, Find<Label>(main, "lbl_DevSN").Text);
            Assert.Equal(StandIn.IP, Find<Label>(main, "lbl_DevIP").Text);

            main.Close();
            Pump(200);
            // Closing the main window must also dispose the UDP window it opened.
            Assert.True(udp.IsDisposed);
        }

        [Fact]
        public void VarificationIsTheMd5OfStampAndSn8InBothClasses()
        {
            Assert.Equal("abac74fee3ff2000a8de1bd307f65b84", new FunctionModuleClass().MD5Encrypt32("1000ABCD1234"));
            int stamp;
            string varification = new VarificationAndTimeStamp().GetVarification(out stamp, "ABCD1234");
            // The returned stamp, placed before the serial tail, must reproduce the verification,
            // so both classes hash the same input.
            Assert.Equal(new FunctionModuleClass().MD5Encrypt32(stamp + "ABCD1234"), varification);
        }

        [Fact]
        public void InitAnswersWithoutSendingWhenNoDeviceIsChosen()
        {
            // ConstData is shared by all tests, so the chosen device is put back in finally.
            CurrentUfacelinkDevice chosen = ConstData.currentUfacelinkDevice;
            try
            {
                ConstData.currentUfacelinkDevice = new CurrentUfacelinkDevice { IP = "", SN = "", SN_8 = "" };
                Assert.Equal("未取得设备序列号末8位!", new PersonManagement().InitForGetPersonByGUID("x"));
                ConstData.currentUfacelinkDevice.SN_8 = "00001234";
                Assert.Equal("未获取设备IP!", new AreaManagement().IniForGetAreaList());
            }
            finally
            {
                ConstData.currentUfacelinkDevice = chosen;
            }
        }

        [Fact]
        public void HttpPostRawAnswersAFailureWithItsErrorText()
        {
            // Nothing is expected to listen on loopback port 1, so the post fails and returns
            // error text rather than throwing.
            string answer = new FunctionModuleClass().HttpPostRaw("http://127.0.0.1:1/sdkinterface/GetDevInfo", "{}");
            Assert.StartsWith("出现异常：", answer);
            Assert.EndsWith(" 错误号：101", answer);
        }

        [Fact]
        public void ErrorRecordKeepsOneLinePerCallFromManyThreads()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorRecord.txt");
            File.Delete(file);
            Parallel.For(0, 50, i => ErrorRecord.RecordErrorInfo("message " + i, "0099"));
            string[] lines = File.ReadAllLines(file);
            // Fifty concurrent calls must leave exactly fifty lines, with none lost or merged.
            Assert.Equal(50, lines.Length);
            Assert.All(lines, line => Assert.Contains(" 0099 message ", line));
        }
    }
}
