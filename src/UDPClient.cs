using System;
using System.Threading;
using System.Windows.Forms;

namespace DeviceBoxManagement
{
    public partial class UDPClient : Form
    {
        UDPClass uDPClass;

        public UDPClient()
        {
            InitializeComponent();

        }

        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            LocalHostPoint.LocalIp = tb_LocalIP.Text.Trim();
            // int.Parse throws FormatException on non-numeric port text. This runs before the try,
            // so the catch below does not cover it.
            LocalHostPoint.Port = int.Parse(tb_LocalPort.Text.Trim());

            try
            {

                Button btn = (Button)sender;
                // The button is disabled so a second click does not try to bind the same ports
                // again.
                btn.Enabled = false;
                uDPClass = new UDPClass();
                uDPClass.IP = LocalHostPoint.LocalIp;
                uDPClass.Port = LocalHostPoint.Port;
                uDPClass.txtbox = this.richTextBox_RunningInfo;

                uDPClass.MsgToSend = "{\"searchrev\":{\"" + uDPClass.IP + uDPClass.Port + "\"" + "Hello";


                uDPClass.StartCommunication();
                uDPClass.Listening = true;
                uDPClass.IsUdpcRecvStart = true;

                Thread thrListen = new Thread(uDPClass.BeginListen);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " 错误码:003");
            }

        }




    }
}
