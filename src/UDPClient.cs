/*
 * Form that reads a local IP and port, starts a UDPClass on them and shows its messages in the
 * running-info box. Closing the form stops listening and sending.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace DeviceBoxManagement
{
    public partial class UDPClient : Form
    {
        internal UDPClass uDPClass;

        public UDPClient()
        {
            InitializeComponent();

        }

        private void UDPClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsUdpcRecvStart is set only by the confirm handler, so closing the form before a
            // successful confirm does nothing.
            if (uDPClass != null && uDPClass.IsUdpcRecvStart)
            {
                uDPClass.EndListen();
                uDPClass.StopSendMessage();
            }
        }

        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            LocalHostPoint.LocalIp = tb_LocalIP.Text.Trim();

            try
            {
                // Non-numeric port text throws here; the catch re-enables the button and shows
                // code 003.
                LocalHostPoint.Port = int.Parse(tb_LocalPort.Text.Trim());

                btn_Confirm.Enabled = false;
                uDPClass = new UDPClass();
                uDPClass.IP = LocalHostPoint.LocalIp;
                uDPClass.Port = LocalHostPoint.Port;
                uDPClass.txtbox = this.richTextBox_RunningInfo;

                uDPClass.MsgToSend = "{\"searchrev\":{\"" + uDPClass.IP + uDPClass.Port + "\"" + "Hello";


                uDPClass.StartCommunication();
                uDPClass.Listening = true;
                uDPClass.IsUdpcRecvStart = true;

                // Listening starts on its own thread, so its bind errors appear in the text box
                // rather than in this catch.
                Thread thrListen = new Thread(uDPClass.BeginListen);
                thrListen.Start();


            }
            catch (Exception ex)
            {
                btn_Confirm.Enabled = true;
                MessageBox.Show(ex.Message + " 错误码:003");
            }

        }




    }
}
