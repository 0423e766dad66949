namespace NetWork
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.cmbboxCom = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonchuanopen = new System.Windows.Forms.Button();
            this.maskedTextBoxdizhi = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonsearch = new System.Windows.Forms.Button();
            this.maskedTextBoxRSSI = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.maskedTextBoxpindian = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxBeep = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonsetbeep = new System.Windows.Forms.Button();
            this.buttonchabeep = new System.Windows.Forms.Button();
            this.buttonsetpindian = new System.Windows.Forms.Button();
            this.buttonchapindian = new System.Windows.Forms.Button();
            this.buttonsetaddress = new System.Windows.Forms.Button();
            this.buttonchaaddress = new System.Windows.Forms.Button();
            this.buttonsetrssi = new System.Windows.Forms.Button();
            this.lblSndCnt = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblRcvCnt = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button_NetOpen = new System.Windows.Forms.Button();
            this.PortTextBox = new System.Windows.Forms.MaskedTextBox();
            this.IPTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(208, 275);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "数据接收";
            // 
            // txtRec
            // 
            this.txtRec.Location = new System.Drawing.Point(267, 275);
            this.txtRec.Multiline = true;
            this.txtRec.Name = "txtRec";
            this.txtRec.Size = new System.Drawing.Size(413, 124);
            this.txtRec.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(208, 228);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "数据发送";
            // 
            // txtSend
            // 
            this.txtSend.Location = new System.Drawing.Point(267, 213);
            this.txtSend.Multiline = true;
            this.txtSend.Name = "txtSend";
            this.txtSend.Size = new System.Drawing.Size(172, 38);
            this.txtSend.TabIndex = 10;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(455, 213);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(60, 38);
            this.btnSend.TabIndex = 11;
            this.btnSend.Text = "发送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // cmbboxCom
            // 
            this.cmbboxCom.FormattingEnabled = true;
            this.cmbboxCom.Location = new System.Drawing.Point(65, 26);
            this.cmbboxCom.Name = "cmbboxCom";
            this.cmbboxCom.Size = new System.Drawing.Size(89, 20);
            this.cmbboxCom.TabIndex = 13;
            this.cmbboxCom.Text = "COM6";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "串口号：";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Location = new System.Drawing.Point(65, 59);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(89, 20);
            this.cmbBaudRate.TabIndex = 13;
            this.cmbBaudRate.Text = "115200";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "波特率：";
            // 
            // buttonchuanopen
            // 
            this.buttonchuanopen.Location = new System.Drawing.Point(38, 89);
            this.buttonchuanopen.Name = "buttonchuanopen";
            this.buttonchuanopen.Size = new System.Drawing.Size(75, 23);
            this.buttonchuanopen.TabIndex = 15;
            this.buttonchuanopen.Text = "打开";
            this.buttonchuanopen.UseVisualStyleBackColor = true;
            this.buttonchuanopen.Click += new System.EventHandler(this.buttonchuanopen_Click);
            // 
            // maskedTextBoxdizhi
            // 
            this.maskedTextBoxdizhi.Location = new System.Drawing.Point(57, 68);
            this.maskedTextBoxdizhi.Name = "maskedTextBoxdizhi";
            this.maskedTextBoxdizhi.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBoxdizhi.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "地址：";
            // 
            // buttonsearch
            // 
            this.buttonsearch.Location = new System.Drawing.Point(173, 30);
            this.buttonsearch.Name = "buttonsearch";
            this.buttonsearch.Size = new System.Drawing.Size(132, 23);
            this.buttonsearch.TabIndex = 19;
            this.buttonsearch.Text = "查询RSSI信号强度";
            this.buttonsearch.UseVisualStyleBackColor = true;
            this.buttonsearch.Click += new System.EventHandler(this.buttonsearch_Click);
            // 
            // maskedTextBoxRSSI
            // 
            this.maskedTextBoxRSSI.Location = new System.Drawing.Point(57, 31);
            this.maskedTextBoxRSSI.Name = "maskedTextBoxRSSI";
            this.maskedTextBoxRSSI.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBoxRSSI.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "RSSI：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(368, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 18;
            // 
            // maskedTextBoxpindian
            // 
            this.maskedTextBoxpindian.Location = new System.Drawing.Point(57, 107);
            this.maskedTextBoxpindian.Name = "maskedTextBoxpindian";
            this.maskedTextBoxpindian.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBoxpindian.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 18;
            this.label8.Text = "频点：";
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.ReceiveData);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cmbBaudRate);
            this.groupBox1.Controls.Add(this.cmbboxCom);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.buttonchuanopen);
            this.groupBox1.Location = new System.Drawing.Point(12, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 121);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "串口操作";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(169, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 127);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "网络操作";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.maskedTextBoxBeep);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.buttonsetbeep);
            this.groupBox4.Controls.Add(this.buttonchabeep);
            this.groupBox4.Controls.Add(this.buttonsetpindian);
            this.groupBox4.Controls.Add(this.buttonchapindian);
            this.groupBox4.Controls.Add(this.buttonsetaddress);
            this.groupBox4.Controls.Add(this.buttonchaaddress);
            this.groupBox4.Controls.Add(this.buttonsetrssi);
            this.groupBox4.Controls.Add(this.buttonsearch);
            this.groupBox4.Controls.Add(this.maskedTextBoxpindian);
            this.groupBox4.Controls.Add(this.maskedTextBoxdizhi);
            this.groupBox4.Controls.Add(this.maskedTextBoxRSSI);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Location = new System.Drawing.Point(210, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(470, 187);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "参数设置";
            // 
            // maskedTextBoxBeep
            // 
            this.maskedTextBoxBeep.Location = new System.Drawing.Point(57, 144);
            this.maskedTextBoxBeep.Name = "maskedTextBoxBeep";
            this.maskedTextBoxBeep.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBoxBeep.TabIndex = 36;
            this.maskedTextBoxBeep.Text = "00";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 37;
            this.label11.Text = "BEEP：";
            // 
            // buttonsetbeep
            // 
            this.buttonsetbeep.Location = new System.Drawing.Point(311, 142);
            this.buttonsetbeep.Name = "buttonsetbeep";
            this.buttonsetbeep.Size = new System.Drawing.Size(130, 23);
            this.buttonsetbeep.TabIndex = 35;
            this.buttonsetbeep.Text = "设置beep";
            this.buttonsetbeep.UseVisualStyleBackColor = true;
            this.buttonsetbeep.Click += new System.EventHandler(this.buttonsetbeep_Click);
            // 
            // buttonchabeep
            // 
            this.buttonchabeep.Location = new System.Drawing.Point(173, 142);
            this.buttonchabeep.Name = "buttonchabeep";
            this.buttonchabeep.Size = new System.Drawing.Size(132, 23);
            this.buttonchabeep.TabIndex = 34;
            this.buttonchabeep.Text = "查询bepp";
            this.buttonchabeep.UseVisualStyleBackColor = true;
            this.buttonchabeep.Click += new System.EventHandler(this.buttonchabeep_Click);
            // 
            // buttonsetpindian
            // 
            this.buttonsetpindian.Enabled = false;
            this.buttonsetpindian.Location = new System.Drawing.Point(311, 105);
            this.buttonsetpindian.Name = "buttonsetpindian";
            this.buttonsetpindian.Size = new System.Drawing.Size(130, 23);
            this.buttonsetpindian.TabIndex = 33;
            this.buttonsetpindian.Text = "设置频点";
            this.buttonsetpindian.UseVisualStyleBackColor = true;
            this.buttonsetpindian.Click += new System.EventHandler(this.buttonsetpindian_Click);
            // 
            // buttonchapindian
            // 
            this.buttonchapindian.Enabled = false;
            this.buttonchapindian.Location = new System.Drawing.Point(173, 105);
            this.buttonchapindian.Name = "buttonchapindian";
            this.buttonchapindian.Size = new System.Drawing.Size(132, 23);
            this.buttonchapindian.TabIndex = 32;
            this.buttonchapindian.Text = "查询频点";
            this.buttonchapindian.UseVisualStyleBackColor = true;
            this.buttonchapindian.Click += new System.EventHandler(this.buttonchapindian_Click);
            // 
            // buttonsetaddress
            // 
            this.buttonsetaddress.Location = new System.Drawing.Point(311, 68);
            this.buttonsetaddress.Name = "buttonsetaddress";
            this.buttonsetaddress.Size = new System.Drawing.Size(130, 23);
            this.buttonsetaddress.TabIndex = 31;
            this.buttonsetaddress.Text = "设置地址";
            this.buttonsetaddress.UseVisualStyleBackColor = true;
            this.buttonsetaddress.Click += new System.EventHandler(this.buttonsetaddress_Click);
            // 
            // buttonchaaddress
            // 
            this.buttonchaaddress.Location = new System.Drawing.Point(173, 68);
            this.buttonchaaddress.Name = "buttonchaaddress";
            this.buttonchaaddress.Size = new System.Drawing.Size(132, 23);
            this.buttonchaaddress.TabIndex = 30;
            this.buttonchaaddress.Text = "查询地址";
            this.buttonchaaddress.UseVisualStyleBackColor = true;
            this.buttonchaaddress.Click += new System.EventHandler(this.buttonchaaddress_Click);
            // 
            // buttonsetrssi
            // 
            this.buttonsetrssi.Location = new System.Drawing.Point(311, 30);
            this.buttonsetrssi.Name = "buttonsetrssi";
            this.buttonsetrssi.Size = new System.Drawing.Size(130, 23);
            this.buttonsetrssi.TabIndex = 29;
            this.buttonsetrssi.Text = "设置RSSI信号强度";
            this.buttonsetrssi.UseVisualStyleBackColor = true;
            this.buttonsetrssi.Click += new System.EventHandler(this.buttonsetrssi_Click);
            // 
            // lblSndCnt
            // 
            this.lblSndCnt.AutoSize = true;
            this.lblSndCnt.Location = new System.Drawing.Point(324, 413);
            this.lblSndCnt.Name = "lblSndCnt";
            this.lblSndCnt.Size = new System.Drawing.Size(11, 12);
            this.lblSndCnt.TabIndex = 25;
            this.lblSndCnt.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(268, 413);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 26;
            this.label9.Text = "发计数：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(355, 413);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "收计数：";
            // 
            // lblRcvCnt
            // 
            this.lblRcvCnt.AutoSize = true;
            this.lblRcvCnt.Location = new System.Drawing.Point(411, 413);
            this.lblRcvCnt.Name = "lblRcvCnt";
            this.lblRcvCnt.Size = new System.Drawing.Size(11, 12);
            this.lblRcvCnt.TabIndex = 27;
            this.lblRcvCnt.Text = "0";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.button_NetOpen);
            this.groupBox9.Controls.Add(this.PortTextBox);
            this.groupBox9.Controls.Add(this.IPTextBox);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Location = new System.Drawing.Point(12, 190);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(160, 123);
            this.groupBox9.TabIndex = 23;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "网络操作";
            // 
            // button_NetOpen
            // 
            this.button_NetOpen.Location = new System.Drawing.Point(40, 89);
            this.button_NetOpen.Name = "button_NetOpen";
            this.button_NetOpen.Size = new System.Drawing.Size(75, 23);
            this.button_NetOpen.TabIndex = 24;
            this.button_NetOpen.Text = "打开";
            this.button_NetOpen.UseVisualStyleBackColor = true;
            this.button_NetOpen.Click += new System.EventHandler(this.button_NetOpen_Click);
            // 
            // PortTextBox
            // 
            this.PortTextBox.Location = new System.Drawing.Point(62, 57);
            this.PortTextBox.Name = "PortTextBox";
            this.PortTextBox.Size = new System.Drawing.Size(86, 21);
            this.PortTextBox.TabIndex = 39;
            this.PortTextBox.Text = "27011";
            this.PortTextBox.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.PortTextBox_MaskInputRejected);
            // 
            // IPTextBox
            // 
            this.IPTextBox.Location = new System.Drawing.Point(61, 25);
            this.IPTextBox.Name = "IPTextBox";
            this.IPTextBox.Size = new System.Drawing.Size(87, 21);
            this.IPTextBox.TabIndex = 38;
            this.IPTextBox.Text = "192.168.0.250";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "IP地址：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 25;
            this.label13.Text = "端口号：";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 441);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.lblRcvCnt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblSndCnt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtSend);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRec);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSend;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ComboBox cmbboxCom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonchuanopen;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxdizhi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonsearch;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxRSSI;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxpindian;
        private System.Windows.Forms.Label label8;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblSndCnt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblRcvCnt;
        private System.Windows.Forms.Button buttonsetrssi;
        private System.Windows.Forms.Button buttonsetbeep;
        private System.Windows.Forms.Button buttonchabeep;
        private System.Windows.Forms.Button buttonsetpindian;
        private System.Windows.Forms.Button buttonchapindian;
        private System.Windows.Forms.Button buttonsetaddress;
        private System.Windows.Forms.Button buttonchaaddress;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxBeep;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.MaskedTextBox IPTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_NetOpen;
        private System.Windows.Forms.MaskedTextBox PortTextBox;
    }
}
