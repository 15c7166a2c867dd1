/*
 * Sends UDP broadcasts and listens for replies on a local address chosen in the UDP form, with
 * LocalHostPoint keeping that address and port in static fields. UDPClass binds a send socket on
 * Port+1 and a receive socket on Port. A background thread reads each datagram as UTF-16 text and
 * appends it to the RichTextBox, and also to Record while Listening is true. StartCommunication
 * must run before SendMessage, and txtbox must be set before BeginListen, whose messages go to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;


namespace DeviceBoxManagement
{
    public static class LocalHostPoint
    {
        static String localIp;
        static int port;


        public static String LocalIp
        {
            get { return localIp; }
            set { localIp = value; }
        }

        public static int Port
        {
            get { return port; }
            set { port = value; }
        }
    }

    class UDPClass
    {
        //输出变量
        public string IP = "127.0.0.1";
        public int Port = 8085;
        public string MsgToSend = "";
        public bool IsUdpcRecvStart = false;
        int endListenCount = 0;

        /// <summary>
        /// Guards Record, which is changed from short-lived threads.
        /// </summary>
        object RecordObj = new object();

        /// <summary>
        /// When false, received messages are still shown but are not added to Record.
        /// </summary>
        public bool Listening = true;

        public List<string> Record = new List<string>();

        UdpClient udpcSend;
        UdpClient udpcRecv;
        public RichTextBox txtbox;
        Thread thrRecv;




        /// <summary>
        /// Clearing runs on its own thread and may not have finished when this method returns.
        /// </summary>
        public void StartCommunication()
        {
            //没开始就可以发送
            ClearRecord();
            {
                // Sending binds Port+1 so it does not clash with the receive socket on Port; with
                // Port 8085 it binds 8086.
                IPEndPoint localIpep = new IPEndPoint(IPAddress.Parse(IP), Port + 1);// 本机IP和监听端口号
                udpcSend = new UdpClient(localIpep);
                udpcSend.EnableBroadcast = true;
            }
        }

        public void SendMessage(string msg)
        {

            // Encoding.Unicode is UTF-16 little-endian, matching the decoding in ReceiveMessage.
            Byte[] sendbytes = Encoding.Unicode.GetBytes(msg);
            // The broadcast address replaces the last octet of IP with 255, so a.b.c.d becomes
            // a.b.c.255. Datagrams go to port 11000 and are sent without waiting for completion.
            udpcSend.Connect(IPAddress.Parse(IP.Substring(0, IP.LastIndexOf(".")) + ".255"), 11000);// 广播地址和监听端口号
            
            udpcSend.SendAsync(sendbytes, sendbytes.Length);
        }


        public void StopSendMessage()
        {
            udpcSend.Close();
        }


        private delegate void ResetTextBoxDelegate();
        private void ResetTextBox()
        {
            if (txtbox.InvokeRequired)
            {
                ResetTextBoxDelegate rtb = new ResetTextBoxDelegate(ResetTextBox);
                txtbox.Invoke(rtb, new object[] { });
            }
            else
            {
                txtbox.Text = "";
            }
        }



        //开启监听
        public void BeginListen()
        {
            try
            {
                IPEndPoint localIpep = new IPEndPoint(IPAddress.Parse(IP), Port); // 本机IP和监听端口号
                // Binding fails if IP is not a local address or Port is in use. The error is then
                // logged as 0016 and shown, and no receive thread starts.
                udpcRecv = new UdpClient(localIpep);

                thrRecv = new Thread(ReceiveMessage);
                thrRecv.Start();
                ShowMessage("UDP监听器已成功启动");
            }
            catch (Exception ex)
            {
                ErrorRecord.RecordErrorInfo(ex.Message, "0016");
                ShowMessage(ex.Message + " 错误码:004");
            }
        }

        //关闭监听
        public void EndListen()
        {
            try
            {
                endListenCount++;
                if (thrRecv != null)
                {
                    thrRecv.Abort(); //终止当前线程  
                }
                // Closing the socket makes the blocked Receive call throw, which ends the receive
                // loop.
                udpcRecv.Close();
                
                ShowMessage("UDP监听器已成功关闭");
            }
            catch (Exception ex)
            {
                ErrorRecord.RecordErrorInfo(ex.Message, "0017");
                ShowMessage(ex.Message + " 错误码:005");
            }
        }

        private delegate void ShowMessageDelegate(string message);
        private void ShowMessage(string message)
        {
            // Off the UI thread, Invoke re-enters this method on the control's thread, where the
            // else branch appends the line.
            if (txtbox.InvokeRequired)
            {
                ShowMessageDelegate smd = new ShowMessageDelegate(ShowMessage);
                txtbox.Invoke(smd, new object[] { message });
            }
            else
            {
                txtbox.Text += message + "\r\n";
            }
        }
        //接收数据
        private void ReceiveMessage()
        {
            // Loops until the first exception, including the one raised when EndListen closes the
            // socket, and shows code 006 before leaving.
            while (true)
            {

                IPEndPoint remoteIpep = new IPEndPoint(IPAddress.Any, 0); // 发送方的IP地址和端口号

                try
                {
                    byte[] bytRecv = udpcRecv.Receive(ref remoteIpep);
                    string message = Encoding.Unicode.GetString(bytRecv, 0, bytRecv.Length);
                    
                    // IPEndPoint prints as address:port, so a line reads like a.b.c.d:port[text].
                    ShowMessage(string.Format("{0}[{1}]", remoteIpep, message));
                    RecordMsgReceived(string.Format("{0}[{1}]", remoteIpep, message));
                }
                catch (Exception ex)
                {
                    ErrorRecord.RecordErrorInfo(ex.Message, "0018");
                    ShowMessage(ex.Message + " 错误码:006");
                    break;
                }
            }
        }


        public void RecordMsgReceived(string MsgRev)
        {
            if (!Listening)
                return;
            // Each message is added on a new thread, so the order in Record need not match arrival
            // order.
            Thread thrRecordMsg = new Thread(new ParameterizedThreadStart(recordMsg));
            thrRecordMsg.Start(MsgRev);
        }

        private void recordMsg(Object obj)
        {
            string msg = (string)obj;
            lock (RecordObj)
            {
                Record.Add(msg);
            }
        }

        public void ClearRecord()
        {
            Thread thrRecordMsg = new Thread(clearRecord);
            thrRecordMsg.Start();
        }

        private void clearRecord()
        {
            lock (RecordObj)
            {
                Record.Clear();
            }
        }

    }
}
