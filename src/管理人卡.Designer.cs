namespace 电梯管理系统
{
    partial class 管理人卡
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            object[] shike = new object[] {
                "00:00", "00:30", "01:00", "01:30", "02:00", "02:30", "03:00", "03:30", "04:00", "04:30", "05:00", "05:30",
                "06:00", "06:30", "07:00", "07:30", "08:00", "08:30", "09:00", "09:30", "10:00", "10:30", "11:00", "11:30",
                "12:00", "12:30", "13:00", "13:30", "14:00", "14:30", "15:00", "15:30", "16:00", "16:30", "17:00", "17:30",
                "18:00", "18:30", "19:00", "19:30", "20:00", "20:30", "21:00", "21:30", "22:00", "22:30", "23:00", "23:30"};
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.pdianti = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.domainUpDown1 = new System.Windows.Forms.DomainUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.domainUpDown2 = new System.Windows.Forms.DomainUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button12 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.domainUpDown4 = new System.Windows.Forms.DomainUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.domainUpDown3 = new System.Windows.Forms.DomainUpDown();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.button38 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.button21 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.button24 = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
            this.label34 = new System.Windows.Forms.Label();
            this.dateTimePicker5 = new System.Windows.Forms.DateTimePicker();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.domainUpDown6 = new System.Windows.Forms.DomainUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.domainUpDown5 = new System.Windows.Forms.DomainUpDown();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.button25 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1050, 625);
            this.tabControl1.Font = new System.Drawing.Font("宋体", 12F);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // tabPage1
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.button35);
            this.tabPage1.Controls.Add(this.button7);
            this.tabPage1.Controls.Add(this.button34);
            this.tabPage1.Controls.Add(this.groupBox19);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "新卡发放";
            this.tabPage1.UseVisualStyleBackColor = true;
            // tabPage2
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox12);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox11);
            this.tabPage2.Controls.Add(this.button38);
            this.tabPage2.Controls.Add(this.button10);
            this.tabPage2.Controls.Add(this.button9);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "数据变更";
            this.tabPage2.UseVisualStyleBackColor = true;
            // tabPage4
            this.tabPage4.Controls.Add(this.groupBox21);
            this.tabPage4.Controls.Add(this.groupBox17);
            this.tabPage4.Controls.Add(this.groupBox20);
            this.tabPage4.Controls.Add(this.groupBox14);
            this.tabPage4.Controls.Add(this.groupBox16);
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.groupBox18);
            this.tabPage4.Controls.Add(this.button25);
            this.tabPage4.Controls.Add(this.button18);
            this.tabPage4.Controls.Add(this.button17);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "遗失补办";
            this.tabPage4.UseVisualStyleBackColor = true;
            // groupBox1
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.pdianti);
            this.groupBox1.Location = new System.Drawing.Point(17, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(365, 200);
            this.groupBox1.Text = "基本信息";
            // label1
            this.label1.Location = new System.Drawing.Point(18, 27);
            this.label1.Name = "label1";
            this.label1.Text = "持卡人姓名";
            this.label1.AutoSize = true;
            // textBox1
            this.textBox1.Location = new System.Drawing.Point(110, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(170, 26);
            // label5
            this.label5.Location = new System.Drawing.Point(18, 65);
            this.label5.Name = "label5";
            this.label5.Text = "卡    号";
            this.label5.AutoSize = true;
            // textBox4
            this.textBox4.Location = new System.Drawing.Point(110, 62);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(107, 26);
            // label8
            this.label8.Location = new System.Drawing.Point(225, 65);
            this.label8.Name = "label8";
            this.label8.Text = "5位数字";
            this.label8.AutoSize = true;
            // label6
            this.label6.Location = new System.Drawing.Point(18, 103);
            this.label6.Name = "label6";
            this.label6.Text = "选层方式";
            this.label6.AutoSize = true;
            // radioButton1
            this.radioButton1.Location = new System.Drawing.Point(110, 101);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(88, 24);
            this.radioButton1.Text = "手动选层";
            // radioButton2
            this.radioButton2.Location = new System.Drawing.Point(230, 101);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(88, 24);
            this.radioButton2.Text = "自动选层";
            // label7
            this.label7.Location = new System.Drawing.Point(18, 141);
            this.label7.Name = "label7";
            this.label7.Text = "用梯权限";
            this.label7.AutoSize = true;
            // pdianti
            this.pdianti.Controls.Add(this.radioButton3);
            this.pdianti.Controls.Add(this.radioButton4);
            this.pdianti.Location = new System.Drawing.Point(105, 133);
            this.pdianti.Name = "pdianti";
            this.pdianti.Size = new System.Drawing.Size(250, 60);
            // radioButton3
            this.radioButton3.Location = new System.Drawing.Point(5, 5);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(136, 24);
            this.radioButton3.Text = "指定电梯及楼层";
            // radioButton4
            this.radioButton4.Location = new System.Drawing.Point(5, 32);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(136, 24);
            this.radioButton4.Text = "所有电梯及楼层";
            // groupBox4
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.textBox5);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.textBox6);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textBox7);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textBox8);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.textBox9);
            this.groupBox4.Controls.Add(this.button5);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBox10);
            this.groupBox4.Controls.Add(this.button6);
            this.groupBox4.Location = new System.Drawing.Point(17, 220);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(365, 265);
            this.groupBox4.Text = "乘梯信息";
            // label9
            this.label9.Location = new System.Drawing.Point(18, 27);
            this.label9.Name = "label9";
            this.label9.Text = "可用电梯一";
            this.label9.AutoSize = true;
            // textBox5
            this.textBox5.Location = new System.Drawing.Point(114, 24);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(186, 26);
            // button1
            this.button1.Location = new System.Drawing.Point(306, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 23);
            this.button1.Text = "…";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // label10
            this.label10.Location = new System.Drawing.Point(34, 66);
            this.label10.Name = "label10";
            this.label10.Text = "可用楼层";
            this.label10.AutoSize = true;
            // textBox6
            this.textBox6.Location = new System.Drawing.Point(114, 63);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(186, 26);
            // button2
            this.button2.Location = new System.Drawing.Point(306, 63);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(27, 23);
            this.button2.Text = "…";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // label11
            this.label11.Location = new System.Drawing.Point(18, 105);
            this.label11.Name = "label11";
            this.label11.Text = "可用电梯二";
            this.label11.AutoSize = true;
            // textBox7
            this.textBox7.Location = new System.Drawing.Point(114, 102);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(186, 26);
            // button3
            this.button3.Location = new System.Drawing.Point(306, 102);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(27, 23);
            this.button3.Text = "…";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // label12
            this.label12.Location = new System.Drawing.Point(34, 144);
            this.label12.Name = "label12";
            this.label12.Text = "可用楼层";
            this.label12.AutoSize = true;
            // textBox8
            this.textBox8.Location = new System.Drawing.Point(114, 141);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(186, 26);
            // button4
            this.button4.Location = new System.Drawing.Point(306, 141);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(27, 23);
            this.button4.Text = "…";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // label13
            this.label13.Location = new System.Drawing.Point(18, 183);
            this.label13.Name = "label13";
            this.label13.Text = "可用电梯三";
            this.label13.AutoSize = true;
            // textBox9
            this.textBox9.Location = new System.Drawing.Point(114, 180);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(186, 26);
            // button5
            this.button5.Location = new System.Drawing.Point(306, 180);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(27, 23);
            this.button5.Text = "…";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // label14
            this.label14.Location = new System.Drawing.Point(34, 222);
            this.label14.Name = "label14";
            this.label14.Text = "可用楼层";
            this.label14.AutoSize = true;
            // textBox10
            this.textBox10.Location = new System.Drawing.Point(114, 219);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(186, 26);
            // button6
            this.button6.Location = new System.Drawing.Point(306, 219);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(27, 23);
            this.button6.Text = "…";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // groupBox2
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Controls.Add(this.radioButton6);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.textBox12);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.radioButton7);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.dateTimePicker1);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.dateTimePicker2);
            this.groupBox2.Location = new System.Drawing.Point(393, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 190);
            this.groupBox2.Text = "乘梯限制信息";
            // radioButton5
            this.radioButton5.Location = new System.Drawing.Point(23, 27);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(72, 24);
            this.radioButton5.Text = "不限定";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // radioButton6
            this.radioButton6.Location = new System.Drawing.Point(23, 64);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(88, 24);
            this.radioButton6.Text = "限定次数";
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // label16
            this.label16.Location = new System.Drawing.Point(124, 66);
            this.label16.Name = "label16";
            this.label16.Text = "乘坐次数";
            this.label16.AutoSize = true;
            // textBox12
            this.textBox12.Location = new System.Drawing.Point(208, 62);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(90, 26);
            this.textBox12.Text = "0";
            // label20
            this.label20.Location = new System.Drawing.Point(304, 66);
            this.label20.Name = "label20";
            this.label20.Text = "次";
            this.label20.AutoSize = true;
            // radioButton7
            this.radioButton7.Location = new System.Drawing.Point(23, 101);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(88, 24);
            this.radioButton7.Text = "限定期限";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // label17
            this.label17.Location = new System.Drawing.Point(51, 128);
            this.label17.Name = "label17";
            this.label17.Text = "有效期起始时间";
            this.label17.AutoSize = true;
            // dateTimePicker1
            this.dateTimePicker1.Location = new System.Drawing.Point(187, 124);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(128, 26);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            // label18
            this.label18.Location = new System.Drawing.Point(51, 160);
            this.label18.Name = "label18";
            this.label18.Text = "有效期结束时间";
            this.label18.AutoSize = true;
            // dateTimePicker2
            this.dateTimePicker2.Location = new System.Drawing.Point(187, 156);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(128, 26);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            // groupBox5
            this.groupBox5.Controls.Add(this.radioButton8);
            this.groupBox5.Controls.Add(this.radioButton9);
            this.groupBox5.Controls.Add(this.checkBox1);
            this.groupBox5.Controls.Add(this.checkBox2);
            this.groupBox5.Controls.Add(this.checkBox3);
            this.groupBox5.Controls.Add(this.checkBox4);
            this.groupBox5.Controls.Add(this.checkBox5);
            this.groupBox5.Controls.Add(this.checkBox6);
            this.groupBox5.Controls.Add(this.checkBox7);
            this.groupBox5.Location = new System.Drawing.Point(393, 212);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(362, 82);
            this.groupBox5.Text = "乘梯日期限定";
            // radioButton8
            this.radioButton8.Location = new System.Drawing.Point(23, 23);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(40, 24);
            this.radioButton8.Text = "是";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // radioButton9
            this.radioButton9.Location = new System.Drawing.Point(23, 49);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(40, 24);
            this.radioButton9.Text = "否";
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // checkBox1
            this.checkBox1.Location = new System.Drawing.Point(70, 24);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 24);
            this.checkBox1.Text = "星期一";
            // checkBox2
            this.checkBox2.Location = new System.Drawing.Point(142, 24);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(72, 24);
            this.checkBox2.Text = "星期二";
            // checkBox3
            this.checkBox3.Location = new System.Drawing.Point(214, 24);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(72, 24);
            this.checkBox3.Text = "星期三";
            // checkBox4
            this.checkBox4.Location = new System.Drawing.Point(286, 24);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(72, 24);
            this.checkBox4.Text = "星期四";
            // checkBox5
            this.checkBox5.Location = new System.Drawing.Point(70, 50);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(72, 24);
            this.checkBox5.Text = "星期五";
            // checkBox6
            this.checkBox6.Location = new System.Drawing.Point(142, 50);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(72, 24);
            this.checkBox6.Text = "星期六";
            // checkBox7
            this.checkBox7.Location = new System.Drawing.Point(214, 50);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(72, 24);
            this.checkBox7.Text = "星期日";
            // groupBox6
            this.groupBox6.Controls.Add(this.radioButton11);
            this.groupBox6.Controls.Add(this.radioButton10);
            this.groupBox6.Controls.Add(this.domainUpDown1);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.domainUpDown2);
            this.groupBox6.Location = new System.Drawing.Point(393, 302);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(362, 62);
            this.groupBox6.Text = "乘梯时段限定";
            // radioButton11
            this.radioButton11.Location = new System.Drawing.Point(23, 24);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(40, 24);
            this.radioButton11.Text = "是";
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // radioButton10
            this.radioButton10.Location = new System.Drawing.Point(70, 24);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(40, 24);
            this.radioButton10.Text = "否";
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // domainUpDown1
            this.domainUpDown1.Location = new System.Drawing.Point(126, 20);
            this.domainUpDown1.Name = "domainUpDown1";
            this.domainUpDown1.Size = new System.Drawing.Size(70, 26);
            this.domainUpDown1.Items.AddRange(shike);
            this.domainUpDown1.Text = "00:00";
            this.domainUpDown1.Wrap = true;
            // label21
            this.label21.Location = new System.Drawing.Point(204, 24);
            this.label21.Name = "label21";
            this.label21.Text = "至";
            this.label21.AutoSize = true;
            // domainUpDown2
            this.domainUpDown2.Location = new System.Drawing.Point(230, 20);
            this.domainUpDown2.Name = "domainUpDown2";
            this.domainUpDown2.Size = new System.Drawing.Size(70, 26);
            this.domainUpDown2.Items.AddRange(shike);
            this.domainUpDown2.Text = "00:00";
            this.domainUpDown2.Wrap = true;
            // groupBox3
            this.groupBox3.Controls.Add(this.richTextBox1);
            this.groupBox3.Location = new System.Drawing.Point(766, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(241, 432);
            this.groupBox3.Text = "信息窗口";
            // richTextBox1
            this.richTextBox1.Location = new System.Drawing.Point(6, 22);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(229, 404);
            this.richTextBox1.Text = "";
            // button8
            this.button8.Location = new System.Drawing.Point(782, 462);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(90, 40);
            this.button8.Text = "连接读写器";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // button35
            this.button35.Location = new System.Drawing.Point(911, 462);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(90, 40);
            this.button35.Text = "读取卡信息";
            this.button35.Enabled = false;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // button7
            this.button7.Location = new System.Drawing.Point(782, 525);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(90, 40);
            this.button7.Text = "数据写入";
            this.button7.Enabled = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // button34
            this.button34.Location = new System.Drawing.Point(911, 525);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(90, 40);
            this.button34.Text = "初始化卡信息";
            this.button34.Enabled = false;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // groupBox19
            this.groupBox19.Controls.Add(this.radioButton23);
            this.groupBox19.Location = new System.Drawing.Point(393, 372);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(362, 62);
            this.groupBox19.Text = "是否VIP卡";
            // radioButton23
            this.radioButton23.Location = new System.Drawing.Point(23, 24);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(40, 24);
            this.radioButton23.Text = "否";
            // groupBox13
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.textBox20);
            this.groupBox13.Controls.Add(this.label30);
            this.groupBox13.Controls.Add(this.textBox19);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Controls.Add(this.label32);
            this.groupBox13.Controls.Add(this.radioButton24);
            this.groupBox13.Controls.Add(this.radioButton22);
            this.groupBox13.Location = new System.Drawing.Point(17, 13);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(365, 150);
            this.groupBox13.Text = "基本信息";
            // label29
            this.label29.Location = new System.Drawing.Point(18, 27);
            this.label29.Name = "label29";
            this.label29.Text = "持卡人姓名";
            this.label29.AutoSize = true;
            // textBox20
            this.textBox20.Location = new System.Drawing.Point(110, 24);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(170, 26);
            // label30
            this.label30.Location = new System.Drawing.Point(18, 65);
            this.label30.Name = "label30";
            this.label30.Text = "卡    号";
            this.label30.AutoSize = true;
            // textBox19
            this.textBox19.Location = new System.Drawing.Point(110, 62);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(107, 26);
            this.textBox19.TextChanged += new System.EventHandler(this.textBox19_TextChanged);
            // label31
            this.label31.Location = new System.Drawing.Point(225, 65);
            this.label31.Name = "label31";
            this.label31.Text = "5位数字";
            this.label31.AutoSize = true;
            // label32
            this.label32.Location = new System.Drawing.Point(18, 103);
            this.label32.Name = "label32";
            this.label32.Text = "选层方式";
            this.label32.AutoSize = true;
            // radioButton24
            this.radioButton24.Location = new System.Drawing.Point(110, 101);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(88, 24);
            this.radioButton24.Text = "手动选层";
            // radioButton22
            this.radioButton22.Location = new System.Drawing.Point(230, 101);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(88, 24);
            this.radioButton22.Text = "自动选层";
            // groupBox10
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.radioButton19);
            this.groupBox10.Controls.Add(this.radioButton18);
            this.groupBox10.Controls.Add(this.label26);
            this.groupBox10.Controls.Add(this.textBox16);
            this.groupBox10.Controls.Add(this.button16);
            this.groupBox10.Controls.Add(this.label25);
            this.groupBox10.Controls.Add(this.textBox15);
            this.groupBox10.Controls.Add(this.button15);
            this.groupBox10.Controls.Add(this.label24);
            this.groupBox10.Controls.Add(this.textBox14);
            this.groupBox10.Controls.Add(this.button14);
            this.groupBox10.Controls.Add(this.label23);
            this.groupBox10.Controls.Add(this.textBox11);
            this.groupBox10.Controls.Add(this.button13);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.textBox3);
            this.groupBox10.Controls.Add(this.button12);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.textBox2);
            this.groupBox10.Controls.Add(this.button11);
            this.groupBox10.Location = new System.Drawing.Point(17, 170);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(365, 330);
            this.groupBox10.Text = "乘梯信息";
            // label15
            this.label15.Location = new System.Drawing.Point(18, 27);
            this.label15.Name = "label15";
            this.label15.Text = "用梯权限";
            this.label15.AutoSize = true;
            // radioButton19
            this.radioButton19.Location = new System.Drawing.Point(110, 25);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(136, 24);
            this.radioButton19.Text = "指定电梯及楼层";
            this.radioButton19.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
            // radioButton18
            this.radioButton18.Location = new System.Drawing.Point(110, 52);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(136, 24);
            this.radioButton18.Text = "所有电梯及楼层";
            this.radioButton18.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
            // label26
            this.label26.Location = new System.Drawing.Point(18, 91);
            this.label26.Name = "label26";
            this.label26.Text = "可用电梯一";
            this.label26.AutoSize = true;
            // textBox16
            this.textBox16.Location = new System.Drawing.Point(114, 88);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(186, 26);
            // button16
            this.button16.Location = new System.Drawing.Point(306, 88);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(27, 23);
            this.button16.Text = "…";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // label25
            this.label25.Location = new System.Drawing.Point(34, 130);
            this.label25.Name = "label25";
            this.label25.Text = "可用楼层";
            this.label25.AutoSize = true;
            // textBox15
            this.textBox15.Location = new System.Drawing.Point(114, 127);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(186, 26);
            // button15
            this.button15.Location = new System.Drawing.Point(306, 127);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(27, 23);
            this.button15.Text = "…";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // label24
            this.label24.Location = new System.Drawing.Point(18, 169);
            this.label24.Name = "label24";
            this.label24.Text = "可用电梯二";
            this.label24.AutoSize = true;
            // textBox14
            this.textBox14.Location = new System.Drawing.Point(114, 166);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(186, 26);
            // button14
            this.button14.Location = new System.Drawing.Point(306, 166);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(27, 23);
            this.button14.Text = "…";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // label23
            this.label23.Location = new System.Drawing.Point(34, 208);
            this.label23.Name = "label23";
            this.label23.Text = "可用楼层";
            this.label23.AutoSize = true;
            // textBox11
            this.textBox11.Location = new System.Drawing.Point(114, 205);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(186, 26);
            // button13
            this.button13.Location = new System.Drawing.Point(306, 205);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(27, 23);
            this.button13.Text = "…";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // label22
            this.label22.Location = new System.Drawing.Point(18, 247);
            this.label22.Name = "label22";
            this.label22.Text = "可用电梯三";
            this.label22.AutoSize = true;
            // textBox3
            this.textBox3.Location = new System.Drawing.Point(114, 244);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(186, 26);
            // button12
            this.button12.Location = new System.Drawing.Point(306, 244);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(27, 23);
            this.button12.Text = "…";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // label19
            this.label19.Location = new System.Drawing.Point(34, 286);
            this.label19.Name = "label19";
            this.label19.Text = "可用楼层";
            this.label19.AutoSize = true;
            // textBox2
            this.textBox2.Location = new System.Drawing.Point(114, 283);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(186, 26);
            // button11
            this.button11.Location = new System.Drawing.Point(306, 283);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(27, 23);
            this.button11.Text = "…";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // groupBox12
            this.groupBox12.Controls.Add(this.radioButton20);
            this.groupBox12.Controls.Add(this.radioButton21);
            this.groupBox12.Controls.Add(this.label27);
            this.groupBox12.Controls.Add(this.textBox18);
            this.groupBox12.Controls.Add(this.label28);
            this.groupBox12.Location = new System.Drawing.Point(393, 13);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(362, 62);
            this.groupBox12.Text = "乘梯次数限定";
            // radioButton20
            this.radioButton20.Location = new System.Drawing.Point(23, 26);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(40, 24);
            this.radioButton20.Text = "是";
            this.radioButton20.CheckedChanged += new System.EventHandler(this.radioButton20_CheckedChanged);
            // radioButton21
            this.radioButton21.Location = new System.Drawing.Point(80, 26);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(40, 24);
            this.radioButton21.Text = "否";
            this.radioButton21.Checked = true;
            this.radioButton21.CheckedChanged += new System.EventHandler(this.radioButton20_CheckedChanged);
            // label27
            this.label27.Location = new System.Drawing.Point(140, 28);
            this.label27.Name = "label27";
            this.label27.Text = "剩余次数";
            this.label27.AutoSize = true;
            this.label27.Enabled = false;
            // textBox18
            this.textBox18.Location = new System.Drawing.Point(220, 24);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(80, 26);
            this.textBox18.Text = "0";
            this.textBox18.Enabled = false;
            // label28
            this.label28.Location = new System.Drawing.Point(306, 28);
            this.label28.Name = "label28";
            this.label28.Text = "次";
            this.label28.AutoSize = true;
            this.label28.Enabled = false;
            // groupBox7
            this.groupBox7.Controls.Add(this.radioButton13);
            this.groupBox7.Controls.Add(this.radioButton12);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.dateTimePicker4);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.dateTimePicker3);
            this.groupBox7.Location = new System.Drawing.Point(393, 85);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(362, 110);
            this.groupBox7.Text = "乘梯期限限定";
            // radioButton13
            this.radioButton13.Location = new System.Drawing.Point(23, 26);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(40, 24);
            this.radioButton13.Text = "是";
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
            // radioButton12
            this.radioButton12.Location = new System.Drawing.Point(80, 26);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(40, 24);
            this.radioButton12.Text = "否";
            this.radioButton12.Checked = true;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
            // label2
            this.label2.Location = new System.Drawing.Point(51, 56);
            this.label2.Name = "label2";
            this.label2.Text = "有效期起始时间";
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            // dateTimePicker4
            this.dateTimePicker4.Location = new System.Drawing.Point(187, 52);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(128, 26);
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker4.Enabled = false;
            // label3
            this.label3.Location = new System.Drawing.Point(51, 84);
            this.label3.Name = "label3";
            this.label3.Text = "有效期结束时间";
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            // dateTimePicker3
            this.dateTimePicker3.Location = new System.Drawing.Point(187, 80);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(128, 26);
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker3.Enabled = false;
            // groupBox9
            this.groupBox9.Controls.Add(this.radioButton16);
            this.groupBox9.Controls.Add(this.radioButton17);
            this.groupBox9.Controls.Add(this.checkBox14);
            this.groupBox9.Controls.Add(this.checkBox13);
            this.groupBox9.Controls.Add(this.checkBox12);
            this.groupBox9.Controls.Add(this.checkBox11);
            this.groupBox9.Controls.Add(this.checkBox10);
            this.groupBox9.Controls.Add(this.checkBox9);
            this.groupBox9.Controls.Add(this.checkBox8);
            this.groupBox9.Location = new System.Drawing.Point(393, 205);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(362, 82);
            this.groupBox9.Text = "乘梯日期限定";
            // radioButton16
            this.radioButton16.Location = new System.Drawing.Point(23, 23);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(40, 24);
            this.radioButton16.Text = "是";
            this.radioButton16.CheckedChanged += new System.EventHandler(this.radioButton16_CheckedChanged);
            // radioButton17
            this.radioButton17.Location = new System.Drawing.Point(23, 49);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(40, 24);
            this.radioButton17.Text = "否";
            this.radioButton17.Checked = true;
            this.radioButton17.CheckedChanged += new System.EventHandler(this.radioButton16_CheckedChanged);
            // checkBox14
            this.checkBox14.Location = new System.Drawing.Point(70, 24);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(72, 24);
            this.checkBox14.Text = "星期一";
            this.checkBox14.Enabled = false;
            // checkBox13
            this.checkBox13.Location = new System.Drawing.Point(142, 24);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(72, 24);
            this.checkBox13.Text = "星期二";
            this.checkBox13.Enabled = false;
            // checkBox12
            this.checkBox12.Location = new System.Drawing.Point(214, 24);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(72, 24);
            this.checkBox12.Text = "星期三";
            this.checkBox12.Enabled = false;
            // checkBox11
            this.checkBox11.Location = new System.Drawing.Point(286, 24);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(72, 24);
            this.checkBox11.Text = "星期四";
            this.checkBox11.Enabled = false;
            // checkBox10
            this.checkBox10.Location = new System.Drawing.Point(70, 50);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(72, 24);
            this.checkBox10.Text = "星期五";
            this.checkBox10.Enabled = false;
            // checkBox9
            this.checkBox9.Location = new System.Drawing.Point(142, 50);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(72, 24);
            this.checkBox9.Text = "星期六";
            this.checkBox9.Enabled = false;
            // checkBox8
            this.checkBox8.Location = new System.Drawing.Point(214, 50);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(72, 24);
            this.checkBox8.Text = "星期日";
            this.checkBox8.Enabled = false;
            // groupBox8
            this.groupBox8.Controls.Add(this.radioButton15);
            this.groupBox8.Controls.Add(this.radioButton14);
            this.groupBox8.Controls.Add(this.domainUpDown4);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.domainUpDown3);
            this.groupBox8.Location = new System.Drawing.Point(393, 297);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(362, 62);
            this.groupBox8.Text = "乘梯时段限定";
            // radioButton15
            this.radioButton15.Location = new System.Drawing.Point(23, 24);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(40, 24);
            this.radioButton15.Text = "是";
            this.radioButton15.CheckedChanged += new System.EventHandler(this.radioButton15_CheckedChanged);
            // radioButton14
            this.radioButton14.Location = new System.Drawing.Point(70, 24);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(40, 24);
            this.radioButton14.Text = "否";
            this.radioButton14.Checked = true;
            this.radioButton14.CheckedChanged += new System.EventHandler(this.radioButton15_CheckedChanged);
            // domainUpDown4
            this.domainUpDown4.Location = new System.Drawing.Point(126, 20);
            this.domainUpDown4.Name = "domainUpDown4";
            this.domainUpDown4.Size = new System.Drawing.Size(70, 26);
            this.domainUpDown4.Items.AddRange(shike);
            this.domainUpDown4.Text = "00:00";
            this.domainUpDown4.Wrap = true;
            this.domainUpDown4.Enabled = false;
            // label4
            this.label4.Location = new System.Drawing.Point(204, 24);
            this.label4.Name = "label4";
            this.label4.Text = "至";
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            // domainUpDown3
            this.domainUpDown3.Location = new System.Drawing.Point(230, 20);
            this.domainUpDown3.Name = "domainUpDown3";
            this.domainUpDown3.Size = new System.Drawing.Size(70, 26);
            this.domainUpDown3.Items.AddRange(shike);
            this.domainUpDown3.Text = "00:00";
            this.domainUpDown3.Wrap = true;
            this.domainUpDown3.Enabled = false;
            // groupBox11
            this.groupBox11.Controls.Add(this.richTextBox3);
            this.groupBox11.Location = new System.Drawing.Point(766, 13);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(241, 432);
            this.groupBox11.Text = "信息窗口";
            // richTextBox3
            this.richTextBox3.Location = new System.Drawing.Point(6, 22);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(229, 404);
            this.richTextBox3.Text = "";
            // button38
            this.button38.Location = new System.Drawing.Point(782, 462);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(90, 40);
            this.button38.Text = "连接读写器";
            this.button38.Click += new System.EventHandler(this.button8_Click);
            // button10
            this.button10.Location = new System.Drawing.Point(911, 462);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(90, 40);
            this.button10.Text = "读取卡信息";
            this.button10.Enabled = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // button9
            this.button9.Location = new System.Drawing.Point(782, 525);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(90, 40);
            this.button9.Text = "数据写入";
            this.button9.Enabled = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // groupBox21
            this.groupBox21.Controls.Add(this.label45);
            this.groupBox21.Controls.Add(this.textBox30);
            this.groupBox21.Controls.Add(this.label46);
            this.groupBox21.Controls.Add(this.textBox29);
            this.groupBox21.Controls.Add(this.label47);
            this.groupBox21.Controls.Add(this.label48);
            this.groupBox21.Controls.Add(this.radioButton36);
            this.groupBox21.Controls.Add(this.radioButton35);
            this.groupBox21.Location = new System.Drawing.Point(17, 13);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(365, 150);
            this.groupBox21.Text = "基本信息";
            // label45
            this.label45.Location = new System.Drawing.Point(18, 27);
            this.label45.Name = "label45";
            this.label45.Text = "持卡人姓名";
            this.label45.AutoSize = true;
            // textBox30
            this.textBox30.Location = new System.Drawing.Point(110, 24);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(170, 26);
            // label46
            this.label46.Location = new System.Drawing.Point(18, 65);
            this.label46.Name = "label46";
            this.label46.Text = "卡    号";
            this.label46.AutoSize = true;
            // textBox29
            this.textBox29.Location = new System.Drawing.Point(110, 62);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(107, 26);
            this.textBox29.TextChanged += new System.EventHandler(this.textBox29_TextChanged);
            // label47
            this.label47.Location = new System.Drawing.Point(225, 65);
            this.label47.Name = "label47";
            this.label47.Text = "5位数字";
            this.label47.AutoSize = true;
            // label48
            this.label48.Location = new System.Drawing.Point(18, 103);
            this.label48.Name = "label48";
            this.label48.Text = "选层方式";
            this.label48.AutoSize = true;
            // radioButton36
            this.radioButton36.Location = new System.Drawing.Point(110, 101);
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.Size = new System.Drawing.Size(88, 24);
            this.radioButton36.Text = "手动选层";
            // radioButton35
            this.radioButton35.Location = new System.Drawing.Point(230, 101);
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Size = new System.Drawing.Size(88, 24);
            this.radioButton35.Text = "自动选层";
            // groupBox17
            this.groupBox17.Controls.Add(this.label36);
            this.groupBox17.Controls.Add(this.radioButton32);
            this.groupBox17.Controls.Add(this.radioButton31);
            this.groupBox17.Controls.Add(this.label42);
            this.groupBox17.Controls.Add(this.textBox26);
            this.groupBox17.Controls.Add(this.button19);
            this.groupBox17.Controls.Add(this.label41);
            this.groupBox17.Controls.Add(this.textBox25);
            this.groupBox17.Controls.Add(this.button20);
            this.groupBox17.Controls.Add(this.label40);
            this.groupBox17.Controls.Add(this.textBox24);
            this.groupBox17.Controls.Add(this.button21);
            this.groupBox17.Controls.Add(this.label39);
            this.groupBox17.Controls.Add(this.textBox23);
            this.groupBox17.Controls.Add(this.button22);
            this.groupBox17.Controls.Add(this.label38);
            this.groupBox17.Controls.Add(this.textBox22);
            this.groupBox17.Controls.Add(this.button23);
            this.groupBox17.Controls.Add(this.label37);
            this.groupBox17.Controls.Add(this.textBox21);
            this.groupBox17.Controls.Add(this.button24);
            this.groupBox17.Location = new System.Drawing.Point(17, 170);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(365, 330);
            this.groupBox17.Text = "乘梯信息";
            // label36
            this.label36.Location = new System.Drawing.Point(18, 27);
            this.label36.Name = "label36";
            this.label36.Text = "用梯权限";
            this.label36.AutoSize = true;
            // radioButton32
            this.radioButton32.Location = new System.Drawing.Point(110, 25);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(136, 24);
            this.radioButton32.Text = "指定电梯及楼层";
            // radioButton31
            this.radioButton31.Location = new System.Drawing.Point(110, 52);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(136, 24);
            this.radioButton31.Text = "所有电梯及楼层";
            // label42
            this.label42.Location = new System.Drawing.Point(18, 91);
            this.label42.Name = "label42";
            this.label42.Text = "可用电梯一";
            this.label42.AutoSize = true;
            // textBox26
            this.textBox26.Location = new System.Drawing.Point(114, 88);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(186, 26);
            // button19
            this.button19.Location = new System.Drawing.Point(306, 88);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(27, 23);
            this.button19.Text = "…";
            // label41
            this.label41.Location = new System.Drawing.Point(34, 130);
            this.label41.Name = "label41";
            this.label41.Text = "可用楼层";
            this.label41.AutoSize = true;
            // textBox25
            this.textBox25.Location = new System.Drawing.Point(114, 127);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(186, 26);
            // button20
            this.button20.Location = new System.Drawing.Point(306, 127);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(27, 23);
            this.button20.Text = "…";
            // label40
            this.label40.Location = new System.Drawing.Point(18, 169);
            this.label40.Name = "label40";
            this.label40.Text = "可用电梯二";
            this.label40.AutoSize = true;
            // textBox24
            this.textBox24.Location = new System.Drawing.Point(114, 166);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(186, 26);
            // button21
            this.button21.Location = new System.Drawing.Point(306, 166);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(27, 23);
            this.button21.Text = "…";
            // label39
            this.label39.Location = new System.Drawing.Point(34, 208);
            this.label39.Name = "label39";
            this.label39.Text = "可用楼层";
            this.label39.AutoSize = true;
            // textBox23
            this.textBox23.Location = new System.Drawing.Point(114, 205);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(186, 26);
            // button22
            this.button22.Location = new System.Drawing.Point(306, 205);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(27, 23);
            this.button22.Text = "…";
            // label38
            this.label38.Location = new System.Drawing.Point(18, 247);
            this.label38.Name = "label38";
            this.label38.Text = "可用电梯三";
            this.label38.AutoSize = true;
            // textBox22
            this.textBox22.Location = new System.Drawing.Point(114, 244);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(186, 26);
            // button23
            this.button23.Location = new System.Drawing.Point(306, 244);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(27, 23);
            this.button23.Text = "…";
            // label37
            this.label37.Location = new System.Drawing.Point(34, 286);
            this.label37.Name = "label37";
            this.label37.Text = "可用楼层";
            this.label37.AutoSize = true;
            // textBox21
            this.textBox21.Location = new System.Drawing.Point(114, 283);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(186, 26);
            // button24
            this.button24.Location = new System.Drawing.Point(306, 283);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(27, 23);
            this.button24.Text = "…";
            // groupBox20
            this.groupBox20.Controls.Add(this.radioButton33);
            this.groupBox20.Controls.Add(this.radioButton34);
            this.groupBox20.Controls.Add(this.label43);
            this.groupBox20.Controls.Add(this.textBox28);
            this.groupBox20.Controls.Add(this.label44);
            this.groupBox20.Location = new System.Drawing.Point(393, 13);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(362, 62);
            this.groupBox20.Text = "乘梯次数限定";
            // radioButton33
            this.radioButton33.Location = new System.Drawing.Point(23, 26);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(40, 24);
            this.radioButton33.Text = "是";
            // radioButton34
            this.radioButton34.Location = new System.Drawing.Point(80, 26);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(40, 24);
            this.radioButton34.Text = "否";
            this.radioButton34.Checked = true;
            // label43
            this.label43.Location = new System.Drawing.Point(140, 28);
            this.label43.Name = "label43";
            this.label43.Text = "剩余次数";
            this.label43.AutoSize = true;
            // textBox28
            this.textBox28.Location = new System.Drawing.Point(220, 24);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(80, 26);
            this.textBox28.Text = "0";
            // label44
            this.label44.Location = new System.Drawing.Point(306, 28);
            this.label44.Name = "label44";
            this.label44.Text = "次";
            this.label44.AutoSize = true;
            // groupBox14
            this.groupBox14.Controls.Add(this.radioButton26);
            this.groupBox14.Controls.Add(this.radioButton25);
            this.groupBox14.Controls.Add(this.label33);
            this.groupBox14.Controls.Add(this.dateTimePicker6);
            this.groupBox14.Controls.Add(this.label34);
            this.groupBox14.Controls.Add(this.dateTimePicker5);
            this.groupBox14.Location = new System.Drawing.Point(393, 85);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(362, 110);
            this.groupBox14.Text = "乘梯期限限定";
            // radioButton26
            this.radioButton26.Location = new System.Drawing.Point(23, 26);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(40, 24);
            this.radioButton26.Text = "是";
            // radioButton25
            this.radioButton25.Location = new System.Drawing.Point(80, 26);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(40, 24);
            this.radioButton25.Text = "否";
            this.radioButton25.Checked = true;
            // label33
            this.label33.Location = new System.Drawing.Point(51, 56);
            this.label33.Name = "label33";
            this.label33.Text = "有效期起始时间";
            this.label33.AutoSize = true;
            // dateTimePicker6
            this.dateTimePicker6.Location = new System.Drawing.Point(187, 52);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.Size = new System.Drawing.Size(128, 26);
            this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker6.CustomFormat = "yyyy-MM-dd";
            // label34
            this.label34.Location = new System.Drawing.Point(51, 84);
            this.label34.Name = "label34";
            this.label34.Text = "有效期结束时间";
            this.label34.AutoSize = true;
            // dateTimePicker5
            this.dateTimePicker5.Location = new System.Drawing.Point(187, 80);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new System.Drawing.Size(128, 26);
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker5.CustomFormat = "yyyy-MM-dd";
            // groupBox16
            this.groupBox16.Controls.Add(this.radioButton29);
            this.groupBox16.Controls.Add(this.radioButton30);
            this.groupBox16.Controls.Add(this.checkBox21);
            this.groupBox16.Controls.Add(this.checkBox20);
            this.groupBox16.Controls.Add(this.checkBox19);
            this.groupBox16.Controls.Add(this.checkBox18);
            this.groupBox16.Controls.Add(this.checkBox17);
            this.groupBox16.Controls.Add(this.checkBox16);
            this.groupBox16.Controls.Add(this.checkBox15);
            this.groupBox16.Location = new System.Drawing.Point(393, 205);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(362, 82);
            this.groupBox16.Text = "乘梯日期限定";
            // radioButton29
            this.radioButton29.Location = new System.Drawing.Point(23, 23);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(40, 24);
            this.radioButton29.Text = "是";
            // radioButton30
            this.radioButton30.Location = new System.Drawing.Point(23, 49);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(40, 24);
            this.radioButton30.Text = "否";
            this.radioButton30.Checked = true;
            // checkBox21
            this.checkBox21.Location = new System.Drawing.Point(70, 24);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(72, 24);
            this.checkBox21.Text = "星期一";
            // checkBox20
            this.checkBox20.Location = new System.Drawing.Point(142, 24);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(72, 24);
            this.checkBox20.Text = "星期二";
            // checkBox19
            this.checkBox19.Location = new System.Drawing.Point(214, 24);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(72, 24);
            this.checkBox19.Text = "星期三";
            // checkBox18
            this.checkBox18.Location = new System.Drawing.Point(286, 24);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(72, 24);
            this.checkBox18.Text = "星期四";
            // checkBox17
            this.checkBox17.Location = new System.Drawing.Point(70, 50);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(72, 24);
            this.checkBox17.Text = "星期五";
            // checkBox16
            this.checkBox16.Location = new System.Drawing.Point(142, 50);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(72, 24);
            this.checkBox16.Text = "星期六";
            // checkBox15
            this.checkBox15.Location = new System.Drawing.Point(214, 50);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(72, 24);
            this.checkBox15.Text = "星期日";
            // groupBox15
            this.groupBox15.Controls.Add(this.radioButton28);
            this.groupBox15.Controls.Add(this.radioButton27);
            this.groupBox15.Controls.Add(this.domainUpDown6);
            this.groupBox15.Controls.Add(this.label35);
            this.groupBox15.Controls.Add(this.domainUpDown5);
            this.groupBox15.Location = new System.Drawing.Point(393, 297);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(362, 62);
            this.groupBox15.Text = "乘梯时段限定";
            // radioButton28
            this.radioButton28.Location = new System.Drawing.Point(23, 24);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(40, 24);
            this.radioButton28.Text = "是";
            // radioButton27
            this.radioButton27.Location = new System.Drawing.Point(70, 24);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(40, 24);
            this.radioButton27.Text = "否";
            this.radioButton27.Checked = true;
            // domainUpDown6
            this.domainUpDown6.Location = new System.Drawing.Point(126, 20);
            this.domainUpDown6.Name = "domainUpDown6";
            this.domainUpDown6.Size = new System.Drawing.Size(70, 26);
            this.domainUpDown6.Items.AddRange(shike);
            this.domainUpDown6.Text = "00:00";
            this.domainUpDown6.Wrap = true;
            // label35
            this.label35.Location = new System.Drawing.Point(204, 24);
            this.label35.Name = "label35";
            this.label35.Text = "至";
            this.label35.AutoSize = true;
            // domainUpDown5
            this.domainUpDown5.Location = new System.Drawing.Point(230, 20);
            this.domainUpDown5.Name = "domainUpDown5";
            this.domainUpDown5.Size = new System.Drawing.Size(70, 26);
            this.domainUpDown5.Items.AddRange(shike);
            this.domainUpDown5.Text = "00:00";
            this.domainUpDown5.Wrap = true;
            // groupBox18
            this.groupBox18.Controls.Add(this.richTextBox2);
            this.groupBox18.Location = new System.Drawing.Point(766, 13);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(241, 432);
            this.groupBox18.Text = "信息窗口";
            // richTextBox2
            this.richTextBox2.Location = new System.Drawing.Point(6, 22);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(229, 404);
            this.richTextBox2.Text = "";
            // button25
            this.button25.Location = new System.Drawing.Point(782, 462);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(90, 40);
            this.button25.Text = "连接读写器";
            this.button25.Click += new System.EventHandler(this.button8_Click);
            // button18
            this.button18.Location = new System.Drawing.Point(911, 462);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(90, 40);
            this.button18.Text = "查找卡";
            this.button18.Enabled = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // button17
            this.button17.Location = new System.Drawing.Point(782, 525);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(90, 40);
            this.button17.Text = "补办";
            this.button17.Enabled = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // 管理人卡
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 625);
            this.Controls.Add(this.tabControl1);
            this.Name = "管理人卡";
            this.Text = "管理人卡";
            this.Load += new System.EventHandler(this.管理人卡_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
