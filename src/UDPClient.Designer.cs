namespace DeviceBoxManagement
{
    partial class UDPClient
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_LocalPort = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_LocalIP = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.richTextBox_RunningInfo = new System.Windows.Forms.RichTextBox();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_Confirm);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.tb_LocalPort);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.tb_LocalIP);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(213, 101);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "通信端口设置";
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Location = new System.Drawing.Point(143, 53);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(50, 23);
            this.btn_Confirm.TabIndex = 8;
            this.btn_Confirm.Text = "确定";
            this.btn_Confirm.UseVisualStyleBackColor = true;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "本机IP";
            // 
            // tb_LocalPort
            // 
            this.tb_LocalPort.Location = new System.Drawing.Point(61, 53);
            this.tb_LocalPort.Name = "tb_LocalPort";
            this.tb_LocalPort.Size = new System.Drawing.Size(69, 21);
            this.tb_LocalPort.TabIndex = 7;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 5;
            this.label22.Text = "端口";
            // 
            // tb_LocalIP
            // 
            this.tb_LocalIP.Location = new System.Drawing.Point(61, 23);
            this.tb_LocalIP.Name = "tb_LocalIP";
            this.tb_LocalIP.Size = new System.Drawing.Size(132, 21);
            this.tb_LocalIP.TabIndex = 6;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(277, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 22;
            this.label26.Text = "运行记录";
            // 
            // richTextBox_RunningInfo
            // 
            this.richTextBox_RunningInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.richTextBox_RunningInfo.Location = new System.Drawing.Point(278, 35);
            this.richTextBox_RunningInfo.Name = "richTextBox_RunningInfo";
            this.richTextBox_RunningInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_RunningInfo.Size = new System.Drawing.Size(200, 181);
            this.richTextBox_RunningInfo.TabIndex = 21;
            this.richTextBox_RunningInfo.Text = "";
            // 
            // UDPClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.richTextBox_RunningInfo);
            this.Controls.Add(this.groupBox4);
            this.Name = "UDPClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UDPClient";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UDPClient_FormClosing);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_Confirm;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tb_LocalPort;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tb_LocalIP;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RichTextBox richTextBox_RunningInfo;
    }
}
