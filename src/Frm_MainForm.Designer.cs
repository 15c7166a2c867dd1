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
            this.groupBox_Area = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_AreaName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_AreaComment = new System.Windows.Forms.TextBox();
            this.btn_GetAreaList = new System.Windows.Forms.Button();
            this.btn_AddArea = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_AreaId = new System.Windows.Forms.TextBox();
            this.btn_DeleteArea = new System.Windows.Forms.Button();
            this.groupBox_Permission = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_PermAreaId = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_PermGUIDs = new System.Windows.Forms.TextBox();
            this.btn_AddAuthority = new System.Windows.Forms.Button();
            this.btn_DeleteAuthority = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_PermStaffNumber = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_PermPageNo = new System.Windows.Forms.TextBox();
            this.btn_GetAreaStaff = new System.Windows.Forms.Button();
            this.groupBox_Person = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_StaffName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_StaffCardNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_StaffComment = new System.Windows.Forms.TextBox();
            this.btn_AddPerson = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_Persons = new System.Windows.Forms.TextBox();
            this.btn_AddPersons = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_GUID = new System.Windows.Forms.TextBox();
            this.btn_DeletePerson = new System.Windows.Forms.Button();
            this.btn_GetPerson = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_StaffNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_PageNo = new System.Windows.Forms.TextBox();
            this.btn_GetPersonPage = new System.Windows.Forms.Button();
            this.btn_SelectPhoto = new System.Windows.Forms.Button();
            this.lbl_PhotoName = new System.Windows.Forms.Label();
            this.btn_AddPhoto = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_PhotoId = new System.Windows.Forms.TextBox();
            this.btn_DeletePhoto = new System.Windows.Forms.Button();
            this.openFileDialog_Photo = new System.Windows.Forms.OpenFileDialog();
            this.groupBox_Device.SuspendLayout();
            this.groupBox_Area.SuspendLayout();
            this.groupBox_Permission.SuspendLayout();
            this.groupBox_Person.SuspendLayout();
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
            // groupBox_Person
            // 
            this.groupBox_Person.Controls.Add(this.label5);
            this.groupBox_Person.Controls.Add(this.tb_StaffName);
            this.groupBox_Person.Controls.Add(this.label6);
            this.groupBox_Person.Controls.Add(this.tb_StaffCardNumber);
            this.groupBox_Person.Controls.Add(this.label7);
            this.groupBox_Person.Controls.Add(this.tb_StaffComment);
            this.groupBox_Person.Controls.Add(this.btn_AddPerson);
            this.groupBox_Person.Controls.Add(this.label8);
            this.groupBox_Person.Controls.Add(this.tb_Persons);
            this.groupBox_Person.Controls.Add(this.btn_AddPersons);
            this.groupBox_Person.Controls.Add(this.label9);
            this.groupBox_Person.Controls.Add(this.tb_GUID);
            this.groupBox_Person.Controls.Add(this.btn_DeletePerson);
            this.groupBox_Person.Controls.Add(this.btn_GetPerson);
            this.groupBox_Person.Controls.Add(this.label10);
            this.groupBox_Person.Controls.Add(this.tb_StaffNumber);
            this.groupBox_Person.Controls.Add(this.label11);
            this.groupBox_Person.Controls.Add(this.tb_PageNo);
            this.groupBox_Person.Controls.Add(this.btn_GetPersonPage);
            this.groupBox_Person.Controls.Add(this.btn_SelectPhoto);
            this.groupBox_Person.Controls.Add(this.lbl_PhotoName);
            this.groupBox_Person.Controls.Add(this.btn_AddPhoto);
            this.groupBox_Person.Controls.Add(this.label12);
            this.groupBox_Person.Controls.Add(this.tb_PhotoId);
            this.groupBox_Person.Controls.Add(this.btn_DeletePhoto);
            this.groupBox_Person.Location = new System.Drawing.Point(384, 12);
            this.groupBox_Person.Name = "groupBox_Person";
            this.groupBox_Person.Size = new System.Drawing.Size(330, 350);
            this.groupBox_Person.TabIndex = 1;
            this.groupBox_Person.TabStop = false;
            this.groupBox_Person.Text = "人员管理";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "姓名";
            // 
            // tb_StaffName
            // 
            this.tb_StaffName.Location = new System.Drawing.Point(45, 21);
            this.tb_StaffName.Name = "tb_StaffName";
            this.tb_StaffName.Size = new System.Drawing.Size(100, 21);
            this.tb_StaffName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(155, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "卡号";
            // 
            // tb_StaffCardNumber
            // 
            this.tb_StaffCardNumber.Location = new System.Drawing.Point(190, 21);
            this.tb_StaffCardNumber.Name = "tb_StaffCardNumber";
            this.tb_StaffCardNumber.Size = new System.Drawing.Size(125, 21);
            this.tb_StaffCardNumber.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "备注";
            // 
            // tb_StaffComment
            // 
            this.tb_StaffComment.Location = new System.Drawing.Point(45, 49);
            this.tb_StaffComment.Name = "tb_StaffComment";
            this.tb_StaffComment.Size = new System.Drawing.Size(190, 21);
            this.tb_StaffComment.TabIndex = 5;
            // 
            // btn_AddPerson
            // 
            this.btn_AddPerson.Location = new System.Drawing.Point(245, 48);
            this.btn_AddPerson.Name = "btn_AddPerson";
            this.btn_AddPerson.Size = new System.Drawing.Size(75, 23);
            this.btn_AddPerson.TabIndex = 6;
            this.btn_AddPerson.Text = "增加人员";
            this.btn_AddPerson.UseVisualStyleBackColor = true;
            this.btn_AddPerson.Click += new System.EventHandler(this.btn_AddPerson_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "批量增加(每行: 姓名,卡号)";
            // 
            // tb_Persons
            // 
            this.tb_Persons.Location = new System.Drawing.Point(10, 98);
            this.tb_Persons.Multiline = true;
            this.tb_Persons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Persons.Name = "tb_Persons";
            this.tb_Persons.Size = new System.Drawing.Size(225, 80);
            this.tb_Persons.TabIndex = 8;
            // 
            // btn_AddPersons
            // 
            this.btn_AddPersons.Location = new System.Drawing.Point(245, 98);
            this.btn_AddPersons.Name = "btn_AddPersons";
            this.btn_AddPersons.Size = new System.Drawing.Size(75, 23);
            this.btn_AddPersons.TabIndex = 9;
            this.btn_AddPersons.Text = "批量增加";
            this.btn_AddPersons.UseVisualStyleBackColor = true;
            this.btn_AddPersons.Click += new System.EventHandler(this.btn_AddPersons_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 193);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "GUID";
            // 
            // tb_GUID
            // 
            this.tb_GUID.Location = new System.Drawing.Point(45, 189);
            this.tb_GUID.Name = "tb_GUID";
            this.tb_GUID.Size = new System.Drawing.Size(275, 21);
            this.tb_GUID.TabIndex = 11;
            // 
            // btn_DeletePerson
            // 
            this.btn_DeletePerson.Location = new System.Drawing.Point(45, 216);
            this.btn_DeletePerson.Name = "btn_DeletePerson";
            this.btn_DeletePerson.Size = new System.Drawing.Size(75, 23);
            this.btn_DeletePerson.TabIndex = 12;
            this.btn_DeletePerson.Text = "删除人员";
            this.btn_DeletePerson.UseVisualStyleBackColor = true;
            this.btn_DeletePerson.Click += new System.EventHandler(this.btn_DeletePerson_Click);
            // 
            // btn_GetPerson
            // 
            this.btn_GetPerson.Location = new System.Drawing.Point(130, 216);
            this.btn_GetPerson.Name = "btn_GetPerson";
            this.btn_GetPerson.Size = new System.Drawing.Size(75, 23);
            this.btn_GetPerson.TabIndex = 13;
            this.btn_GetPerson.Text = "查询人员";
            this.btn_GetPerson.UseVisualStyleBackColor = true;
            this.btn_GetPerson.Click += new System.EventHandler(this.btn_GetPerson_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 253);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "每页人数";
            // 
            // tb_StaffNumber
            // 
            this.tb_StaffNumber.Location = new System.Drawing.Point(65, 249);
            this.tb_StaffNumber.Name = "tb_StaffNumber";
            this.tb_StaffNumber.Size = new System.Drawing.Size(50, 21);
            this.tb_StaffNumber.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(125, 253);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 16;
            this.label11.Text = "页码";
            // 
            // tb_PageNo
            // 
            this.tb_PageNo.Location = new System.Drawing.Point(160, 249);
            this.tb_PageNo.Name = "tb_PageNo";
            this.tb_PageNo.Size = new System.Drawing.Size(50, 21);
            this.tb_PageNo.TabIndex = 17;
            // 
            // btn_GetPersonPage
            // 
            this.btn_GetPersonPage.Location = new System.Drawing.Point(245, 248);
            this.btn_GetPersonPage.Name = "btn_GetPersonPage";
            this.btn_GetPersonPage.Size = new System.Drawing.Size(75, 23);
            this.btn_GetPersonPage.TabIndex = 18;
            this.btn_GetPersonPage.Text = "分页查询";
            this.btn_GetPersonPage.UseVisualStyleBackColor = true;
            this.btn_GetPersonPage.Click += new System.EventHandler(this.btn_GetPersonPage_Click);
            // 
            // btn_SelectPhoto
            // 
            this.btn_SelectPhoto.Location = new System.Drawing.Point(10, 283);
            this.btn_SelectPhoto.Name = "btn_SelectPhoto";
            this.btn_SelectPhoto.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectPhoto.TabIndex = 19;
            this.btn_SelectPhoto.Text = "选择照片";
            this.btn_SelectPhoto.UseVisualStyleBackColor = true;
            this.btn_SelectPhoto.Click += new System.EventHandler(this.btn_SelectPhoto_Click);
            // 
            // lbl_PhotoName
            // 
            this.lbl_PhotoName.AutoSize = true;
            this.lbl_PhotoName.Location = new System.Drawing.Point(95, 288);
            this.lbl_PhotoName.Name = "lbl_PhotoName";
            this.lbl_PhotoName.Size = new System.Drawing.Size(0, 12);
            this.lbl_PhotoName.TabIndex = 20;
            this.lbl_PhotoName.Text = "";
            // 
            // btn_AddPhoto
            // 
            this.btn_AddPhoto.Location = new System.Drawing.Point(245, 283);
            this.btn_AddPhoto.Name = "btn_AddPhoto";
            this.btn_AddPhoto.Size = new System.Drawing.Size(75, 23);
            this.btn_AddPhoto.TabIndex = 21;
            this.btn_AddPhoto.Text = "增加照片";
            this.btn_AddPhoto.UseVisualStyleBackColor = true;
            this.btn_AddPhoto.Click += new System.EventHandler(this.btn_AddPhoto_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 321);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "照片ID";
            // 
            // tb_PhotoId
            // 
            this.tb_PhotoId.Location = new System.Drawing.Point(65, 317);
            this.tb_PhotoId.Name = "tb_PhotoId";
            this.tb_PhotoId.Size = new System.Drawing.Size(100, 21);
            this.tb_PhotoId.TabIndex = 23;
            // 
            // btn_DeletePhoto
            // 
            this.btn_DeletePhoto.Location = new System.Drawing.Point(245, 316);
            this.btn_DeletePhoto.Name = "btn_DeletePhoto";
            this.btn_DeletePhoto.Size = new System.Drawing.Size(75, 23);
            this.btn_DeletePhoto.TabIndex = 24;
            this.btn_DeletePhoto.Text = "删除照片";
            this.btn_DeletePhoto.UseVisualStyleBackColor = true;
            this.btn_DeletePhoto.Click += new System.EventHandler(this.btn_DeletePhoto_Click);
            // 
            // openFileDialog_Photo
            // 
            this.openFileDialog_Photo.Filter = "照片|*.jpg;*.jpeg;*.png;*.bmp";
            // 
            // groupBox_Area
            // 
            this.groupBox_Area.Controls.Add(this.label13);
            this.groupBox_Area.Controls.Add(this.tb_AreaName);
            this.groupBox_Area.Controls.Add(this.label14);
            this.groupBox_Area.Controls.Add(this.tb_AreaComment);
            this.groupBox_Area.Controls.Add(this.btn_GetAreaList);
            this.groupBox_Area.Controls.Add(this.btn_AddArea);
            this.groupBox_Area.Controls.Add(this.label15);
            this.groupBox_Area.Controls.Add(this.tb_AreaId);
            this.groupBox_Area.Controls.Add(this.btn_DeleteArea);
            this.groupBox_Area.Location = new System.Drawing.Point(12, 220);
            this.groupBox_Area.Name = "groupBox_Area";
            this.groupBox_Area.Size = new System.Drawing.Size(360, 125);
            this.groupBox_Area.TabIndex = 2;
            this.groupBox_Area.TabStop = false;
            this.groupBox_Area.Text = "区域管理";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "区域名称";
            // 
            // tb_AreaName
            // 
            this.tb_AreaName.Location = new System.Drawing.Point(70, 21);
            this.tb_AreaName.Name = "tb_AreaName";
            this.tb_AreaName.Size = new System.Drawing.Size(100, 21);
            this.tb_AreaName.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(180, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "备注";
            // 
            // tb_AreaComment
            // 
            this.tb_AreaComment.Location = new System.Drawing.Point(215, 21);
            this.tb_AreaComment.Name = "tb_AreaComment";
            this.tb_AreaComment.Size = new System.Drawing.Size(130, 21);
            this.tb_AreaComment.TabIndex = 3;
            // 
            // btn_GetAreaList
            // 
            this.btn_GetAreaList.Location = new System.Drawing.Point(10, 55);
            this.btn_GetAreaList.Name = "btn_GetAreaList";
            this.btn_GetAreaList.Size = new System.Drawing.Size(75, 23);
            this.btn_GetAreaList.TabIndex = 4;
            this.btn_GetAreaList.Text = "区域列表";
            this.btn_GetAreaList.UseVisualStyleBackColor = true;
            this.btn_GetAreaList.Click += new System.EventHandler(this.btn_GetAreaList_Click);
            // 
            // btn_AddArea
            // 
            this.btn_AddArea.Location = new System.Drawing.Point(270, 55);
            this.btn_AddArea.Name = "btn_AddArea";
            this.btn_AddArea.Size = new System.Drawing.Size(75, 23);
            this.btn_AddArea.TabIndex = 5;
            this.btn_AddArea.Text = "增加区域";
            this.btn_AddArea.UseVisualStyleBackColor = true;
            this.btn_AddArea.Click += new System.EventHandler(this.btn_AddArea_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 93);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "区域ID";
            // 
            // tb_AreaId
            // 
            this.tb_AreaId.Location = new System.Drawing.Point(70, 89);
            this.tb_AreaId.Name = "tb_AreaId";
            this.tb_AreaId.Size = new System.Drawing.Size(100, 21);
            this.tb_AreaId.TabIndex = 7;
            // 
            // btn_DeleteArea
            // 
            this.btn_DeleteArea.Location = new System.Drawing.Point(270, 88);
            this.btn_DeleteArea.Name = "btn_DeleteArea";
            this.btn_DeleteArea.Size = new System.Drawing.Size(75, 23);
            this.btn_DeleteArea.TabIndex = 8;
            this.btn_DeleteArea.Text = "删除区域";
            this.btn_DeleteArea.UseVisualStyleBackColor = true;
            this.btn_DeleteArea.Click += new System.EventHandler(this.btn_DeleteArea_Click);
            // 
            // groupBox_Permission
            // 
            this.groupBox_Permission.Controls.Add(this.label16);
            this.groupBox_Permission.Controls.Add(this.tb_PermAreaId);
            this.groupBox_Permission.Controls.Add(this.label17);
            this.groupBox_Permission.Controls.Add(this.tb_PermGUIDs);
            this.groupBox_Permission.Controls.Add(this.btn_AddAuthority);
            this.groupBox_Permission.Controls.Add(this.btn_DeleteAuthority);
            this.groupBox_Permission.Controls.Add(this.label18);
            this.groupBox_Permission.Controls.Add(this.tb_PermStaffNumber);
            this.groupBox_Permission.Controls.Add(this.label19);
            this.groupBox_Permission.Controls.Add(this.tb_PermPageNo);
            this.groupBox_Permission.Controls.Add(this.btn_GetAreaStaff);
            this.groupBox_Permission.Location = new System.Drawing.Point(12, 355);
            this.groupBox_Permission.Name = "groupBox_Permission";
            this.groupBox_Permission.Size = new System.Drawing.Size(360, 165);
            this.groupBox_Permission.TabIndex = 3;
            this.groupBox_Permission.TabStop = false;
            this.groupBox_Permission.Text = "权限管理";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "区域ID";
            // 
            // tb_PermAreaId
            // 
            this.tb_PermAreaId.Location = new System.Drawing.Point(70, 21);
            this.tb_PermAreaId.Name = "tb_PermAreaId";
            this.tb_PermAreaId.Size = new System.Drawing.Size(100, 21);
            this.tb_PermAreaId.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(119, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "GUID(多个以逗号分隔)";
            // 
            // tb_PermGUIDs
            // 
            this.tb_PermGUIDs.Location = new System.Drawing.Point(10, 70);
            this.tb_PermGUIDs.Name = "tb_PermGUIDs";
            this.tb_PermGUIDs.Size = new System.Drawing.Size(335, 21);
            this.tb_PermGUIDs.TabIndex = 3;
            // 
            // btn_AddAuthority
            // 
            this.btn_AddAuthority.Location = new System.Drawing.Point(10, 100);
            this.btn_AddAuthority.Name = "btn_AddAuthority";
            this.btn_AddAuthority.Size = new System.Drawing.Size(75, 23);
            this.btn_AddAuthority.TabIndex = 4;
            this.btn_AddAuthority.Text = "增加权限";
            this.btn_AddAuthority.UseVisualStyleBackColor = true;
            this.btn_AddAuthority.Click += new System.EventHandler(this.btn_AddAuthority_Click);
            // 
            // btn_DeleteAuthority
            // 
            this.btn_DeleteAuthority.Location = new System.Drawing.Point(95, 100);
            this.btn_DeleteAuthority.Name = "btn_DeleteAuthority";
            this.btn_DeleteAuthority.Size = new System.Drawing.Size(75, 23);
            this.btn_DeleteAuthority.TabIndex = 5;
            this.btn_DeleteAuthority.Text = "删除权限";
            this.btn_DeleteAuthority.UseVisualStyleBackColor = true;
            this.btn_DeleteAuthority.Click += new System.EventHandler(this.btn_DeleteAuthority_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 135);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 6;
            this.label18.Text = "每页人数";
            // 
            // tb_PermStaffNumber
            // 
            this.tb_PermStaffNumber.Location = new System.Drawing.Point(65, 131);
            this.tb_PermStaffNumber.Name = "tb_PermStaffNumber";
            this.tb_PermStaffNumber.Size = new System.Drawing.Size(50, 21);
            this.tb_PermStaffNumber.TabIndex = 7;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(125, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "页码";
            // 
            // tb_PermPageNo
            // 
            this.tb_PermPageNo.Location = new System.Drawing.Point(160, 131);
            this.tb_PermPageNo.Name = "tb_PermPageNo";
            this.tb_PermPageNo.Size = new System.Drawing.Size(50, 21);
            this.tb_PermPageNo.TabIndex = 9;
            // 
            // btn_GetAreaStaff
            // 
            this.btn_GetAreaStaff.Location = new System.Drawing.Point(270, 130);
            this.btn_GetAreaStaff.Name = "btn_GetAreaStaff";
            this.btn_GetAreaStaff.Size = new System.Drawing.Size(75, 23);
            this.btn_GetAreaStaff.TabIndex = 10;
            this.btn_GetAreaStaff.Text = "区域人员";
            this.btn_GetAreaStaff.UseVisualStyleBackColor = true;
            this.btn_GetAreaStaff.Click += new System.EventHandler(this.btn_GetAreaStaff_Click);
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
            this.Controls.Add(this.groupBox_Area);
            this.Controls.Add(this.groupBox_Permission);
            this.Controls.Add(this.groupBox_Person);
            this.Name = "Frm_MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设备管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_MainForm_FormClosed);
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox_Device.PerformLayout();
            this.groupBox_Area.ResumeLayout(false);
            this.groupBox_Area.PerformLayout();
            this.groupBox_Permission.ResumeLayout(false);
            this.groupBox_Permission.PerformLayout();
            this.groupBox_Person.ResumeLayout(false);
            this.groupBox_Person.PerformLayout();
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
        private System.Windows.Forms.GroupBox groupBox_Area;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_AreaName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_AreaComment;
        private System.Windows.Forms.Button btn_GetAreaList;
        private System.Windows.Forms.Button btn_AddArea;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_AreaId;
        private System.Windows.Forms.Button btn_DeleteArea;
        private System.Windows.Forms.GroupBox groupBox_Permission;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_PermAreaId;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_PermGUIDs;
        private System.Windows.Forms.Button btn_AddAuthority;
        private System.Windows.Forms.Button btn_DeleteAuthority;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tb_PermStaffNumber;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tb_PermPageNo;
        private System.Windows.Forms.Button btn_GetAreaStaff;
        private System.Windows.Forms.GroupBox groupBox_Person;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_StaffName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_StaffCardNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_StaffComment;
        private System.Windows.Forms.Button btn_AddPerson;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_Persons;
        private System.Windows.Forms.Button btn_AddPersons;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_GUID;
        private System.Windows.Forms.Button btn_DeletePerson;
        private System.Windows.Forms.Button btn_GetPerson;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_StaffNumber;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_PageNo;
        private System.Windows.Forms.Button btn_GetPersonPage;
        private System.Windows.Forms.Button btn_SelectPhoto;
        private System.Windows.Forms.Label lbl_PhotoName;
        private System.Windows.Forms.Button btn_AddPhoto;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_PhotoId;
        private System.Windows.Forms.Button btn_DeletePhoto;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Photo;
    }
}
