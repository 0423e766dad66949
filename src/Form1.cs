/*
 * Drives a device over either a serial port or a TCP link from one form. Query buttons send a
 * fixed hex frame and set izhuantai, set buttons build a frame from a text box plus a checksum
 * byte, and SendData routes every frame by bnetcomflag. Replies arrive on a serial event thread
 * (ReceiveData) or on a dedicated reader thread (readData). Both write them as spaced hex into
 * txtRec and, when izhuantai names a pending query, copy a byte slice from the end of the reply
 * into the matching box before clearing izhuantai. The serial close path and ReceiveData share
 * serialPort_Closing and serialPort_Listening so that Close is not called while a handler is
 * inside Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Linq;
using System.IO.Ports;
using System.IO;
using System.Text.RegularExpressions;

namespace NetWork
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Network stream of tcpClient, written by SendData and read by readData; it is reassigned
        /// on each network open.
        /// </summary>
        private NetworkStream Stream;
        private TcpClient tcpClient;
        /// <summary>
        /// Thread running readData; started by the network open button and aborted on close or in
        /// FormClosed.
        /// </summary>
        private Thread th;
        private IPAddress ip;
        private string protocol;

                        /// <summary>
                        /// Set by the open buttons on every press, whether opening or closing, so
                        /// SendData writes to whichever link's button was pressed last.
                        /// </summary>
                        private int bnetcomflag = 0;//0没开串口 1串口 2网络
                        IPEndPoint point = new IPEndPoint(IPAddress.Any, 0);

                        /// <summary>
                        /// Pending query kind, read by both receive paths: 1 RSSI, 2 address, 3
                        /// pindian, 4 BEEP, 0 none. A query button sets it just before sending and
                        /// the next parsed reply clears it; set buttons clear it so their replies
                        /// are only displayed.
                        /// </summary>
                        private int izhuantai = 0;

                /// <summary>
                /// Running byte totals shown in lblRcvCnt and lblSndCnt.
                /// </summary>
                private int ReceiveByte_Cnt = 0;
                private int SendByte_Cnt = 0;
                /// <summary>
                /// Closing is raised by buttonchuanclose_Click so that new ReceiveData calls return
                /// at once. Listening is true while a ReceiveData call runs, so the closer can wait
                /// for it to finish.
                /// </summary>
                private bool serialPort_Closing = false;
                private bool serialPort_Listening = false;

        /// <summary>
        /// ReceiveData appends every received serial chunk here.
        /// </summary>
        public List<byte> BufferData = new List<byte>();
        public Thread thrd = null;
        /// <summary>
        /// When set and writable, ThreadSavDat copies each received serial chunk into it.
        /// </summary>
        public FileStream writefile = null;


        public Form1()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Turning off the cross-thread check lets SendData and the other handlers touch controls
        /// without the debug exception; the receive paths still marshal through Invoke. The COM
        /// list always holds COM1 to COM24, whatever ports the machine actually has.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //添加串口
            Control.CheckForIllegalCrossThreadCalls = false;
            for (int i = 1; i < 25; i++)
            {
                cmbboxCom.Items.Add("COM" + i.ToString());
            }
            //添加波特率
            cmbBaudRate.Items.Add("4800");
            cmbBaudRate.Items.Add("9600");
            cmbBaudRate.Items.Add("19200");
            cmbBaudRate.Items.Add("38400");
            cmbBaudRate.Items.Add("115200");
        }

        //Get IP address
        private string GetAddressIP()
        {
            // Returns the last IPv4 address in the host's DNS entry and also stores it in ip. With
            // no IPv4 address the result is an empty string and ip is left as it was.
            string AddressIP = "";
            foreach (IPAddress _IPAddress in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (_IPAddress.AddressFamily.ToString() == "InterNetwork")
                {
                    AddressIP = _IPAddress.ToString();
                    ip = _IPAddress;
                }
            }
            return AddressIP;
        }

     

        private void btnStart_Click(object sender, EventArgs e)
        {
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            SendData(txtSend.Text);
        }

        public void readData()
        {
            // This runs on its own thread. It ends when the peer closes or resets the connection,
            // when the link is closed under it, or when th.Abort is called from the open/close
            // button or FormClosed.
            while (true)
            {
                try
                {
                    // Each read gets a fresh 1024-byte buffer. One read can carry part of a reply
                    // or more than one reply, and each chunk is parsed on its own.
                    byte[] buffer = new byte[1024];
                    // Read blocks until data arrives. It returns 0 once the peer closes.
                    int recvLen = Stream.Read(buffer, 0, buffer.Length);
                    if (recvLen == 0)
                        break;

                    string totalstr = string.Empty; //拼接
                    //显示出来
                    for (int i = 0; i < recvLen; i++)
                    {
                        // Each byte becomes two hex digits plus a space, so n bytes give 3n
                        // characters; the slices below count back from this trailing space.
                        totalstr += buffer[i].ToString("X2") + " ";
                    }

                    this.Invoke(new EventHandler(delegate
                    {
                        txtRec.AppendText(totalstr + "\r\n");
                    }));

                    // Length - 6 starts at the second-to-last byte: a chunk ending 3C 41 7E gives
                    // text ending "3C 41 7E " and the slice "41". A chunk shorter than two bytes
                    // throws here; the catch below ignores that and izhuantai stays set for the
                    // next chunk.
                    if (izhuantai == 1)
                    {
                        this.Invoke(new EventHandler(delegate { maskedTextBoxRSSI.Text = totalstr.Substring(totalstr.Length - 6, 2); }));
                    }

                    if (izhuantai == 2)
                    {
                        // Length - 10 begins at the space before the third-to-last byte, so six
                        // characters hold that byte and the next one. A chunk ending 01 2C 5A
                        // gives " 01 2C", then "012C" and the decimal text "300". The chunk needs
                        // at least four bytes.
                        string istr = totalstr.Substring(totalstr.Length - 10, 6);
                        istr = istr.Replace(" ", "");

                        string address= ConvertHexToSIntStr(istr);
                        this.Invoke(new EventHandler(delegate { maskedTextBoxdizhi.Text = address; }));
                    }


                    if (izhuantai == 3)
                    {
                        this.Invoke(new EventHandler(delegate { maskedTextBoxpindian.Text = totalstr.Substring(totalstr.Length - 6, 2); }));
                    }

                    if (izhuantai == 4)
                    {
                        this.Invoke(new EventHandler(delegate { maskedTextBoxBeep.Text = totalstr.Substring(totalstr.Length - 6, 2); }));
                    }

                    // Reached only when no slice threw, so a successfully parsed reply ends the
                    // pending query.
                    izhuantai = 0;

                }
                catch (Exception ex)
                {
                    // A reset or closed link fails every later Read as well.
                    if (ex is IOException || ex is ObjectDisposedException)
                        break;
                }
            }
        }

        private void buttonIpClose_Click(object sender, EventArgs e)
        {
            
        }
        






        /// <summary>
        /// The button's own caption picks open or close, so the caption must stay in step with the
        /// port state; it flips only when IsOpen confirms the change. A bad port name or a
        /// non-numeric baud rate lands in the catch, which shows the exception message.
        /// </summary>
        private void buttonchuanopen_Click(object sender, EventArgs e)
        {
            //串口操作
            bnetcomflag = 1;

            Button btn = sender as Button;
            if (btn.Text == "打开")
            {
                string portName = cmbboxCom.Text;       //串口号
                string baudrate = cmbBaudRate.Text;         //波特率

                    try
                    {
                       
                        serialPort1.PortName = portName;
                        serialPort1.BaudRate =int.Parse(baudrate);
                        serialPort1.DataBits = 8;
                        serialPort1.Parity = Parity.None;
                        serialPort1.StopBits = StopBits.One;

                        // Blocking Read and Write calls on the port give up after 500 ms.
                        serialPort1.ReadTimeout = 500;
                        serialPort1.WriteTimeout = 500;
                        if (!serialPort1.IsOpen)
                        {
                            serialPort1.Open();
                        }
                        if (serialPort1.IsOpen)
                        {
                            btn.Text = "关闭";
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
             else
                {
                    // Closing goes through the same wait-then-close routine as the close handler.
                    buttonchuanclose_Click(sender, e);
                    if (!serialPort1.IsOpen)
                    {
                        btn.Text = "打开";
                    }
                }
            }



        /// <summary>
        /// 数据发送
        /// </summary>
        /// <param name="InputString"></param>
        private void SendData(string InputString)
        {
            // Input is hex text with optional 0x prefixes and spaces, e.g. "0xA5 FF" becomes the
            // bytes A5 FF. A non-hex pair makes HexStringToByte throw, and any failure, including
            // a write error, shows the format message. With bnetcomflag 0 nothing is sent, but the
            // label is still refreshed.
            try
            {
                InputString = InputString.Replace("0x", "").Replace(" ", "");
                byte[] SendBuffer = HexStringToByte(InputString);

                if (bnetcomflag == 1)
                {
                    if (SendBuffer == null)
                    {
                        MessageBox.Show("请输入数据", "提示");
                    }
                    else
                    {
                        if (!serialPort1.IsOpen)
                            MessageBox.Show("串口未打开", "提示");
                        else
                        {
                            serialPort1.Write(SendBuffer, 0, SendBuffer.Length); 
                            SendByte_Cnt += SendBuffer.Length;
                        }
                    }
                }else
                   if (bnetcomflag == 2)
                   {
                       if (SendBuffer == null)
                       {
                           MessageBox.Show("请输入数据", "提示");
                       }
                       else
                       {
                           Stream.Write(SendBuffer, 0, SendBuffer.Length);
                           SendByte_Cnt += SendBuffer.Length;
                       }
                   }
                // Only bytes that were written are counted.
                lblSndCnt.Text = SendByte_Cnt.ToString("D");
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show("SendData请输入以“0x00”或“00”形式输入十六进制数", "错误");
            }
        }


                    public bool IsHexadecimal(string str)
                    {
                        // Matches when the string ends in one or more hex digits.
                        return Regex.IsMatch(str, "[A-Fa-f0-9]+$");
                    }

                    /// <summary>
                    /// Turns up to 16 hex digits into decimal text, or returns null when the check
                    /// fails. More than eight digits are parsed as a 64-bit value, fewer as 32-bit.
                    /// Base-16 parsing keeps the sign bit, so "FFFFFFFF" yields "-1".
                    /// </summary>
                    public string ConvertHexToSIntStr(string hexstr)
                    {
                        if (hexstr.StartsWith("0x"))
                            hexstr = hexstr.Substring(2);

                        if (IsHexadecimal(hexstr) && hexstr.Length <= 16 && !string.IsNullOrEmpty(hexstr))
                        {
                            if (hexstr.Length > 8)
                                return Convert.ToInt64(hexstr, 16).ToString();
                            else if (hexstr.Length > 4)
                                return Convert.ToInt32(hexstr, 16).ToString();
                            else
                                return Convert.ToInt32(hexstr, 16).ToString();
                        }
                        else//如果是无效的十六进制数
                            return null;
                    }



        /// <summary>
        /// Two characters make one byte. Odd-length text gets a trailing 0, so "ABC" becomes AB C0.
        /// Empty text gives a zero-length array, and a non-hex pair throws FormatException from
        /// Convert.ToByte.
        /// </summary>
        private byte[] HexStringToByte(string InString)
        {
            if (InString.Length % 2 != 0)        //十六进制位不能为单数，否则会出错
            {
                InString += "0";                 //最后补0
            }
            byte[] returnBytes = new byte[InString.Length / 2];
            for (int i = 0; i < InString.Length; i += 2)        //十六进制每两位空格隔开，赋停一个字节的位置
            {
                returnBytes[i / 2] = Convert.ToByte(InString.Substring(i, 2), 16);  //两个字符
            }
            return returnBytes;
        }




        /// <summary>
        /// SerialPort raises this on a worker thread. The count label, the read, the display and
        /// the hex text are all done inside Invoke on the UI thread, and the slices below use the
        /// tempstr captured by that delegate. Parsing follows readData's rules, except that an
        /// error here shows a message box and leaves izhuantai set.
        /// </summary>
        private void ReceiveData(object sender, SerialDataReceivedEventArgs e)
        {
            
            // While a close is in progress this returns at once, so no new handler enters Invoke
            // while the UI thread waits to close the port.
            if (serialPort_Closing == true) return;

            try
            {
                serialPort_Listening = true;
                String tempstr = string.Empty;

                // The bytes counted now are read later inside Invoke; bytes arriving in between
                // stay in the port buffer for the next event.
                int ReceiveNums = serialPort1.BytesToRead;
                ReceiveByte_Cnt += ReceiveNums;

                this.Invoke(new EventHandler(delegate
                {
                    lblRcvCnt.Text = ReceiveByte_Cnt.ToString("D");

                    Byte[] readBuffer = new Byte[ReceiveNums];  //create a new array
                    serialPort1.Read(readBuffer, 0, readBuffer.Length);     //execute the read method
                    //处理接收到的数据在此处理

                    ThreadPool.QueueUserWorkItem(ThreadSavDat, readBuffer);

                    BufferData.AddRange(readBuffer);
                    //显示出来

                    for (int i = 0; i < ReceiveNums; i++)
                    {
                        tempstr += readBuffer[i].ToString("X2") + " ";
                    }
                    txtRec.AppendText(tempstr + "\r\n");

                }));

                if (izhuantai == 1)
                {
                    this.Invoke(new EventHandler(delegate { maskedTextBoxRSSI.Text = tempstr.Substring(tempstr.Length - 6, 2); }));
                }

                if (izhuantai == 2)
                {
                    string istr = tempstr.Substring(tempstr.Length - 10, 6);
                    istr = istr.Replace(" ", "");

                    string address = ConvertHexToSIntStr(istr);
                    this.Invoke(new EventHandler(delegate { maskedTextBoxdizhi.Text = address; }));
                }


                if (izhuantai == 3)
                {
                    this.Invoke(new EventHandler(delegate { maskedTextBoxpindian.Text = tempstr.Substring(tempstr.Length - 6, 2); }));
                }

                if (izhuantai == 4)
                {
                    this.Invoke(new EventHandler(delegate { maskedTextBoxBeep.Text = tempstr.Substring(tempstr.Length - 6, 2); }));
                }
                izhuantai = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：ReceiveData" + ex.Message, "错误");
            }
            finally
            {
                // Cleared in finally so the wait loop in buttonchuanclose_Click ends even when
                // handling fails.
                serialPort_Listening = false;
            }
        }

        private void ThreadSavDat(object o)
        {
            // Runs on a pool thread. The chunk is written only when writefile is set and writable;
            // otherwise it is dropped.
            Byte[] readBuffer = o as Byte[];
            if (writefile != null && writefile.CanWrite)
            {
                writefile.Write(readBuffer, 0, readBuffer.Length);
            }
        }

      
        private void buttonchuanclose_Click(object sender, EventArgs e)
        {
            // 关闭串口
            if (serialPort1.IsOpen)
            {
                // A receive handler may be waiting in Invoke for this thread: let it finish
                // before Close, which would wait for it.
                serialPort_Closing = true;
                while (serialPort_Listening) Application.DoEvents();
                serialPort1.Close();
                // Cleared so that ReceiveData handles data again after the next open.
                serialPort_Closing = false;
            }
        }

        private void buttonsearch_Click(object sender, EventArgs e)//RSSI查询
        {
            // Marks a pending RSSI query, so the second-to-last byte of the reply lands in
            // maskedTextBoxRSSI.
            izhuantai = 1;
            SendData("A5FF023D1D") ;
        }

        private void buttonset_Click(object sender, EventArgs e)
        {//设置信号强度

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void buttonsetrssi_Click(object sender, EventArgs e)
        {
            // The value needs at least one hex digit to reach five bytes. One digit is padded with
            // a leading 0, so "5" is sent as 05 and the checksum follows whole bytes.
            if (maskedTextBoxRSSI.Text.Length>0)
            { 
          string idata="A5FF033C"+maskedTextBoxRSSI.Text.PadLeft(2, '0');
                //计算校验和
                idata= idata.Replace("0x", "").Replace(" ", "");
                if (!Regex.IsMatch(idata, "^[0-9A-Fa-f]+$"))
                { MessageBox.Show("错误：请输入数值", "错误"); return; }
                // Five bytes: four fixed ones plus the value. For value 05, A5 FF 03 3C 05 sum to
                // 488, 488 % 256 = 232 and ~232 + 1 = -232, whose low byte is 0x18; appending 18
                // makes all six bytes sum to 0 mod 256.
                byte[] SendBuffer = HexStringToByte(idata);
                int sum = 0;
                for (int i = 0; i < 5;i++ )
                {  sum += SendBuffer[i]; }
                sum %= 256;
                sum = ~sum + 1;


                //取低位
                byte[] values = BitConverter.GetBytes(sum).Reverse().ToArray();

                // BitConverter gives little-endian bytes on common hardware. After Reverse the hex
                // string is big-endian, e.g. FFFFFF18, and its last two digits are the low byte.
                string rtstr = "";
                foreach (byte b in values)
                    rtstr += b.ToString("X2");
            idata+=rtstr.Substring(rtstr.Length - 2, 2);
           
            
            // The finished frame is shown in txtSend and sent from there, with izhuantai cleared
            // so the reply is only displayed.
            txtSend.Text = idata;
            izhuantai = 0;
            SendData(txtSend.Text);
              }
            else
               MessageBox.Show("错误：请输入数值", "错误");
        }

        private void buttonchaaddress_Click(object sender, EventArgs e)//查询地址
        {
            // Marks a pending address query; the reply's third- and second-to-last bytes become a
            // decimal address in maskedTextBoxdizhi.
            izhuantai = 2;
            SendData("A5FF023228");
        }

        private void buttonchapindian_Click(object sender, EventArgs e)
        {//查询频点
            // Marks a pending frequency-point query, filled from the reply's second-to-last byte.
            izhuantai = 3;
            SendData("A5FF023426");
        }

        private void buttonsetpindian_Click(object sender, EventArgs e)
        {
            // Same frame and checksum scheme as the RSSI set button, with a different fourth byte.
            // An empty box pads to "00" and passes the regex, so it is caught by the Length test
            // instead.
            string idata ="A5FF0333"+maskedTextBoxpindian.Text.PadLeft(2, '0');
            //计算校验和
            idata = idata.Replace("0x", "").Replace(" ", "");
            if (maskedTextBoxpindian.Text.Length == 0 || !Regex.IsMatch(idata, "^[0-9A-Fa-f]+$"))
            { MessageBox.Show("错误：请输入数值", "错误"); return; }
            byte[] SendBuffer = HexStringToByte(idata);
            int sum = 0;
            for (int i = 0; i < 5; i++)
            { sum += SendBuffer[i]; }
            sum %= 256;
            sum = ~sum + 1;


            //取低位
            byte[] values = BitConverter.GetBytes(sum).Reverse().ToArray();

            string rtstr = "";
            foreach (byte b in values)
                rtstr += b.ToString("X2");
            idata += rtstr.Substring(rtstr.Length - 2, 2);


            txtSend.Text = idata;
            izhuantai = 0;
            SendData(txtSend.Text);
        }

        private void buttonsetaddress_Click(object sender, EventArgs e)
        {
            // Takes a decimal address, keeps its low 16 bits as four hex digits and checksums six
            // bytes. For 300, "0000012C" gives "012C" and the frame A5FF0431012C; the bytes sum to
            // 518, 518 % 256 = 6, and the negated low byte is FA. Values outside 0 to 65535 keep
            // only their low 16 bits, e.g. 70000 sends 1170.
            if (maskedTextBoxdizhi.Text.Length > 0)
            {
                string rtstr2 = "";

                // Text that is not a decimal number gets the same message as an empty box.
                int address;
                if (!int.TryParse(maskedTextBoxdizhi.Text, out address))
                { MessageBox.Show("错误：请输入地址", "错误"); return; }
                //取低位
                byte[] values2 = BitConverter.GetBytes(address).Reverse().ToArray();
                string rtstr = "";
                foreach (byte b in values2)
                    rtstr += b.ToString("X2");

                rtstr2 = rtstr.Substring(rtstr.Length - 4, 4);

                string idata = "A5FF0431" + rtstr2;
                //计算校验和
                idata = idata.Replace("0x", "").Replace(" ", "");
                byte[] SendBuffer = HexStringToByte(idata);
                int sum = 0;
                for (int i = 0; i < 6; i++)
                { sum += SendBuffer[i]; }
                sum %= 256;
                sum = ~sum + 1;


                //取低位
                byte[] values = BitConverter.GetBytes(sum).Reverse().ToArray();

               rtstr = "";
                foreach (byte b in values)
                    rtstr += b.ToString("X2");
                idata += rtstr.Substring(rtstr.Length - 2, 2);


                txtSend.Text = idata;
                izhuantai = 0;
                SendData(txtSend.Text);
            }
            else
                MessageBox.Show("错误：请输入地址", "错误");
        }

        private void buttonchabeep_Click(object sender, EventArgs e)
        {
            // Marks a pending BEEP query, filled from the reply's second-to-last byte.
            izhuantai = 4;
            SendData("A5FF023624");
        }

        private void buttonsetbeep_Click(object sender, EventArgs e)
        {
            // Same scheme as the frequency-point set button, with its own fourth byte; the
            // designer starts this box at 00.
            string idata = "A5FF0335" + maskedTextBoxBeep.Text.PadLeft(2, '0');
            //计算校验和
            idata = idata.Replace("0x", "").Replace(" ", "");
            if (maskedTextBoxBeep.Text.Length == 0 || !Regex.IsMatch(idata, "^[0-9A-Fa-f]+$"))
            { MessageBox.Show("错误：请输入数值", "错误"); return; }
            byte[] SendBuffer = HexStringToByte(idata);
            int sum = 0;
            for (int i = 0; i < 5; i++)
            { sum += SendBuffer[i]; }
            sum %= 256;
            sum = ~sum + 1;


            //取低位
            byte[] values = BitConverter.GetBytes(sum).Reverse().ToArray();

            string rtstr = "";
            foreach (byte b in values)
                rtstr += b.ToString("X2");
            idata += rtstr.Substring(rtstr.Length - 2, 2);


            txtSend.Text = idata;
            izhuantai = 0;
            SendData(txtSend.Text);
            
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string idata = "5A00B9080000008BB1002C";
            //计算校验和
            idata = idata.Replace("0x", "").Replace(" ", "");
            byte[] SendBuffer = HexStringToByte(idata);
            int sum = 0;
            for (int i = 0; i < 11; i++)
            { sum += SendBuffer[i]; }
            sum %= 256;
            sum = ~sum + 1;


            //取低位
            byte[] values = BitConverter.GetBytes(sum).Reverse().ToArray();

            string rtstr = "";
            foreach (byte b in values)
                rtstr += b.ToString("X2");
            idata = rtstr.Substring(rtstr.Length - 2, 2);
        }

        private void button_NetOpen_Click(object sender, EventArgs e)
        {
            //网口操作
            bnetcomflag = 2;
            // The mode flag is set before anything can fail, so a failed open still routes sends
            // to the network. A malformed IP or port throws before Connect and goes to the catch.
            try
            {
                Button btn = sender as Button;
                if (btn.Text == "打开")
                {
                    // A new client is made on each open. Closing aborts the reader thread before
                    // the socket is closed.
                    tcpClient = new TcpClient();
                    tcpClient.Connect(IPAddress.Parse(IPTextBox.Text), int.Parse(PortTextBox.Text));
                    Stream = tcpClient.GetStream();
                    // The reader starts only after Stream is assigned, because readData reads from
                    // it on its first pass.
                    th = new Thread(readData);
                    th.Start();
                    btn.Text = "关闭";
                }
                else
                {
                    th.Abort();
                    tcpClient.Close();
                    btn.Text = "打开";
                }
             }
            catch (Exception ex)
            {
                // A failed open leaves the new client unconnected: release its socket.
                if (tcpClient != null)
                    tcpClient.Close();
                MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void PortTextBox_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The reader thread is a foreground thread, so it is aborted here to let the process
            // exit, even when the serial button was pressed after the link was opened.
            if (th != null)//网络操作要关闭线程
                th.Abort();

            // Exit stops the message loop of every open form.
            Application.Exit();
        }
    }
}
