namespace DeviceBoxManagement
{
    partial class Frm_MainForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_Device = new System.Windows.Forms.GroupBox();
            this.btn_CommSetting = new System.Windows.Forms.Button();
            this.btn_SearchDev = new System.Windows.Forms.Button();
            this.listBox_Devices = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_DevSN = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_DevIP = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_StaffCount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_AreaCount = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.richTextBox_RunningInfo = new System.Windows.Forms.RichTextBox();
            this.timer_Search = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Device.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Device
            // 
            this.groupBox_Device.Controls.Add(this.btn_CommSetting);
            this.groupBox_Device.Controls.Add(this.btn_SearchDev);
            this.groupBox_Device.Controls.Add(this.listBox_Devices);
            this.groupBox_Device.Controls.Add(this.label1);
            this.groupBox_Device.Controls.Add(this.lbl_DevSN);
            this.groupBox_Device.Controls.Add(this.label2);
            this.groupBox_Device.Controls.Add(this.lbl_DevIP);
            this.groupBox_Device.Controls.Add(this.label3);
            this.groupBox_Device.Controls.Add(this.lbl_StaffCount);
            this.groupBox_Device.Controls.Add(this.label4);
            this.groupBox_Device.Controls.Add(this.lbl_AreaCount);
            this.groupBox_Device.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Device.Name = "groupBox_Device";
            this.groupBox_Device.Size = new System.Drawing.Size(360, 200);
            this.groupBox_Device.TabIndex = 0;
            this.groupBox_Device.TabStop = false;
            this.groupBox_Device.Text = "设备";
            // 
            // btn_CommSetting
            // 
            this.btn_CommSetting.Location = new System.Drawing.Point(15, 22);
            this.btn_CommSetting.Name = "btn_CommSetting";
            this.btn_CommSetting.Size = new System.Drawing.Size(75, 23);
            this.btn_CommSetting.TabIndex = 0;
            this.btn_CommSetting.Text = "通信设置";
            this.btn_CommSetting.UseVisualStyleBackColor = true;
            this.btn_CommSetting.Click += new System.EventHandler(this.btn_CommSetting_Click);
            // 
            // btn_SearchDev
            // 
            this.btn_SearchDev.Location = new System.Drawing.Point(100, 22);
            this.btn_SearchDev.Name = "btn_SearchDev";
            this.btn_SearchDev.Size = new System.Drawing.Size(75, 23);
            this.btn_SearchDev.TabIndex = 1;
            this.btn_SearchDev.Text = "搜索设备";
            this.btn_SearchDev.UseVisualStyleBackColor = true;
            this.btn_SearchDev.Click += new System.EventHandler(this.btn_SearchDev_Click);
            // 
            // listBox_Devices
            // 
            this.listBox_Devices.FormattingEnabled = true;
            this.listBox_Devices.ItemHeight = 12;
            this.listBox_Devices.Location = new System.Drawing.Point(15, 55);
            this.listBox_Devices.Name = "listBox_Devices";
            this.listBox_Devices.Size = new System.Drawing.Size(120, 136);
            this.listBox_Devices.TabIndex = 2;
            this.listBox_Devices.SelectedIndexChanged += new System.EventHandler(this.listBox_Devices_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(145, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "设备序列号";
            // 
            // lbl_DevSN
            // 
            this.lbl_DevSN.AutoSize = true;
            this.lbl_DevSN.Location = new System.Drawing.Point(215, 58);
            this.lbl_DevSN.Name = "lbl_DevSN";
            this.lbl_DevSN.Size = new System.Drawing.Size(0, 12);
            this.lbl_DevSN.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "设备IP";
            // 
            // lbl_DevIP
            // 
            this.lbl_DevIP.AutoSize = true;
            this.lbl_DevIP.Location = new System.Drawing.Point(215, 83);
            this.lbl_DevIP.Name = "lbl_DevIP";
            this.lbl_DevIP.Size = new System.Drawing.Size(0, 12);
            this.lbl_DevIP.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(145, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "人员数";
            // 
            // lbl_StaffCount
            // 
            this.lbl_StaffCount.AutoSize = true;
            this.lbl_StaffCount.Location = new System.Drawing.Point(215, 108);
            this.lbl_StaffCount.Name = "lbl_StaffCount";
            this.lbl_StaffCount.Size = new System.Drawing.Size(0, 12);
            this.lbl_StaffCount.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(145, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "区域数";
            // 
            // lbl_AreaCount
            // 
            this.lbl_AreaCount.AutoSize = true;
            this.lbl_AreaCount.Location = new System.Drawing.Point(215, 133);
            this.lbl_AreaCount.Name = "lbl_AreaCount";
            this.lbl_AreaCount.Size = new System.Drawing.Size(0, 12);
            this.lbl_AreaCount.TabIndex = 10;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(726, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 20;
            this.label26.Text = "运行记录";
            // 
            // richTextBox_RunningInfo
            // 
            this.richTextBox_RunningInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.richTextBox_RunningInfo.Location = new System.Drawing.Point(726, 30);
            this.richTextBox_RunningInfo.Name = "richTextBox_RunningInfo";
            this.richTextBox_RunningInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_RunningInfo.Size = new System.Drawing.Size(262, 490);
            this.richTextBox_RunningInfo.TabIndex = 21;
            this.richTextBox_RunningInfo.Text = "";
            // 
            // timer_Search
            // 
            this.timer_Search.Interval = 1000;
            this.timer_Search.Tick += new System.EventHandler(this.timer_Search_Tick);
            // 
            // Frm_MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 532);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.richTextBox_RunningInfo);
            this.Controls.Add(this.groupBox_Device);
            this.Name = "Frm_MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设备管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_MainForm_FormClosed);
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox_Device.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Device;
        private System.Windows.Forms.Button btn_CommSetting;
        private System.Windows.Forms.Button btn_SearchDev;
        private System.Windows.Forms.ListBox listBox_Devices;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_DevSN;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_DevIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_StaffCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_AreaCount;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RichTextBox richTextBox_RunningInfo;
        private System.Windows.Forms.Timer timer_Search;
    }
}
