namespace 电梯管理系统.UI
{
    partial class 远程操作
    {
        private System.IO.Ports.SerialPort serialPort1;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.domainUpDown1 = new System.Windows.Forms.DomainUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.domainUpDown2 = new System.Windows.Forms.DomainUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.label30 = new System.Windows.Forms.Label();
            this.domainUpDown3 = new System.Windows.Forms.DomainUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.domainUpDown4 = new System.Windows.Forms.DomainUpDown();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chbox1 = new System.Windows.Forms.CheckBox();
            this.chbox2 = new System.Windows.Forms.CheckBox();
            this.chbox3 = new System.Windows.Forms.CheckBox();
            this.chbox4 = new System.Windows.Forms.CheckBox();
            this.chbox5 = new System.Windows.Forms.CheckBox();
            this.chbox6 = new System.Windows.Forms.CheckBox();
            this.chbox7 = new System.Windows.Forms.CheckBox();
            this.chbox8 = new System.Windows.Forms.CheckBox();
            this.chbox9 = new System.Windows.Forms.CheckBox();
            this.chbox10 = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.checkBoxsk1 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk2 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk3 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk4 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk5 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk6 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk7 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk8 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk9 = new System.Windows.Forms.CheckBox();
            this.checkBoxsk10 = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.checkBoxqj1 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj2 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj3 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj4 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj5 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj6 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj7 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj8 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj9 = new System.Windows.Forms.CheckBox();
            this.checkBoxqj10 = new System.Windows.Forms.CheckBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button9);
            this.tabPage1.Controls.Add(this.button10);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "远程设置";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.textBox20);
            this.tabPage2.Controls.Add(this.button7);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.textBox21);
            this.tabPage2.Controls.Add(this.button8);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.comboBox2);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.radioButton43);
            this.tabPage2.Controls.Add(this.radioButton44);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox14);
            this.tabPage2.Controls.Add(this.checkBox13);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Controls.Add(this.button17);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "运行时段";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.textBox7);
            this.tabPage3.Controls.Add(this.radioButton22);
            this.tabPage3.Controls.Add(this.radioButton24);
            this.tabPage3.Controls.Add(this.label45);
            this.tabPage3.Controls.Add(this.textBox10);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.checkBox1);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.panel8);
            this.tabPage3.Controls.Add(this.button5);
            this.tabPage3.Controls.Add(this.button18);
            this.tabPage3.Controls.Add(this.button6);
            this.tabPage3.Controls.Add(this.button20);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "刷卡记录";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.textBox9);
            this.tabPage4.Controls.Add(this.radioButton5);
            this.tabPage4.Controls.Add(this.radioButton4);
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Controls.Add(this.textBox3);
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.textBox4);
            this.tabPage4.Controls.Add(this.panel3);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.panel6);
            this.tabPage4.Controls.Add(this.button13);
            this.tabPage4.Controls.Add(this.button19);
            this.tabPage4.Controls.Add(this.button14);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "户号楼层";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.button1);
            this.tabPage5.Controls.Add(this.button2);
            this.tabPage5.Controls.Add(this.button11);
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "其他功能";
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Location = new System.Drawing.Point(10, 10);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(90, 28);
            this.button9.Text = "设置";
            // 
            // button10
            // 
            this.button10.Enabled = false;
            this.button10.Location = new System.Drawing.Point(110, 10);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(90, 28);
            this.button10.Text = "读取";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.richTextBox1);
            this.groupBox11.Location = new System.Drawing.Point(420, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(320, 430);
            this.groupBox11.Text = "通讯信息";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Name = "richTextBox1";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 15);
            this.label25.Name = "label25";
            this.label25.Text = "电梯名称：";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(90, 12);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(150, 21);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(250, 8);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(90, 28);
            this.button7.Text = "选择电梯";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 45);
            this.label27.Name = "label27";
            this.label27.Text = "可用楼层：";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(90, 42);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(150, 21);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(250, 38);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(90, 28);
            this.button8.Text = "选择楼层";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 75);
            this.label28.Name = "label28";
            this.label28.Text = "电梯门类型：";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "00",
            "01"});
            this.comboBox2.Location = new System.Drawing.Point(90, 72);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(60, 20);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(160, 75);
            this.label37.Name = "label37";
            this.label37.Text = "控制方式：";
            // 
            // radioButton43
            // 
            this.radioButton43.Checked = true;
            this.radioButton43.Location = new System.Drawing.Point(230, 73);
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.Size = new System.Drawing.Size(76, 20);
            this.radioButton43.Text = "刷卡运行";
            // 
            // radioButton44
            // 
            this.radioButton44.Location = new System.Drawing.Point(320, 73);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Size = new System.Drawing.Size(76, 20);
            this.radioButton44.Text = "自由运行";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radioButton28);
            this.panel9.Controls.Add(this.radioButton29);
            this.panel9.Location = new System.Drawing.Point(10, 98);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(400, 28);
            // 
            // radioButton28
            // 
            this.radioButton28.Checked = true;
            this.radioButton28.Location = new System.Drawing.Point(0, 5);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(102, 20);
            this.radioButton28.Text = "电梯运行时段";
            this.radioButton28.CheckedChanged += new System.EventHandler(this.radioButton28_CheckedChanged);
            // 
            // radioButton29
            // 
            this.radioButton29.Location = new System.Drawing.Point(150, 5);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(102, 20);
            this.radioButton29.Text = "日期管理时段";
            this.radioButton29.CheckedChanged += new System.EventHandler(this.radioButton29_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.domainUpDown1);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.domainUpDown2);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.checkBox28);
            this.groupBox5.Controls.Add(this.checkBox27);
            this.groupBox5.Controls.Add(this.checkBox26);
            this.groupBox5.Controls.Add(this.checkBox25);
            this.groupBox5.Controls.Add(this.checkBox24);
            this.groupBox5.Controls.Add(this.checkBox23);
            this.groupBox5.Controls.Add(this.checkBox22);
            this.groupBox5.Location = new System.Drawing.Point(10, 130);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(400, 120);
            this.groupBox5.Text = "电梯运行时段";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 25);
            this.label31.Name = "label31";
            this.label31.Text = "开始时间：";
            // 
            // domainUpDown1
            // 
            this.domainUpDown1.Location = new System.Drawing.Point(80, 22);
            this.domainUpDown1.Name = "domainUpDown1";
            this.domainUpDown1.Size = new System.Drawing.Size(70, 21);
            this.domainUpDown1.Text = "08:00";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(200, 25);
            this.label21.Name = "label21";
            this.label21.Text = "结束时间：";
            // 
            // domainUpDown2
            // 
            this.domainUpDown2.Location = new System.Drawing.Point(270, 22);
            this.domainUpDown2.Name = "domainUpDown2";
            this.domainUpDown2.Size = new System.Drawing.Size(70, 21);
            this.domainUpDown2.Text = "18:00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 58);
            this.label4.Name = "label4";
            this.label4.Text = "可用星期：";
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(80, 56);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Text = "星期一";
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(158, 56);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Text = "星期二";
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(236, 56);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Text = "星期三";
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(314, 56);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Text = "星期四";
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(80, 84);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Text = "星期五";
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(158, 84);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Text = "星期六";
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(236, 84);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Text = "星期日";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label29);
            this.groupBox14.Controls.Add(this.dateTimePicker2);
            this.groupBox14.Controls.Add(this.label22);
            this.groupBox14.Controls.Add(this.dateTimePicker3);
            this.groupBox14.Controls.Add(this.label30);
            this.groupBox14.Controls.Add(this.domainUpDown3);
            this.groupBox14.Controls.Add(this.label26);
            this.groupBox14.Controls.Add(this.domainUpDown4);
            this.groupBox14.Location = new System.Drawing.Point(10, 130);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(400, 120);
            this.groupBox14.Text = "日期管理时段";
            this.groupBox14.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 25);
            this.label29.Name = "label29";
            this.label29.Text = "开始日期：";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(80, 22);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(200, 25);
            this.label22.Name = "label22";
            this.label22.Text = "结束日期：";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(270, 22);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(110, 21);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 58);
            this.label30.Name = "label30";
            this.label30.Text = "开始时间：";
            // 
            // domainUpDown3
            // 
            this.domainUpDown3.Location = new System.Drawing.Point(80, 55);
            this.domainUpDown3.Name = "domainUpDown3";
            this.domainUpDown3.Size = new System.Drawing.Size(70, 21);
            this.domainUpDown3.Text = "08:00";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(200, 58);
            this.label26.Name = "label26";
            this.label26.Text = "结束时间：";
            // 
            // domainUpDown4
            // 
            this.domainUpDown4.Location = new System.Drawing.Point(270, 55);
            this.domainUpDown4.Name = "domainUpDown4";
            this.domainUpDown4.Size = new System.Drawing.Size(70, 21);
            this.domainUpDown4.Text = "18:00";
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(10, 258);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Text = "时段清零";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 288);
            this.label2.Name = "label2";
            this.label2.Text = "通讯地址：";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chbox1);
            this.panel5.Controls.Add(this.chbox2);
            this.panel5.Controls.Add(this.chbox3);
            this.panel5.Controls.Add(this.chbox4);
            this.panel5.Controls.Add(this.chbox5);
            this.panel5.Controls.Add(this.chbox6);
            this.panel5.Controls.Add(this.chbox7);
            this.panel5.Controls.Add(this.chbox8);
            this.panel5.Controls.Add(this.chbox9);
            this.panel5.Controls.Add(this.chbox10);
            this.panel5.Location = new System.Drawing.Point(10, 305);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(400, 55);
            // 
            // chbox1
            // 
            this.chbox1.AutoSize = true;
            this.chbox1.Location = new System.Drawing.Point(5, 5);
            this.chbox1.Name = "chbox1";
            this.chbox1.Text = "地址1";
            // 
            // chbox2
            // 
            this.chbox2.AutoSize = true;
            this.chbox2.Location = new System.Drawing.Point(83, 5);
            this.chbox2.Name = "chbox2";
            this.chbox2.Text = "地址2";
            // 
            // chbox3
            // 
            this.chbox3.AutoSize = true;
            this.chbox3.Location = new System.Drawing.Point(161, 5);
            this.chbox3.Name = "chbox3";
            this.chbox3.Text = "地址3";
            // 
            // chbox4
            // 
            this.chbox4.AutoSize = true;
            this.chbox4.Location = new System.Drawing.Point(239, 5);
            this.chbox4.Name = "chbox4";
            this.chbox4.Text = "地址4";
            // 
            // chbox5
            // 
            this.chbox5.AutoSize = true;
            this.chbox5.Location = new System.Drawing.Point(317, 5);
            this.chbox5.Name = "chbox5";
            this.chbox5.Text = "地址5";
            // 
            // chbox6
            // 
            this.chbox6.AutoSize = true;
            this.chbox6.Location = new System.Drawing.Point(5, 30);
            this.chbox6.Name = "chbox6";
            this.chbox6.Text = "地址6";
            // 
            // chbox7
            // 
            this.chbox7.AutoSize = true;
            this.chbox7.Location = new System.Drawing.Point(83, 30);
            this.chbox7.Name = "chbox7";
            this.chbox7.Text = "地址7";
            // 
            // chbox8
            // 
            this.chbox8.AutoSize = true;
            this.chbox8.Location = new System.Drawing.Point(161, 30);
            this.chbox8.Name = "chbox8";
            this.chbox8.Text = "地址8";
            // 
            // chbox9
            // 
            this.chbox9.AutoSize = true;
            this.chbox9.Location = new System.Drawing.Point(239, 30);
            this.chbox9.Name = "chbox9";
            this.chbox9.Text = "地址9";
            // 
            // chbox10
            // 
            this.chbox10.AutoSize = true;
            this.chbox10.Location = new System.Drawing.Point(317, 30);
            this.chbox10.Name = "chbox10";
            this.chbox10.Text = "地址10";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 372);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 28);
            this.button3.Text = "打开串口";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(110, 372);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 28);
            this.button4.Text = "设置";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button17
            // 
            this.button17.Enabled = false;
            this.button17.Location = new System.Drawing.Point(210, 372);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(90, 28);
            this.button17.Text = "读取";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.richTextBox3);
            this.groupBox3.Location = new System.Drawing.Point(420, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 430);
            this.groupBox3.Text = "通讯信息";
            // 
            // richTextBox3
            // 
            this.richTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox3.Name = "richTextBox3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 15);
            this.label5.Name = "label5";
            this.label5.Text = "电梯名称：";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(90, 12);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(150, 21);
            // 
            // radioButton22
            // 
            this.radioButton22.Checked = true;
            this.radioButton22.Location = new System.Drawing.Point(10, 45);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(167, 20);
            this.radioButton22.Text = "读取某张卡最后刷卡记录";
            // 
            // radioButton24
            // 
            this.radioButton24.Location = new System.Drawing.Point(200, 45);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(102, 20);
            this.radioButton24.Text = "读取刷卡记录";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 78);
            this.label45.Name = "label45";
            this.label45.Text = "卡号：";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(90, 75);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(100, 21);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(200, 78);
            this.label44.Name = "label44";
            this.label44.Text = "5位数字卡号";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(10, 108);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "指针归零后读取";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 138);
            this.label10.Name = "label10";
            this.label10.Text = "通讯地址：";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.checkBoxsk1);
            this.panel8.Controls.Add(this.checkBoxsk2);
            this.panel8.Controls.Add(this.checkBoxsk3);
            this.panel8.Controls.Add(this.checkBoxsk4);
            this.panel8.Controls.Add(this.checkBoxsk5);
            this.panel8.Controls.Add(this.checkBoxsk6);
            this.panel8.Controls.Add(this.checkBoxsk7);
            this.panel8.Controls.Add(this.checkBoxsk8);
            this.panel8.Controls.Add(this.checkBoxsk9);
            this.panel8.Controls.Add(this.checkBoxsk10);
            this.panel8.Location = new System.Drawing.Point(10, 155);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(400, 55);
            // 
            // checkBoxsk1
            // 
            this.checkBoxsk1.AutoSize = true;
            this.checkBoxsk1.Location = new System.Drawing.Point(5, 5);
            this.checkBoxsk1.Name = "checkBoxsk1";
            this.checkBoxsk1.Text = "地址1";
            // 
            // checkBoxsk2
            // 
            this.checkBoxsk2.AutoSize = true;
            this.checkBoxsk2.Location = new System.Drawing.Point(83, 5);
            this.checkBoxsk2.Name = "checkBoxsk2";
            this.checkBoxsk2.Text = "地址2";
            // 
            // checkBoxsk3
            // 
            this.checkBoxsk3.AutoSize = true;
            this.checkBoxsk3.Location = new System.Drawing.Point(161, 5);
            this.checkBoxsk3.Name = "checkBoxsk3";
            this.checkBoxsk3.Text = "地址3";
            // 
            // checkBoxsk4
            // 
            this.checkBoxsk4.AutoSize = true;
            this.checkBoxsk4.Location = new System.Drawing.Point(239, 5);
            this.checkBoxsk4.Name = "checkBoxsk4";
            this.checkBoxsk4.Text = "地址4";
            // 
            // checkBoxsk5
            // 
            this.checkBoxsk5.AutoSize = true;
            this.checkBoxsk5.Location = new System.Drawing.Point(317, 5);
            this.checkBoxsk5.Name = "checkBoxsk5";
            this.checkBoxsk5.Text = "地址5";
            // 
            // checkBoxsk6
            // 
            this.checkBoxsk6.AutoSize = true;
            this.checkBoxsk6.Location = new System.Drawing.Point(5, 30);
            this.checkBoxsk6.Name = "checkBoxsk6";
            this.checkBoxsk6.Text = "地址6";
            // 
            // checkBoxsk7
            // 
            this.checkBoxsk7.AutoSize = true;
            this.checkBoxsk7.Location = new System.Drawing.Point(83, 30);
            this.checkBoxsk7.Name = "checkBoxsk7";
            this.checkBoxsk7.Text = "地址7";
            // 
            // checkBoxsk8
            // 
            this.checkBoxsk8.AutoSize = true;
            this.checkBoxsk8.Location = new System.Drawing.Point(161, 30);
            this.checkBoxsk8.Name = "checkBoxsk8";
            this.checkBoxsk8.Text = "地址8";
            // 
            // checkBoxsk9
            // 
            this.checkBoxsk9.AutoSize = true;
            this.checkBoxsk9.Location = new System.Drawing.Point(239, 30);
            this.checkBoxsk9.Name = "checkBoxsk9";
            this.checkBoxsk9.Text = "地址9";
            // 
            // checkBoxsk10
            // 
            this.checkBoxsk10.AutoSize = true;
            this.checkBoxsk10.Location = new System.Drawing.Point(317, 30);
            this.checkBoxsk10.Name = "checkBoxsk10";
            this.checkBoxsk10.Text = "地址10";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(10, 222);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 28);
            this.button5.Text = "打开串口";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button18
            // 
            this.button18.Enabled = false;
            this.button18.Location = new System.Drawing.Point(110, 222);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(90, 28);
            this.button18.Text = "读取";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(210, 222);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 28);
            this.button6.Text = "文本读取";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button20
            // 
            this.button20.Enabled = false;
            this.button20.Location = new System.Drawing.Point(310, 222);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(90, 28);
            this.button20.Text = "导出";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.richTextBox4);
            this.groupBox4.Location = new System.Drawing.Point(420, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 430);
            this.groupBox4.Text = "刷卡记录";
            // 
            // richTextBox4
            // 
            this.richTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox4.Name = "richTextBox4";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 15);
            this.label8.Name = "label8";
            this.label8.Text = "电梯名称：";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(90, 12);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(150, 21);
            // 
            // radioButton5
            // 
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(10, 45);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(50, 20);
            this.radioButton5.Text = "户号";
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(100, 45);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(50, 20);
            this.radioButton4.Text = "楼层";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 78);
            this.label6.Name = "label6";
            this.label6.Text = "户号：";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(90, 75);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 21);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton6);
            this.panel1.Controls.Add(this.radioButton7);
            this.panel1.Location = new System.Drawing.Point(200, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 28);
            // 
            // radioButton6
            // 
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(0, 5);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(50, 20);
            this.radioButton6.Text = "开通";
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(80, 5);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(50, 20);
            this.radioButton7.Text = "关闭";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 110);
            this.label9.Name = "label9";
            this.label9.Text = "楼层：";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(90, 107);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 21);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButton14);
            this.panel3.Controls.Add(this.radioButton13);
            this.panel3.Location = new System.Drawing.Point(200, 102);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 28);
            // 
            // radioButton14
            // 
            this.radioButton14.Checked = true;
            this.radioButton14.Location = new System.Drawing.Point(0, 5);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(50, 20);
            this.radioButton14.Text = "开通";
            // 
            // radioButton13
            // 
            this.radioButton13.Location = new System.Drawing.Point(80, 5);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(50, 20);
            this.radioButton13.Text = "关闭";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 138);
            this.label7.Name = "label7";
            this.label7.Text = "楼层填4位数字，如0312";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 163);
            this.label16.Name = "label16";
            this.label16.Text = "通讯地址：";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.checkBoxqj1);
            this.panel6.Controls.Add(this.checkBoxqj2);
            this.panel6.Controls.Add(this.checkBoxqj3);
            this.panel6.Controls.Add(this.checkBoxqj4);
            this.panel6.Controls.Add(this.checkBoxqj5);
            this.panel6.Controls.Add(this.checkBoxqj6);
            this.panel6.Controls.Add(this.checkBoxqj7);
            this.panel6.Controls.Add(this.checkBoxqj8);
            this.panel6.Controls.Add(this.checkBoxqj9);
            this.panel6.Controls.Add(this.checkBoxqj10);
            this.panel6.Location = new System.Drawing.Point(10, 180);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(400, 55);
            // 
            // checkBoxqj1
            // 
            this.checkBoxqj1.AutoSize = true;
            this.checkBoxqj1.Location = new System.Drawing.Point(5, 5);
            this.checkBoxqj1.Name = "checkBoxqj1";
            this.checkBoxqj1.Text = "地址1";
            // 
            // checkBoxqj2
            // 
            this.checkBoxqj2.AutoSize = true;
            this.checkBoxqj2.Location = new System.Drawing.Point(83, 5);
            this.checkBoxqj2.Name = "checkBoxqj2";
            this.checkBoxqj2.Text = "地址2";
            // 
            // checkBoxqj3
            // 
            this.checkBoxqj3.AutoSize = true;
            this.checkBoxqj3.Location = new System.Drawing.Point(161, 5);
            this.checkBoxqj3.Name = "checkBoxqj3";
            this.checkBoxqj3.Text = "地址3";
            // 
            // checkBoxqj4
            // 
            this.checkBoxqj4.AutoSize = true;
            this.checkBoxqj4.Location = new System.Drawing.Point(239, 5);
            this.checkBoxqj4.Name = "checkBoxqj4";
            this.checkBoxqj4.Text = "地址4";
            // 
            // checkBoxqj5
            // 
            this.checkBoxqj5.AutoSize = true;
            this.checkBoxqj5.Location = new System.Drawing.Point(317, 5);
            this.checkBoxqj5.Name = "checkBoxqj5";
            this.checkBoxqj5.Text = "地址5";
            // 
            // checkBoxqj6
            // 
            this.checkBoxqj6.AutoSize = true;
            this.checkBoxqj6.Location = new System.Drawing.Point(5, 30);
            this.checkBoxqj6.Name = "checkBoxqj6";
            this.checkBoxqj6.Text = "地址6";
            // 
            // checkBoxqj7
            // 
            this.checkBoxqj7.AutoSize = true;
            this.checkBoxqj7.Location = new System.Drawing.Point(83, 30);
            this.checkBoxqj7.Name = "checkBoxqj7";
            this.checkBoxqj7.Text = "地址7";
            // 
            // checkBoxqj8
            // 
            this.checkBoxqj8.AutoSize = true;
            this.checkBoxqj8.Location = new System.Drawing.Point(161, 30);
            this.checkBoxqj8.Name = "checkBoxqj8";
            this.checkBoxqj8.Text = "地址8";
            // 
            // checkBoxqj9
            // 
            this.checkBoxqj9.AutoSize = true;
            this.checkBoxqj9.Location = new System.Drawing.Point(239, 30);
            this.checkBoxqj9.Name = "checkBoxqj9";
            this.checkBoxqj9.Text = "地址9";
            // 
            // checkBoxqj10
            // 
            this.checkBoxqj10.AutoSize = true;
            this.checkBoxqj10.Location = new System.Drawing.Point(317, 30);
            this.checkBoxqj10.Name = "checkBoxqj10";
            this.checkBoxqj10.Text = "地址10";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(10, 247);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(90, 28);
            this.button13.Text = "打开串口";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button19
            // 
            this.button19.Enabled = false;
            this.button19.Location = new System.Drawing.Point(110, 247);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(90, 28);
            this.button19.Text = "发送";
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button14
            // 
            this.button14.Enabled = false;
            this.button14.Location = new System.Drawing.Point(210, 247);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(90, 28);
            this.button14.Text = "读取";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.richTextBox5);
            this.groupBox7.Location = new System.Drawing.Point(420, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(320, 430);
            this.groupBox7.Text = "通讯信息";
            // 
            // richTextBox5
            // 
            this.richTextBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox5.Name = "richTextBox5";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 28);
            this.button1.Text = "打开串口";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(110, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 28);
            this.button2.Text = "设置";
            // 
            // button11
            // 
            this.button11.Enabled = false;
            this.button11.Location = new System.Drawing.Point(210, 10);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(90, 28);
            this.button11.Text = "读取";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBox2);
            this.groupBox1.Location = new System.Drawing.Point(420, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 430);
            this.groupBox1.Text = "通讯信息";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.Name = "richTextBox2";
            // 
            // 远程操作
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 490);
            this.Controls.Add(this.tabControl1);
            this.Name = "远程操作";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "远程操作";
            this.Load += new System.EventHandler(this.远程操作_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
