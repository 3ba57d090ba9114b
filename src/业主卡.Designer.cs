#pragma warning disable 1591

namespace 电梯管理系统
{
    partial class 业主卡
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
						this.tabctlyz = new System.Windows.Forms.TabControl();
						this.tabPage1 = new System.Windows.Forms.TabPage();
						this.button35 = new System.Windows.Forms.Button();
						this.button34 = new System.Windows.Forms.Button();
						this.button8 = new System.Windows.Forms.Button();
						this.button7 = new System.Windows.Forms.Button();
						this.gbxyz7 = new System.Windows.Forms.GroupBox();
						this.domainUpDown9 = new System.Windows.Forms.DomainUpDown();
						this.domainUpDown10 = new System.Windows.Forms.DomainUpDown();
						this.rdbyz45 = new System.Windows.Forms.RadioButton();
						this.rdbyz46 = new System.Windows.Forms.RadioButton();
						this.label87 = new System.Windows.Forms.Label();
						this.gbxyz6 = new System.Windows.Forms.GroupBox();
						this.domainUpDown2 = new System.Windows.Forms.DomainUpDown();
						this.domainUpDown1 = new System.Windows.Forms.DomainUpDown();
						this.rdbyz10 = new System.Windows.Forms.RadioButton();
						this.rdbyz11 = new System.Windows.Forms.RadioButton();
						this.label21 = new System.Windows.Forms.Label();
						this.gbxyz5 = new System.Windows.Forms.GroupBox();
						this.checkBox7 = new System.Windows.Forms.CheckBox();
						this.checkBox6 = new System.Windows.Forms.CheckBox();
						this.checkBox5 = new System.Windows.Forms.CheckBox();
						this.checkBox4 = new System.Windows.Forms.CheckBox();
						this.checkBox3 = new System.Windows.Forms.CheckBox();
						this.checkBox2 = new System.Windows.Forms.CheckBox();
						this.checkBox1 = new System.Windows.Forms.CheckBox();
						this.rdbyz8 = new System.Windows.Forms.RadioButton();
						this.rdbyz9 = new System.Windows.Forms.RadioButton();
						this.gbxyz2 = new System.Windows.Forms.GroupBox();
						this.txtyz10 = new System.Windows.Forms.TextBox();
						this.button6 = new System.Windows.Forms.Button();
						this.txtyz9 = new System.Windows.Forms.TextBox();
						this.button5 = new System.Windows.Forms.Button();
						this.txtyz8 = new System.Windows.Forms.TextBox();
						this.button4 = new System.Windows.Forms.Button();
						this.txtyz7 = new System.Windows.Forms.TextBox();
						this.button3 = new System.Windows.Forms.Button();
						this.txtyz6 = new System.Windows.Forms.TextBox();
						this.button2 = new System.Windows.Forms.Button();
						this.txtyz5 = new System.Windows.Forms.TextBox();
						this.button1 = new System.Windows.Forms.Button();
						this.lblyz14 = new System.Windows.Forms.Label();
						this.lblyz13 = new System.Windows.Forms.Label();
						this.lblyz12 = new System.Windows.Forms.Label();
						this.lblyz11 = new System.Windows.Forms.Label();
						this.lblyz10 = new System.Windows.Forms.Label();
						this.lblyz9 = new System.Windows.Forms.Label();
						this.gbxyz8 = new System.Windows.Forms.GroupBox();
						this.richTextBox1 = new System.Windows.Forms.RichTextBox();
						this.gbxyz3 = new System.Windows.Forms.GroupBox();
						this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
						this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
						this.rdbyz7 = new System.Windows.Forms.RadioButton();
						this.rdbyz6 = new System.Windows.Forms.RadioButton();
						this.rdbyz5 = new System.Windows.Forms.RadioButton();
						this.lblyz18 = new System.Windows.Forms.Label();
						this.lblyz17 = new System.Windows.Forms.Label();
						this.txtyz12 = new System.Windows.Forms.TextBox();
						this.txtyz11 = new System.Windows.Forms.TextBox();
						this.lblyz16 = new System.Windows.Forms.Label();
						this.lblyz20 = new System.Windows.Forms.Label();
						this.lblyz19 = new System.Windows.Forms.Label();
						this.lblyz15 = new System.Windows.Forms.Label();
						this.gbxyz1 = new System.Windows.Forms.GroupBox();
						this.textBox1 = new System.Windows.Forms.TextBox();
						this.label1 = new System.Windows.Forms.Label();
						this.panel1 = new System.Windows.Forms.Panel();
						this.rdbyz4 = new System.Windows.Forms.RadioButton();
						this.rdbyz3 = new System.Windows.Forms.RadioButton();
						this.rdbyz2 = new System.Windows.Forms.RadioButton();
						this.rdbyz1 = new System.Windows.Forms.RadioButton();
						this.txtyz4 = new System.Windows.Forms.TextBox();
						this.txtyz3 = new System.Windows.Forms.TextBox();
						this.txtyz2 = new System.Windows.Forms.TextBox();
						this.txtyz1 = new System.Windows.Forms.TextBox();
						this.lblyz3 = new System.Windows.Forms.Label();
						this.lblyz7 = new System.Windows.Forms.Label();
						this.lblyz6 = new System.Windows.Forms.Label();
						this.lblyz8 = new System.Windows.Forms.Label();
						this.lblyz5 = new System.Windows.Forms.Label();
						this.lblyz4 = new System.Windows.Forms.Label();
						this.lblyz2 = new System.Windows.Forms.Label();
						this.lblyz1 = new System.Windows.Forms.Label();
						this.tabPage2 = new System.Windows.Forms.TabPage();
						this.button36 = new System.Windows.Forms.Button();
						this.gbxyz14 = new System.Windows.Forms.GroupBox();
						this.domainUpDown11 = new System.Windows.Forms.DomainUpDown();
						this.domainUpDown12 = new System.Windows.Forms.DomainUpDown();
						this.rdbyz47 = new System.Windows.Forms.RadioButton();
						this.rdbyz48 = new System.Windows.Forms.RadioButton();
						this.label88 = new System.Windows.Forms.Label();
						this.button9 = new System.Windows.Forms.Button();
						this.button10 = new System.Windows.Forms.Button();
						this.gbxyz13 = new System.Windows.Forms.GroupBox();
						this.domainUpDown3 = new System.Windows.Forms.DomainUpDown();
						this.domainUpDown4 = new System.Windows.Forms.DomainUpDown();
						this.rdbyz12 = new System.Windows.Forms.RadioButton();
						this.rdbyz13 = new System.Windows.Forms.RadioButton();
						this.label22 = new System.Windows.Forms.Label();
						this.gbxyz12 = new System.Windows.Forms.GroupBox();
						this.checkBox8 = new System.Windows.Forms.CheckBox();
						this.checkBox9 = new System.Windows.Forms.CheckBox();
						this.checkBox10 = new System.Windows.Forms.CheckBox();
						this.checkBox11 = new System.Windows.Forms.CheckBox();
						this.checkBox12 = new System.Windows.Forms.CheckBox();
						this.checkBox13 = new System.Windows.Forms.CheckBox();
						this.checkBox14 = new System.Windows.Forms.CheckBox();
						this.rdbyz14 = new System.Windows.Forms.RadioButton();
						this.rdbyz15 = new System.Windows.Forms.RadioButton();
						this.gbxyz10 = new System.Windows.Forms.GroupBox();
						this.txtyz14 = new System.Windows.Forms.TextBox();
						this.button11 = new System.Windows.Forms.Button();
						this.txtyz15 = new System.Windows.Forms.TextBox();
						this.button12 = new System.Windows.Forms.Button();
						this.txtyz16 = new System.Windows.Forms.TextBox();
						this.button13 = new System.Windows.Forms.Button();
						this.txtyz17 = new System.Windows.Forms.TextBox();
						this.button14 = new System.Windows.Forms.Button();
						this.txtyz18 = new System.Windows.Forms.TextBox();
						this.button15 = new System.Windows.Forms.Button();
						this.txtyz19 = new System.Windows.Forms.TextBox();
						this.button16 = new System.Windows.Forms.Button();
						this.lblyz23 = new System.Windows.Forms.Label();
						this.lblyz24 = new System.Windows.Forms.Label();
						this.lblyz25 = new System.Windows.Forms.Label();
						this.lblyz26 = new System.Windows.Forms.Label();
						this.lblyz27 = new System.Windows.Forms.Label();
						this.lblyz28 = new System.Windows.Forms.Label();
						this.gbxyz15 = new System.Windows.Forms.GroupBox();
						this.richTextBox3 = new System.Windows.Forms.RichTextBox();
						this.gbxyz11 = new System.Windows.Forms.GroupBox();
						this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
						this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
						this.rdbyz16 = new System.Windows.Forms.RadioButton();
						this.rdbyz17 = new System.Windows.Forms.RadioButton();
						this.rdbyz18 = new System.Windows.Forms.RadioButton();
						this.lblyz29 = new System.Windows.Forms.Label();
						this.lblyz30 = new System.Windows.Forms.Label();
						this.txtyz21 = new System.Windows.Forms.TextBox();
						this.txtyz22 = new System.Windows.Forms.TextBox();
						this.lblyz31 = new System.Windows.Forms.Label();
						this.lblyz32 = new System.Windows.Forms.Label();
						this.lblyz33 = new System.Windows.Forms.Label();
						this.lblyz34 = new System.Windows.Forms.Label();
						this.gbxyz9 = new System.Windows.Forms.GroupBox();
						this.textBox2 = new System.Windows.Forms.TextBox();
						this.label2 = new System.Windows.Forms.Label();
						this.panel2 = new System.Windows.Forms.Panel();
						this.rdbyz19 = new System.Windows.Forms.RadioButton();
						this.rdbyz20 = new System.Windows.Forms.RadioButton();
						this.rdbyz21 = new System.Windows.Forms.RadioButton();
						this.rdbyz22 = new System.Windows.Forms.RadioButton();
						this.txtyz23 = new System.Windows.Forms.TextBox();
						this.txtyz24 = new System.Windows.Forms.TextBox();
						this.txtyz25 = new System.Windows.Forms.TextBox();
						this.txtyz26 = new System.Windows.Forms.TextBox();
						this.lblyz35 = new System.Windows.Forms.Label();
						this.lblyz36 = new System.Windows.Forms.Label();
						this.lblyz37 = new System.Windows.Forms.Label();
						this.lblyz38 = new System.Windows.Forms.Label();
						this.lblyz39 = new System.Windows.Forms.Label();
						this.lblyz40 = new System.Windows.Forms.Label();
						this.lblyz41 = new System.Windows.Forms.Label();
						this.lblyz42 = new System.Windows.Forms.Label();
						this.tabPage3 = new System.Windows.Forms.TabPage();
						this.button37 = new System.Windows.Forms.Button();
						this.dateTimePicker9 = new System.Windows.Forms.DateTimePicker();
						this.dateTimePicker10 = new System.Windows.Forms.DateTimePicker();
						this.lblyz91 = new System.Windows.Forms.Label();
						this.lblyz92 = new System.Windows.Forms.Label();
						this.lblyz90 = new System.Windows.Forms.Label();
						this.button33 = new System.Windows.Forms.Button();
						this.button31 = new System.Windows.Forms.Button();
						this.button32 = new System.Windows.Forms.Button();
						this.txtyz54 = new System.Windows.Forms.TextBox();
						this.lblyz85 = new System.Windows.Forms.Label();
						this.lblyz86 = new System.Windows.Forms.Label();
						this.gbxyz16 = new System.Windows.Forms.GroupBox();
						this.richTextBox4 = new System.Windows.Forms.RichTextBox();
						this.tabPage4 = new System.Windows.Forms.TabPage();
						this.button38 = new System.Windows.Forms.Button();
						this.gbxyz22 = new System.Windows.Forms.GroupBox();
						this.domainUpDown13 = new System.Windows.Forms.DomainUpDown();
						this.domainUpDown14 = new System.Windows.Forms.DomainUpDown();
						this.rdbyz49 = new System.Windows.Forms.RadioButton();
						this.rdbyz50 = new System.Windows.Forms.RadioButton();
						this.label89 = new System.Windows.Forms.Label();
						this.button17 = new System.Windows.Forms.Button();
						this.button18 = new System.Windows.Forms.Button();
						this.gbxyz21 = new System.Windows.Forms.GroupBox();
						this.domainUpDown7 = new System.Windows.Forms.DomainUpDown();
						this.domainUpDown8 = new System.Windows.Forms.DomainUpDown();
						this.rdbyz34 = new System.Windows.Forms.RadioButton();
						this.rdbyz35 = new System.Windows.Forms.RadioButton();
						this.label64 = new System.Windows.Forms.Label();
						this.gbxyz20 = new System.Windows.Forms.GroupBox();
						this.checkBox22 = new System.Windows.Forms.CheckBox();
						this.checkBox23 = new System.Windows.Forms.CheckBox();
						this.checkBox24 = new System.Windows.Forms.CheckBox();
						this.checkBox25 = new System.Windows.Forms.CheckBox();
						this.checkBox26 = new System.Windows.Forms.CheckBox();
						this.checkBox27 = new System.Windows.Forms.CheckBox();
						this.checkBox28 = new System.Windows.Forms.CheckBox();
						this.rdbyz36 = new System.Windows.Forms.RadioButton();
						this.rdbyz37 = new System.Windows.Forms.RadioButton();
						this.gbxyz18 = new System.Windows.Forms.GroupBox();
						this.txtyz40 = new System.Windows.Forms.TextBox();
						this.button25 = new System.Windows.Forms.Button();
						this.txtyz41 = new System.Windows.Forms.TextBox();
						this.button26 = new System.Windows.Forms.Button();
						this.txtyz42 = new System.Windows.Forms.TextBox();
						this.button27 = new System.Windows.Forms.Button();
						this.txtyz43 = new System.Windows.Forms.TextBox();
						this.button28 = new System.Windows.Forms.Button();
						this.txtyz44 = new System.Windows.Forms.TextBox();
						this.button29 = new System.Windows.Forms.Button();
						this.txtyz45 = new System.Windows.Forms.TextBox();
						this.button30 = new System.Windows.Forms.Button();
						this.lblyz65 = new System.Windows.Forms.Label();
						this.lblyz66 = new System.Windows.Forms.Label();
						this.lblyz67 = new System.Windows.Forms.Label();
						this.lblyz68 = new System.Windows.Forms.Label();
						this.lblyz69 = new System.Windows.Forms.Label();
						this.lblyz70 = new System.Windows.Forms.Label();
						this.gbxyz23 = new System.Windows.Forms.GroupBox();
						this.richTextBox2 = new System.Windows.Forms.RichTextBox();
						this.gbxyz19 = new System.Windows.Forms.GroupBox();
						this.dateTimePicker7 = new System.Windows.Forms.DateTimePicker();
						this.dateTimePicker8 = new System.Windows.Forms.DateTimePicker();
						this.rdbyz38 = new System.Windows.Forms.RadioButton();
						this.rdbyz39 = new System.Windows.Forms.RadioButton();
						this.rdbyz40 = new System.Windows.Forms.RadioButton();
						this.lblyz71 = new System.Windows.Forms.Label();
						this.lblyz72 = new System.Windows.Forms.Label();
						this.txtyz47 = new System.Windows.Forms.TextBox();
						this.txtyz48 = new System.Windows.Forms.TextBox();
						this.lblyz73 = new System.Windows.Forms.Label();
						this.lblyz74 = new System.Windows.Forms.Label();
						this.lblyz75 = new System.Windows.Forms.Label();
						this.lblyz76 = new System.Windows.Forms.Label();
						this.gbxyz17 = new System.Windows.Forms.GroupBox();
						this.textBox3 = new System.Windows.Forms.TextBox();
						this.label3 = new System.Windows.Forms.Label();
						this.panel4 = new System.Windows.Forms.Panel();
						this.rdbyz41 = new System.Windows.Forms.RadioButton();
						this.rdbyz42 = new System.Windows.Forms.RadioButton();
						this.rdbyz43 = new System.Windows.Forms.RadioButton();
						this.rdbyz44 = new System.Windows.Forms.RadioButton();
						this.txtyz49 = new System.Windows.Forms.TextBox();
						this.txtyz50 = new System.Windows.Forms.TextBox();
						this.txtyz51 = new System.Windows.Forms.TextBox();
						this.txtyz52 = new System.Windows.Forms.TextBox();
						this.lblyz77 = new System.Windows.Forms.Label();
						this.lblyz78 = new System.Windows.Forms.Label();
						this.lblyz79 = new System.Windows.Forms.Label();
						this.lblyz80 = new System.Windows.Forms.Label();
						this.lblyz81 = new System.Windows.Forms.Label();
						this.lblyz82 = new System.Windows.Forms.Label();
						this.lblyz83 = new System.Windows.Forms.Label();
						this.lblyz84 = new System.Windows.Forms.Label();
						this.domainUpDown5 = new System.Windows.Forms.DomainUpDown();
						this.domainUpDown6 = new System.Windows.Forms.DomainUpDown();
						this.radioButton23 = new System.Windows.Forms.RadioButton();
						this.radioButton24 = new System.Windows.Forms.RadioButton();
						this.label43 = new System.Windows.Forms.Label();
						this.checkBox15 = new System.Windows.Forms.CheckBox();
						this.checkBox16 = new System.Windows.Forms.CheckBox();
						this.checkBox17 = new System.Windows.Forms.CheckBox();
						this.checkBox18 = new System.Windows.Forms.CheckBox();
						this.checkBox19 = new System.Windows.Forms.CheckBox();
						this.checkBox20 = new System.Windows.Forms.CheckBox();
						this.checkBox21 = new System.Windows.Forms.CheckBox();
						this.radioButton25 = new System.Windows.Forms.RadioButton();
						this.radioButton26 = new System.Windows.Forms.RadioButton();
						this.textBox27 = new System.Windows.Forms.TextBox();
						this.button19 = new System.Windows.Forms.Button();
						this.textBox28 = new System.Windows.Forms.TextBox();
						this.button20 = new System.Windows.Forms.Button();
						this.textBox29 = new System.Windows.Forms.TextBox();
						this.button21 = new System.Windows.Forms.Button();
						this.textBox30 = new System.Windows.Forms.TextBox();
						this.button22 = new System.Windows.Forms.Button();
						this.textBox31 = new System.Windows.Forms.TextBox();
						this.button23 = new System.Windows.Forms.Button();
						this.textBox32 = new System.Windows.Forms.TextBox();
						this.button24 = new System.Windows.Forms.Button();
						this.label44 = new System.Windows.Forms.Label();
						this.label45 = new System.Windows.Forms.Label();
						this.label46 = new System.Windows.Forms.Label();
						this.label47 = new System.Windows.Forms.Label();
						this.label48 = new System.Windows.Forms.Label();
						this.label49 = new System.Windows.Forms.Label();
						this.textBox33 = new System.Windows.Forms.TextBox();
						this.dateTimePicker5 = new System.Windows.Forms.DateTimePicker();
						this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
						this.radioButton27 = new System.Windows.Forms.RadioButton();
						this.radioButton28 = new System.Windows.Forms.RadioButton();
						this.radioButton29 = new System.Windows.Forms.RadioButton();
						this.label50 = new System.Windows.Forms.Label();
						this.label51 = new System.Windows.Forms.Label();
						this.textBox34 = new System.Windows.Forms.TextBox();
						this.textBox35 = new System.Windows.Forms.TextBox();
						this.label52 = new System.Windows.Forms.Label();
						this.label53 = new System.Windows.Forms.Label();
						this.label54 = new System.Windows.Forms.Label();
						this.label55 = new System.Windows.Forms.Label();
						this.panel3 = new System.Windows.Forms.Panel();
						this.radioButton30 = new System.Windows.Forms.RadioButton();
						this.radioButton31 = new System.Windows.Forms.RadioButton();
						this.radioButton32 = new System.Windows.Forms.RadioButton();
						this.radioButton33 = new System.Windows.Forms.RadioButton();
						this.textBox36 = new System.Windows.Forms.TextBox();
						this.textBox37 = new System.Windows.Forms.TextBox();
						this.textBox38 = new System.Windows.Forms.TextBox();
						this.textBox39 = new System.Windows.Forms.TextBox();
						this.label56 = new System.Windows.Forms.Label();
						this.label57 = new System.Windows.Forms.Label();
						this.label58 = new System.Windows.Forms.Label();
						this.label59 = new System.Windows.Forms.Label();
						this.label60 = new System.Windows.Forms.Label();
						this.label61 = new System.Windows.Forms.Label();
						this.label62 = new System.Windows.Forms.Label();
						this.label63 = new System.Windows.Forms.Label();
						this.usbHidPort1 = new UsbLibrary.UsbHidPort(this.components);
						this.tabctlyz.SuspendLayout();
						this.tabPage1.SuspendLayout();
						this.gbxyz7.SuspendLayout();
						this.gbxyz6.SuspendLayout();
						this.gbxyz5.SuspendLayout();
						this.gbxyz2.SuspendLayout();
						this.gbxyz8.SuspendLayout();
						this.gbxyz3.SuspendLayout();
						this.gbxyz1.SuspendLayout();
						this.panel1.SuspendLayout();
						this.tabPage2.SuspendLayout();
						this.gbxyz14.SuspendLayout();
						this.gbxyz13.SuspendLayout();
						this.gbxyz12.SuspendLayout();
						this.gbxyz10.SuspendLayout();
						this.gbxyz15.SuspendLayout();
						this.gbxyz11.SuspendLayout();
						this.gbxyz9.SuspendLayout();
						this.panel2.SuspendLayout();
						this.tabPage3.SuspendLayout();
						this.gbxyz16.SuspendLayout();
						this.tabPage4.SuspendLayout();
						this.gbxyz22.SuspendLayout();
						this.gbxyz21.SuspendLayout();
						this.gbxyz20.SuspendLayout();
						this.gbxyz18.SuspendLayout();
						this.gbxyz23.SuspendLayout();
						this.gbxyz19.SuspendLayout();
						this.gbxyz17.SuspendLayout();
						this.panel4.SuspendLayout();
						this.panel3.SuspendLayout();
						this.SuspendLayout();
						// 
						// tabctlyz
						// 
						this.tabctlyz.Controls.Add(this.tabPage1);
						this.tabctlyz.Controls.Add(this.tabPage2);
						this.tabctlyz.Controls.Add(this.tabPage3);
						this.tabctlyz.Controls.Add(this.tabPage4);
						this.tabctlyz.Dock = System.Windows.Forms.DockStyle.Fill;
						this.tabctlyz.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte 
)(134)));
						this.tabctlyz.Location = new System.Drawing.Point(0, 0);
						this.tabctlyz.Name = "tabctlyz";
						this.tabctlyz.SelectedIndex = 0;
						this.tabctlyz.Size = new System.Drawing.Size(1050, 625);
						this.tabctlyz.TabIndex = 0;
						this.tabctlyz.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
						// 
						// tabPage1
						// 
						this.tabPage1.AutoScroll = true;
						this.tabPage1.Controls.Add(this.button35);
						this.tabPage1.Controls.Add(this.button34);
						this.tabPage1.Controls.Add(this.button8);
						this.tabPage1.Controls.Add(this.button7);
						this.tabPage1.Controls.Add(this.gbxyz7);
						this.tabPage1.Controls.Add(this.gbxyz6);
						this.tabPage1.Controls.Add(this.gbxyz5);
						this.tabPage1.Controls.Add(this.gbxyz2);
						this.tabPage1.Controls.Add(this.gbxyz8);
						this.tabPage1.Controls.Add(this.gbxyz3);
						this.tabPage1.Controls.Add(this.gbxyz1);
						this.tabPage1.Location = new System.Drawing.Point(4, 26);
						this.tabPage1.Name = "tabPage1";
						this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
						this.tabPage1.Size = new System.Drawing.Size(1042, 595);
						this.tabPage1.TabIndex = 0;
						this.tabPage1.Text = "新卡发放";
						this.tabPage1.UseVisualStyleBackColor = true;
						// 
						// button35
						// 
						this.button35.Enabled = false;
						this.button35.Location = new System.Drawing.Point(911, 462);
						this.button35.Name = "button35";
						this.button35.Size = new System.Drawing.Size(90, 40);
						this.button35.TabIndex = 9;
						this.button35.Text = "读取卡信息";
						this.button35.UseVisualStyleBackColor = true;
						this.button35.Click += new System.EventHandler(this.button35_Click);
						// 
						// button34
						// 
						this.button34.Enabled = false;
						this.button34.Location = new System.Drawing.Point(911, 525);
						this.button34.Name = "button34";
						this.button34.Size = new System.Drawing.Size(90, 40);
						this.button34.TabIndex = 9;
						this.button34.Text = "初始化卡信息";
						this.button34.UseVisualStyleBackColor = true;
						this.button34.Click += new System.EventHandler(this.button34_Click);
						// 
						// button8
						// 
						this.button8.Location = new System.Drawing.Point(782, 462);
						this.button8.Name = "button8";
						this.button8.Size = new System.Drawing.Size(90, 40);
						this.button8.TabIndex = 1;
						this.button8.Text = "连接读写器";
						this.button8.UseVisualStyleBackColor = true;
						this.button8.Click += new System.EventHandler(this.button8_Click);
						// 
						// button7
						// 
						this.button7.Enabled = false;
						this.button7.Location = new System.Drawing.Point(782, 525);
						this.button7.Name = "button7";
						this.button7.Size = new System.Drawing.Size(90, 40);
						this.button7.TabIndex = 1;
						this.button7.Text = "数据写入";
						this.button7.UseVisualStyleBackColor = true;
						this.button7.Click += new System.EventHandler(this.button7_Click);
						// 
						// gbxyz7
						// 
						this.gbxyz7.Controls.Add(this.domainUpDown9);
						this.gbxyz7.Controls.Add(this.domainUpDown10);
						this.gbxyz7.Controls.Add(this.rdbyz45);
						this.gbxyz7.Controls.Add(this.rdbyz46);
						this.gbxyz7.Controls.Add(this.label87);
						this.gbxyz7.Enabled = false;
						this.gbxyz7.Location = new System.Drawing.Point(400, 490);
						this.gbxyz7.Name = "gbxyz7";
						this.gbxyz7.Size = new System.Drawing.Size(355, 62);
						this.gbxyz7.TabIndex = 0;
						this.gbxyz7.TabStop = false;
						this.gbxyz7.Text = "是否VIP卡";
						// 
						// domainUpDown9
						// 
						this.domainUpDown9.Enabled = false;
						this.domainUpDown9.Items.Add("00:00");
						this.domainUpDown9.Items.Add("00:30");
						this.domainUpDown9.Items.Add("01:00");
						this.domainUpDown9.Items.Add("01:30");
						this.domainUpDown9.Items.Add("02:00");
						this.domainUpDown9.Items.Add("02:30");
						this.domainUpDown9.Items.Add("03:00");
						this.domainUpDown9.Items.Add("03:30");
						this.domainUpDown9.Items.Add("04:00");
						this.domainUpDown9.Items.Add("04:30");
						this.domainUpDown9.Items.Add("05:00");
						this.domainUpDown9.Items.Add("05:30");
						this.domainUpDown9.Items.Add("06:00");
						this.domainUpDown9.Items.Add("06:30");
						this.domainUpDown9.Items.Add("07:00");
						this.domainUpDown9.Items.Add("07:30");
						this.domainUpDown9.Items.Add("08:00");
						this.domainUpDown9.Items.Add("08:30");
						this.domainUpDown9.Items.Add("09:00");
						this.domainUpDown9.Items.Add("09:30");
						this.domainUpDown9.Items.Add("10:00");
						this.domainUpDown9.Items.Add("10:30");
						this.domainUpDown9.Items.Add("11:00");
						this.domainUpDown9.Items.Add("11:30");
						this.domainUpDown9.Items.Add("12:00");
						this.domainUpDown9.Items.Add("12:30");
						this.domainUpDown9.Items.Add("13:00");
						this.domainUpDown9.Items.Add("13:30");
						this.domainUpDown9.Items.Add("14:00");
						this.domainUpDown9.Items.Add("14:30");
						this.domainUpDown9.Items.Add("15:00");
						this.domainUpDown9.Items.Add("15:30");
						this.domainUpDown9.Items.Add("16:00");
						this.domainUpDown9.Items.Add("16:30");
						this.domainUpDown9.Items.Add("17:00");
						this.domainUpDown9.Items.Add("17:30");
						this.domainUpDown9.Items.Add("18:00");
						this.domainUpDown9.Items.Add("18:30");
						this.domainUpDown9.Items.Add("19:00");
						this.domainUpDown9.Items.Add("19:30");
						this.domainUpDown9.Items.Add("20:00");
						this.domainUpDown9.Items.Add("20:30");
						this.domainUpDown9.Items.Add("21:00");
						this.domainUpDown9.Items.Add("21:30");
						this.domainUpDown9.Items.Add("22:00");
						this.domainUpDown9.Items.Add("22:30");
						this.domainUpDown9.Items.Add("23:00");
						this.domainUpDown9.Items.Add("23:30");
						this.domainUpDown9.Location = new System.Drawing.Point(220, 20);
						this.domainUpDown9.Name = "domainUpDown9";
						this.domainUpDown9.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown9.TabIndex = 6;
						this.domainUpDown9.Text = "00:00";
						this.domainUpDown9.Wrap = true;
						// 
						// domainUpDown10
						// 
						this.domainUpDown10.Enabled = false;
						this.domainUpDown10.Items.Add("00:00");
						this.domainUpDown10.Items.Add("00:30");
						this.domainUpDown10.Items.Add("01:00");
						this.domainUpDown10.Items.Add("01:30");
						this.domainUpDown10.Items.Add("02:00");
						this.domainUpDown10.Items.Add("02:30");
						this.domainUpDown10.Items.Add("03:00");
						this.domainUpDown10.Items.Add("03:30");
						this.domainUpDown10.Items.Add("04:00");
						this.domainUpDown10.Items.Add("04:30");
						this.domainUpDown10.Items.Add("05:00");
						this.domainUpDown10.Items.Add("05:30");
						this.domainUpDown10.Items.Add("06:00");
						this.domainUpDown10.Items.Add("06:30");
						this.domainUpDown10.Items.Add("07:00");
						this.domainUpDown10.Items.Add("07:30");
						this.domainUpDown10.Items.Add("08:00");
						this.domainUpDown10.Items.Add("08:30");
						this.domainUpDown10.Items.Add("09:00");
						this.domainUpDown10.Items.Add("09:30");
						this.domainUpDown10.Items.Add("10:00");
						this.domainUpDown10.Items.Add("10:30");
						this.domainUpDown10.Items.Add("11:00");
						this.domainUpDown10.Items.Add("11:30");
						this.domainUpDown10.Items.Add("12:00");
						this.domainUpDown10.Items.Add("12:30");
						this.domainUpDown10.Items.Add("13:00");
						this.domainUpDown10.Items.Add("13:30");
						this.domainUpDown10.Items.Add("14:00");
						this.domainUpDown10.Items.Add("14:30");
						this.domainUpDown10.Items.Add("15:00");
						this.domainUpDown10.Items.Add("15:30");
						this.domainUpDown10.Items.Add("16:00");
						this.domainUpDown10.Items.Add("16:30");
						this.domainUpDown10.Items.Add("17:00");
						this.domainUpDown10.Items.Add("17:30");
						this.domainUpDown10.Items.Add("18:00");
						this.domainUpDown10.Items.Add("18:30");
						this.domainUpDown10.Items.Add("19:00");
						this.domainUpDown10.Items.Add("19:30");
						this.domainUpDown10.Items.Add("20:00");
						this.domainUpDown10.Items.Add("20:30");
						this.domainUpDown10.Items.Add("21:00");
						this.domainUpDown10.Items.Add("21:30");
						this.domainUpDown10.Items.Add("22:00");
						this.domainUpDown10.Items.Add("22:30");
						this.domainUpDown10.Items.Add("23:00");
						this.domainUpDown10.Items.Add("23:30");
						this.domainUpDown10.Location = new System.Drawing.Point(126, 20);
						this.domainUpDown10.Name = "domainUpDown10";
						this.domainUpDown10.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown10.TabIndex = 6;
						this.domainUpDown10.Text = "00:00";
						this.domainUpDown10.Wrap = true;
						// 
						// rdbyz45
						// 
						this.rdbyz45.AutoSize = true;
						this.rdbyz45.Checked = true;
						this.rdbyz45.Location = new System.Drawing.Point(64, 24);
						this.rdbyz45.Name = "rdbyz45";
						this.rdbyz45.Size = new System.Drawing.Size(42, 20);
						this.rdbyz45.TabIndex = 5;
						this.rdbyz45.TabStop = true;
						this.rdbyz45.Text = "否";
						this.rdbyz45.UseVisualStyleBackColor = true;
						// 
						// rdbyz46
						// 
						this.rdbyz46.AutoSize = true;
						this.rdbyz46.Location = new System.Drawing.Point(23, 24);
						this.rdbyz46.Name = "rdbyz46";
						this.rdbyz46.Size = new System.Drawing.Size(42, 20);
						this.rdbyz46.TabIndex = 5;
						this.rdbyz46.Text = "是";
						this.rdbyz46.UseVisualStyleBackColor = true;
						this.rdbyz46.CheckedChanged += new System.EventHandler(this.radioButton46_CheckedChanged);
						// 
						// label87
						// 
						this.label87.AutoSize = true;
						this.label87.Enabled = false;
						this.label87.Location = new System.Drawing.Point(196, 26);
						this.label87.Name = "label87";
						this.label87.Size = new System.Drawing.Size(24, 16);
						this.label87.TabIndex = 0;
						this.label87.Text = "至";
						// 
						// gbxyz6
						// 
						this.gbxyz6.Controls.Add(this.domainUpDown2);
						this.gbxyz6.Controls.Add(this.domainUpDown1);
						this.gbxyz6.Controls.Add(this.rdbyz10);
						this.gbxyz6.Controls.Add(this.rdbyz11);
						this.gbxyz6.Controls.Add(this.label21);
						this.gbxyz6.Enabled = false;
						this.gbxyz6.Location = new System.Drawing.Point(400, 400);
						this.gbxyz6.Name = "gbxyz6";
						this.gbxyz6.Size = new System.Drawing.Size(355, 62);
						this.gbxyz6.TabIndex = 0;
						this.gbxyz6.TabStop = false;
						this.gbxyz6.Text = "乘梯时段限定";
						// 
						// domainUpDown2
						// 
						this.domainUpDown2.Enabled = false;
						this.domainUpDown2.Items.Add("00:00");
						this.domainUpDown2.Items.Add("00:30");
						this.domainUpDown2.Items.Add("01:00");
						this.domainUpDown2.Items.Add("01:30");
						this.domainUpDown2.Items.Add("02:00");
						this.domainUpDown2.Items.Add("02:30");
						this.domainUpDown2.Items.Add("03:00");
						this.domainUpDown2.Items.Add("03:30");
						this.domainUpDown2.Items.Add("04:00");
						this.domainUpDown2.Items.Add("04:30");
						this.domainUpDown2.Items.Add("05:00");
						this.domainUpDown2.Items.Add("05:30");
						this.domainUpDown2.Items.Add("06:00");
						this.domainUpDown2.Items.Add("06:30");
						this.domainUpDown2.Items.Add("07:00");
						this.domainUpDown2.Items.Add("07:30");
						this.domainUpDown2.Items.Add("08:00");
						this.domainUpDown2.Items.Add("08:30");
						this.domainUpDown2.Items.Add("09:00");
						this.domainUpDown2.Items.Add("09:30");
						this.domainUpDown2.Items.Add("10:00");
						this.domainUpDown2.Items.Add("10:30");
						this.domainUpDown2.Items.Add("11:00");
						this.domainUpDown2.Items.Add("11:30");
						this.domainUpDown2.Items.Add("12:00");
						this.domainUpDown2.Items.Add("12:30");
						this.domainUpDown2.Items.Add("13:00");
						this.domainUpDown2.Items.Add("13:30");
						this.domainUpDown2.Items.Add("14:00");
						this.domainUpDown2.Items.Add("14:30");
						this.domainUpDown2.Items.Add("15:00");
						this.domainUpDown2.Items.Add("15:30");
						this.domainUpDown2.Items.Add("16:00");
						this.domainUpDown2.Items.Add("16:30");
						this.domainUpDown2.Items.Add("17:00");
						this.domainUpDown2.Items.Add("17:30");
						this.domainUpDown2.Items.Add("18:00");
						this.domainUpDown2.Items.Add("18:30");
						this.domainUpDown2.Items.Add("19:00");
						this.domainUpDown2.Items.Add("19:30");
						this.domainUpDown2.Items.Add("20:00");
						this.domainUpDown2.Items.Add("20:30");
						this.domainUpDown2.Items.Add("21:00");
						this.domainUpDown2.Items.Add("21:30");
						this.domainUpDown2.Items.Add("22:00");
						this.domainUpDown2.Items.Add("22:30");
						this.domainUpDown2.Items.Add("23:00");
						this.domainUpDown2.Items.Add("23:30");
						this.domainUpDown2.Location = new System.Drawing.Point(220, 20);
						this.domainUpDown2.Name = "domainUpDown2";
						this.domainUpDown2.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown2.TabIndex = 6;
						this.domainUpDown2.Text = "00:00";
						this.domainUpDown2.Wrap = true;
						// 
						// domainUpDown1
						// 
						this.domainUpDown1.Enabled = false;
						this.domainUpDown1.Items.Add("00:00");
						this.domainUpDown1.Items.Add("00:30");
						this.domainUpDown1.Items.Add("01:00");
						this.domainUpDown1.Items.Add("01:30");
						this.domainUpDown1.Items.Add("02:00");
						this.domainUpDown1.Items.Add("02:30");
						this.domainUpDown1.Items.Add("03:00");
						this.domainUpDown1.Items.Add("03:30");
						this.domainUpDown1.Items.Add("04:00");
						this.domainUpDown1.Items.Add("04:30");
						this.domainUpDown1.Items.Add("05:00");
						this.domainUpDown1.Items.Add("05:30");
						this.domainUpDown1.Items.Add("06:00");
						this.domainUpDown1.Items.Add("06:30");
						this.domainUpDown1.Items.Add("07:00");
						this.domainUpDown1.Items.Add("07:30");
						this.domainUpDown1.Items.Add("08:00");
						this.domainUpDown1.Items.Add("08:30");
						this.domainUpDown1.Items.Add("09:00");
						this.domainUpDown1.Items.Add("09:30");
						this.domainUpDown1.Items.Add("10:00");
						this.domainUpDown1.Items.Add("10:30");
						this.domainUpDown1.Items.Add("11:00");
						this.domainUpDown1.Items.Add("11:30");
						this.domainUpDown1.Items.Add("12:00");
						this.domainUpDown1.Items.Add("12:30");
						this.domainUpDown1.Items.Add("13:00");
						this.domainUpDown1.Items.Add("13:30");
						this.domainUpDown1.Items.Add("14:00");
						this.domainUpDown1.Items.Add("14:30");
						this.domainUpDown1.Items.Add("15:00");
						this.domainUpDown1.Items.Add("15:30");
						this.domainUpDown1.Items.Add("16:00");
						this.domainUpDown1.Items.Add("16:30");
						this.domainUpDown1.Items.Add("17:00");
						this.domainUpDown1.Items.Add("17:30");
						this.domainUpDown1.Items.Add("18:00");
						this.domainUpDown1.Items.Add("18:30");
						this.domainUpDown1.Items.Add("19:00");
						this.domainUpDown1.Items.Add("19:30");
						this.domainUpDown1.Items.Add("20:00");
						this.domainUpDown1.Items.Add("20:30");
						this.domainUpDown1.Items.Add("21:00");
						this.domainUpDown1.Items.Add("21:30");
						this.domainUpDown1.Items.Add("22:00");
						this.domainUpDown1.Items.Add("22:30");
						this.domainUpDown1.Items.Add("23:00");
						this.domainUpDown1.Items.Add("23:30");
						this.domainUpDown1.Location = new System.Drawing.Point(126, 20);
						this.domainUpDown1.Name = "domainUpDown1";
						this.domainUpDown1.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown1.TabIndex = 6;
						this.domainUpDown1.Text = "00:00";
						this.domainUpDown1.Wrap = true;
						// 
						// rdbyz10
						// 
						this.rdbyz10.AutoSize = true;
						this.rdbyz10.Checked = true;
						this.rdbyz10.Location = new System.Drawing.Point(64, 24);
						this.rdbyz10.Name = "rdbyz10";
						this.rdbyz10.Size = new System.Drawing.Size(42, 20);
						this.rdbyz10.TabIndex = 5;
						this.rdbyz10.TabStop = true;
						this.rdbyz10.Text = "否";
						this.rdbyz10.UseVisualStyleBackColor = true;
						this.rdbyz10.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
						// 
						// rdbyz11
						// 
						this.rdbyz11.AutoSize = true;
						this.rdbyz11.Location = new System.Drawing.Point(23, 24);
						this.rdbyz11.Name = "rdbyz11";
						this.rdbyz11.Size = new System.Drawing.Size(42, 20);
						this.rdbyz11.TabIndex = 5;
						this.rdbyz11.Text = "是";
						this.rdbyz11.UseVisualStyleBackColor = true;
						this.rdbyz11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
						// 
						// label21
						// 
						this.label21.AutoSize = true;
						this.label21.Enabled = false;
						this.label21.Location = new System.Drawing.Point(196, 26);
						this.label21.Name = "label21";
						this.label21.Size = new System.Drawing.Size(24, 16);
						this.label21.TabIndex = 0;
						this.label21.Text = "至";
						// 
						// gbxyz5
						// 
						this.gbxyz5.Controls.Add(this.checkBox7);
						this.gbxyz5.Controls.Add(this.checkBox6);
						this.gbxyz5.Controls.Add(this.checkBox5);
						this.gbxyz5.Controls.Add(this.checkBox4);
						this.gbxyz5.Controls.Add(this.checkBox3);
						this.gbxyz5.Controls.Add(this.checkBox2);
						this.gbxyz5.Controls.Add(this.checkBox1);
						this.gbxyz5.Controls.Add(this.rdbyz8);
						this.gbxyz5.Controls.Add(this.rdbyz9);
						this.gbxyz5.Enabled = false;
						this.gbxyz5.Location = new System.Drawing.Point(400, 285);
						this.gbxyz5.Name = "gbxyz5";
						this.gbxyz5.Size = new System.Drawing.Size(355, 82);
						this.gbxyz5.TabIndex = 0;
						this.gbxyz5.TabStop = false;
						this.gbxyz5.Text = "乘梯日期限定";
						// 
						// checkBox7
						// 
						this.checkBox7.AutoSize = true;
						this.checkBox7.Enabled = false;
						this.checkBox7.Location = new System.Drawing.Point(276, 50);
						this.checkBox7.Name = "checkBox7";
						this.checkBox7.Size = new System.Drawing.Size(75, 20);
						this.checkBox7.TabIndex = 6;
						this.checkBox7.Text = "星期日";
						this.checkBox7.UseVisualStyleBackColor = true;
						// 
						// checkBox6
						// 
						this.checkBox6.AutoSize = true;
						this.checkBox6.Enabled = false;
						this.checkBox6.Location = new System.Drawing.Point(204, 50);
						this.checkBox6.Name = "checkBox6";
						this.checkBox6.Size = new System.Drawing.Size(75, 20);
						this.checkBox6.TabIndex = 6;
						this.checkBox6.Text = "星期六";
						this.checkBox6.UseVisualStyleBackColor = true;
						// 
						// checkBox5
						// 
						this.checkBox5.AutoSize = true;
						this.checkBox5.Enabled = false;
						this.checkBox5.Location = new System.Drawing.Point(133, 50);
						this.checkBox5.Name = "checkBox5";
						this.checkBox5.Size = new System.Drawing.Size(75, 20);
						this.checkBox5.TabIndex = 6;
						this.checkBox5.Text = "星期五";
						this.checkBox5.UseVisualStyleBackColor = true;
						// 
						// checkBox4
						// 
						this.checkBox4.AutoSize = true;
						this.checkBox4.Enabled = false;
						this.checkBox4.Location = new System.Drawing.Point(63, 50);
						this.checkBox4.Name = "checkBox4";
						this.checkBox4.Size = new System.Drawing.Size(75, 20);
						this.checkBox4.TabIndex = 6;
						this.checkBox4.Text = "星期四";
						this.checkBox4.UseVisualStyleBackColor = true;
						// 
						// checkBox3
						// 
						this.checkBox3.AutoSize = true;
						this.checkBox3.Enabled = false;
						this.checkBox3.Location = new System.Drawing.Point(276, 24);
						this.checkBox3.Name = "checkBox3";
						this.checkBox3.Size = new System.Drawing.Size(75, 20);
						this.checkBox3.TabIndex = 6;
						this.checkBox3.Text = "星期三";
						this.checkBox3.UseVisualStyleBackColor = true;
						// 
						// checkBox2
						// 
						this.checkBox2.AutoSize = true;
						this.checkBox2.Enabled = false;
						this.checkBox2.Location = new System.Drawing.Point(204, 24);
						this.checkBox2.Name = "checkBox2";
						this.checkBox2.Size = new System.Drawing.Size(75, 20);
						this.checkBox2.TabIndex = 6;
						this.checkBox2.Text = "星期二";
						this.checkBox2.UseVisualStyleBackColor = true;
						// 
						// checkBox1
						// 
						this.checkBox1.AutoSize = true;
						this.checkBox1.Enabled = false;
						this.checkBox1.Location = new System.Drawing.Point(133, 24);
						this.checkBox1.Name = "checkBox1";
						this.checkBox1.Size = new System.Drawing.Size(75, 20);
						this.checkBox1.TabIndex = 6;
						this.checkBox1.Text = "星期一";
						this.checkBox1.UseVisualStyleBackColor = true;
						// 
						// rdbyz8
						// 
						this.rdbyz8.AutoSize = true;
						this.rdbyz8.Location = new System.Drawing.Point(23, 23);
						this.rdbyz8.Name = "rdbyz8";
						this.rdbyz8.Size = new System.Drawing.Size(42, 20);
						this.rdbyz8.TabIndex = 5;
						this.rdbyz8.Text = "是";
						this.rdbyz8.UseVisualStyleBackColor = true;
						this.rdbyz8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
						// 
						// rdbyz9
						// 
						this.rdbyz9.AutoSize = true;
						this.rdbyz9.Checked = true;
						this.rdbyz9.Location = new System.Drawing.Point(23, 49);
						this.rdbyz9.Name = "rdbyz9";
						this.rdbyz9.Size = new System.Drawing.Size(42, 20);
						this.rdbyz9.TabIndex = 5;
						this.rdbyz9.TabStop = true;
						this.rdbyz9.Text = "否";
						this.rdbyz9.UseVisualStyleBackColor = true;
						this.rdbyz9.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
						// 
						// gbxyz2
						// 
						this.gbxyz2.Controls.Add(this.txtyz10);
						this.gbxyz2.Controls.Add(this.button6);
						this.gbxyz2.Controls.Add(this.txtyz9);
						this.gbxyz2.Controls.Add(this.button5);
						this.gbxyz2.Controls.Add(this.txtyz8);
						this.gbxyz2.Controls.Add(this.button4);
						this.gbxyz2.Controls.Add(this.txtyz7);
						this.gbxyz2.Controls.Add(this.button3);
						this.gbxyz2.Controls.Add(this.txtyz6);
						this.gbxyz2.Controls.Add(this.button2);
						this.gbxyz2.Controls.Add(this.txtyz5);
						this.gbxyz2.Controls.Add(this.button1);
						this.gbxyz2.Controls.Add(this.lblyz14);
						this.gbxyz2.Controls.Add(this.lblyz13);
						this.gbxyz2.Controls.Add(this.lblyz12);
						this.gbxyz2.Controls.Add(this.lblyz11);
						this.gbxyz2.Controls.Add(this.lblyz10);
						this.gbxyz2.Controls.Add(this.lblyz9);
						this.gbxyz2.Enabled = false;
						this.gbxyz2.Location = new System.Drawing.Point(17, 284);
						this.gbxyz2.Name = "gbxyz2";
						this.gbxyz2.Size = new System.Drawing.Size(365, 267);
						this.gbxyz2.TabIndex = 0;
						this.gbxyz2.TabStop = false;
						this.gbxyz2.Text = "乘梯信息";
						// 
						// txtyz10
						// 
						this.txtyz10.Location = new System.Drawing.Point(114, 216);
						this.txtyz10.Name = "txtyz10";
						this.txtyz10.ReadOnly = true;
						this.txtyz10.Size = new System.Drawing.Size(186, 26);
						this.txtyz10.TabIndex = 2;
						// 
						// button6
						// 
						this.button6.Location = new System.Drawing.Point(306, 215);
						this.button6.Name = "button6";
						this.button6.Size = new System.Drawing.Size(27, 23);
						this.button6.TabIndex = 1;
						this.button6.Text = "…";
						this.button6.UseVisualStyleBackColor = true;
						this.button6.Click += new System.EventHandler(this.button6_Click);
						// 
						// txtyz9
						// 
						this.txtyz9.Location = new System.Drawing.Point(114, 177);
						this.txtyz9.Name = "txtyz9";
						this.txtyz9.ReadOnly = true;
						this.txtyz9.Size = new System.Drawing.Size(186, 26);
						this.txtyz9.TabIndex = 2;
						// 
						// button5
						// 
						this.button5.Location = new System.Drawing.Point(306, 176);
						this.button5.Name = "button5";
						this.button5.Size = new System.Drawing.Size(27, 23);
						this.button5.TabIndex = 1;
						this.button5.Text = "…";
						this.button5.UseVisualStyleBackColor = true;
						this.button5.Click += new System.EventHandler(this.button5_Click);
						// 
						// txtyz8
						// 
						this.txtyz8.Location = new System.Drawing.Point(114, 138);
						this.txtyz8.Name = "txtyz8";
						this.txtyz8.ReadOnly = true;
						this.txtyz8.Size = new System.Drawing.Size(186, 26);
						this.txtyz8.TabIndex = 2;
						// 
						// button4
						// 
						this.button4.Location = new System.Drawing.Point(306, 137);
						this.button4.Name = "button4";
						this.button4.Size = new System.Drawing.Size(27, 23);
						this.button4.TabIndex = 1;
						this.button4.Text = "…";
						this.button4.UseVisualStyleBackColor = true;
						this.button4.Click += new System.EventHandler(this.button4_Click);
						// 
						// txtyz7
						// 
						this.txtyz7.Location = new System.Drawing.Point(114, 99);
						this.txtyz7.Name = "txtyz7";
						this.txtyz7.ReadOnly = true;
						this.txtyz7.Size = new System.Drawing.Size(186, 26);
						this.txtyz7.TabIndex = 2;
						// 
						// button3
						// 
						this.button3.Location = new System.Drawing.Point(306, 98);
						this.button3.Name = "button3";
						this.button3.Size = new System.Drawing.Size(27, 23);
						this.button3.TabIndex = 1;
						this.button3.Text = "…";
						this.button3.UseVisualStyleBackColor = true;
						this.button3.Click += new System.EventHandler(this.button3_Click);
						// 
						// txtyz6
						// 
						this.txtyz6.Location = new System.Drawing.Point(114, 60);
						this.txtyz6.Name = "txtyz6";
						this.txtyz6.ReadOnly = true;
						this.txtyz6.Size = new System.Drawing.Size(186, 26);
						this.txtyz6.TabIndex = 2;
						// 
						// button2
						// 
						this.button2.Location = new System.Drawing.Point(306, 61);
						this.button2.Name = "button2";
						this.button2.Size = new System.Drawing.Size(27, 23);
						this.button2.TabIndex = 1;
						this.button2.Text = "…";
						this.button2.UseVisualStyleBackColor = true;
						this.button2.Click += new System.EventHandler(this.button2_Click);
						// 
						// txtyz5
						// 
						this.txtyz5.Location = new System.Drawing.Point(114, 21);
						this.txtyz5.Name = "txtyz5";
						this.txtyz5.ReadOnly = true;
						this.txtyz5.Size = new System.Drawing.Size(186, 26);
						this.txtyz5.TabIndex = 2;
						// 
						// button1
						// 
						this.button1.Location = new System.Drawing.Point(306, 21);
						this.button1.Name = "button1";
						this.button1.Size = new System.Drawing.Size(27, 23);
						this.button1.TabIndex = 1;
						this.button1.Text = "…";
						this.button1.UseVisualStyleBackColor = true;
						this.button1.Click += new System.EventHandler(this.button1_Click);
						// 
						// lblyz14
						// 
						this.lblyz14.AutoSize = true;
						this.lblyz14.Location = new System.Drawing.Point(34, 219);
						this.lblyz14.Name = "lblyz14";
						this.lblyz14.Size = new System.Drawing.Size(72, 16);
						this.lblyz14.TabIndex = 0;
						this.lblyz14.Text = "可用楼层";
						// 
						// lblyz13
						// 
						this.lblyz13.AutoSize = true;
						this.lblyz13.Location = new System.Drawing.Point(18, 180);
						this.lblyz13.Name = "lblyz13";
						this.lblyz13.Size = new System.Drawing.Size(88, 16);
						this.lblyz13.TabIndex = 0;
						this.lblyz13.Text = "可用电梯三";
						// 
						// lblyz12
						// 
						this.lblyz12.AutoSize = true;
						this.lblyz12.Location = new System.Drawing.Point(34, 141);
						this.lblyz12.Name = "lblyz12";
						this.lblyz12.Size = new System.Drawing.Size(72, 16);
						this.lblyz12.TabIndex = 0;
						this.lblyz12.Text = "可用楼层";
						// 
						// lblyz11
						// 
						this.lblyz11.AutoSize = true;
						this.lblyz11.Location = new System.Drawing.Point(18, 102);
						this.lblyz11.Name = "lblyz11";
						this.lblyz11.Size = new System.Drawing.Size(88, 16);
						this.lblyz11.TabIndex = 0;
						this.lblyz11.Text = "可用电梯二";
						// 
						// lblyz10
						// 
						this.lblyz10.AutoSize = true;
						this.lblyz10.Location = new System.Drawing.Point(34, 63);
						this.lblyz10.Name = "lblyz10";
						this.lblyz10.Size = new System.Drawing.Size(72, 16);
						this.lblyz10.TabIndex = 0;
						this.lblyz10.Text = "可用楼层";
						// 
						// lblyz9
						// 
						this.lblyz9.AutoSize = true;
						this.lblyz9.Location = new System.Drawing.Point(18, 24);
						this.lblyz9.Name = "lblyz9";
						this.lblyz9.Size = new System.Drawing.Size(88, 16);
						this.lblyz9.TabIndex = 0;
						this.lblyz9.Text = "可用电梯一";
						// 
						// gbxyz8
						// 
						this.gbxyz8.Controls.Add(this.richTextBox1);
						this.gbxyz8.Location = new System.Drawing.Point(766, 13);
						this.gbxyz8.Name = "gbxyz8";
						this.gbxyz8.Size = new System.Drawing.Size(241, 432);
						this.gbxyz8.TabIndex = 0;
						this.gbxyz8.TabStop = false;
						this.gbxyz8.Text = "信息窗口";
						// 
						// richTextBox1
						// 
						this.richTextBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte 
)(134)));
						this.richTextBox1.Location = new System.Drawing.Point(6, 16);
						this.richTextBox1.Name = "richTextBox1";
						this.richTextBox1.ReadOnly = true;
						this.richTextBox1.Size = new System.Drawing.Size(229, 409);
						this.richTextBox1.TabIndex = 1;
						this.richTextBox1.Text = "";
						// 
						// gbxyz3
						// 
						this.gbxyz3.Controls.Add(this.dateTimePicker2);
						this.gbxyz3.Controls.Add(this.dateTimePicker1);
						this.gbxyz3.Controls.Add(this.rdbyz7);
						this.gbxyz3.Controls.Add(this.rdbyz6);
						this.gbxyz3.Controls.Add(this.rdbyz5);
						this.gbxyz3.Controls.Add(this.lblyz18);
						this.gbxyz3.Controls.Add(this.lblyz17);
						this.gbxyz3.Controls.Add(this.txtyz12);
						this.gbxyz3.Controls.Add(this.txtyz11);
						this.gbxyz3.Controls.Add(this.lblyz16);
						this.gbxyz3.Controls.Add(this.lblyz20);
						this.gbxyz3.Controls.Add(this.lblyz19);
						this.gbxyz3.Controls.Add(this.lblyz15);
						this.gbxyz3.Enabled = false;
						this.gbxyz3.Location = new System.Drawing.Point(393, 13);
						this.gbxyz3.Name = "gbxyz3";
						this.gbxyz3.Size = new System.Drawing.Size(362, 261);
						this.gbxyz3.TabIndex = 0;
						this.gbxyz3.TabStop = false;
						this.gbxyz3.Text = "乘梯限制信息";
						// 
						// dateTimePicker2
						// 
						this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker2.Enabled = false;
						this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker2.Location = new System.Drawing.Point(187, 213);
						this.dateTimePicker2.Name = "dateTimePicker2";
						this.dateTimePicker2.Size = new System.Drawing.Size(128, 26);
						this.dateTimePicker2.TabIndex = 3;
						// 
						// dateTimePicker1
						// 
						this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker1.Enabled = false;
						this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker1.Location = new System.Drawing.Point(187, 179);
						this.dateTimePicker1.Name = "dateTimePicker1";
						this.dateTimePicker1.Size = new System.Drawing.Size(128, 26);
						this.dateTimePicker1.TabIndex = 3;
						// 
						// rdbyz7
						// 
						this.rdbyz7.AutoSize = true;
						this.rdbyz7.Location = new System.Drawing.Point(23, 155);
						this.rdbyz7.Name = "rdbyz7";
						this.rdbyz7.Size = new System.Drawing.Size(90, 20);
						this.rdbyz7.TabIndex = 0;
						this.rdbyz7.TabStop = true;
						this.rdbyz7.Text = "限定期限";
						this.rdbyz7.UseVisualStyleBackColor = true;
						this.rdbyz7.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
						// 
						// rdbyz6
						// 
						this.rdbyz6.AutoSize = true;
						this.rdbyz6.Location = new System.Drawing.Point(23, 92);
						this.rdbyz6.Name = "rdbyz6";
						this.rdbyz6.Size = new System.Drawing.Size(90, 20);
						this.rdbyz6.TabIndex = 0;
						this.rdbyz6.TabStop = true;
						this.rdbyz6.Text = "限定次数";
						this.rdbyz6.UseVisualStyleBackColor = true;
						this.rdbyz6.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
						// 
						// rdbyz5
						// 
						this.rdbyz5.AutoSize = true;
						this.rdbyz5.Checked = true;
						this.rdbyz5.Location = new System.Drawing.Point(23, 29);
						this.rdbyz5.Name = "rdbyz5";
						this.rdbyz5.Size = new System.Drawing.Size(90, 20);
						this.rdbyz5.TabIndex = 0;
						this.rdbyz5.TabStop = true;
						this.rdbyz5.Text = "分层计费";
						this.rdbyz5.UseVisualStyleBackColor = true;
						this.rdbyz5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
						// 
						// lblyz18
						// 
						this.lblyz18.AutoSize = true;
						this.lblyz18.Enabled = false;
						this.lblyz18.Location = new System.Drawing.Point(61, 219);
						this.lblyz18.Name = "lblyz18";
						this.lblyz18.Size = new System.Drawing.Size(120, 16);
						this.lblyz18.TabIndex = 0;
						this.lblyz18.Text = "有效期结束时间";
						// 
						// lblyz17
						// 
						this.lblyz17.AutoSize = true;
						this.lblyz17.Enabled = false;
						this.lblyz17.Location = new System.Drawing.Point(61, 185);
						this.lblyz17.Name = "lblyz17";
						this.lblyz17.Size = new System.Drawing.Size(120, 16);
						this.lblyz17.TabIndex = 0;
						this.lblyz17.Text = "有效期起始时间";
						// 
						// txtyz12
						// 
						this.txtyz12.Enabled = false;
						this.txtyz12.Location = new System.Drawing.Point(208, 90);
						this.txtyz12.Name = "txtyz12";
						this.txtyz12.Size = new System.Drawing.Size(107, 26);
						this.txtyz12.TabIndex = 2;
						this.txtyz12.Text = "0";
						this.txtyz12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
						// 
						// txtyz11
						// 
						this.txtyz11.Location = new System.Drawing.Point(208, 27);
						this.txtyz11.Name = "txtyz11";
						this.txtyz11.Size = new System.Drawing.Size(107, 26);
						this.txtyz11.TabIndex = 2;
						this.txtyz11.Text = "0";
						this.txtyz11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
						// 
						// lblyz16
						// 
						this.lblyz16.AutoSize = true;
						this.lblyz16.Enabled = false;
						this.lblyz16.Location = new System.Drawing.Point(124, 94);
						this.lblyz16.Name = "lblyz16";
						this.lblyz16.Size = new System.Drawing.Size(72, 16);
						this.lblyz16.TabIndex = 0;
						this.lblyz16.Text = "乘坐次数";
						// 
						// lblyz20
						// 
						this.lblyz20.AutoSize = true;
						this.lblyz20.Enabled = false;
						this.lblyz20.Location = new System.Drawing.Point(317, 94);
						this.lblyz20.Name = "lblyz20";
						this.lblyz20.Size = new System.Drawing.Size(24, 16);
						this.lblyz20.TabIndex = 0;
						this.lblyz20.Text = "次";
						// 
						// lblyz19
						// 
						this.lblyz19.AutoSize = true;
						this.lblyz19.Location = new System.Drawing.Point(317, 31);
						this.lblyz19.Name = "lblyz19";
						this.lblyz19.Size = new System.Drawing.Size(24, 16);
						this.lblyz19.TabIndex = 0;
						this.lblyz19.Text = "元";
						// 
						// lblyz15
						// 
						this.lblyz15.AutoSize = true;
						this.lblyz15.Location = new System.Drawing.Point(124, 31);
						this.lblyz15.Name = "lblyz15";
						this.lblyz15.Size = new System.Drawing.Size(72, 16);
						this.lblyz15.TabIndex = 0;
						this.lblyz15.Text = "储值金额";
						// 
						// gbxyz1
						// 
						this.gbxyz1.Controls.Add(this.textBox1);
						this.gbxyz1.Controls.Add(this.label1);
						this.gbxyz1.Controls.Add(this.panel1);
						this.gbxyz1.Controls.Add(this.rdbyz2);
						this.gbxyz1.Controls.Add(this.rdbyz1);
						this.gbxyz1.Controls.Add(this.txtyz4);
						this.gbxyz1.Controls.Add(this.txtyz3);
						this.gbxyz1.Controls.Add(this.txtyz2);
						this.gbxyz1.Controls.Add(this.txtyz1);
						this.gbxyz1.Controls.Add(this.lblyz3);
						this.gbxyz1.Controls.Add(this.lblyz7);
						this.gbxyz1.Controls.Add(this.lblyz6);
						this.gbxyz1.Controls.Add(this.lblyz8);
						this.gbxyz1.Controls.Add(this.lblyz5);
						this.gbxyz1.Controls.Add(this.lblyz4);
						this.gbxyz1.Controls.Add(this.lblyz2);
						this.gbxyz1.Controls.Add(this.lblyz1);
						this.gbxyz1.Enabled = false;
						this.gbxyz1.Location = new System.Drawing.Point(17, 13);
						this.gbxyz1.Name = "gbxyz1";
						this.gbxyz1.Size = new System.Drawing.Size(365, 261);
						this.gbxyz1.TabIndex = 0;
						this.gbxyz1.TabStop = false;
						this.gbxyz1.Text = "基本信息";
						// 
						// textBox1
						// 
						this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
						this.textBox1.Location = new System.Drawing.Point(92, 139);
						this.textBox1.MaxLength = 1000;
						this.textBox1.Name = "textBox1";
						this.textBox1.Size = new System.Drawing.Size(179, 26);
						this.textBox1.TabIndex = 8;
						// 
						// label1
						// 
						this.label1.AutoSize = true;
						this.label1.Location = new System.Drawing.Point(18, 142);
						this.label1.Name = "label1";
						this.label1.Size = new System.Drawing.Size(72, 16);
						this.label1.TabIndex = 7;
						this.label1.Text = "联系电话";
						// 
						// panel1
						// 
						this.panel1.Controls.Add(this.rdbyz4);
						this.panel1.Controls.Add(this.rdbyz3);
						this.panel1.Location = new System.Drawing.Point(92, 246);
						this.panel1.Name = "panel1";
						this.panel1.Size = new System.Drawing.Size(179, 35);
						this.panel1.TabIndex = 6;
						this.panel1.Visible = false;
						// 
						// rdbyz4
						// 
						this.rdbyz4.AutoSize = true;
						this.rdbyz4.Location = new System.Drawing.Point(108, 7);
						this.rdbyz4.Name = "rdbyz4";
						this.rdbyz4.Size = new System.Drawing.Size(58, 20);
						this.rdbyz4.TabIndex = 5;
						this.rdbyz4.Text = "开通";
						this.rdbyz4.UseVisualStyleBackColor = true;
						// 
						// rdbyz3
						// 
						this.rdbyz3.AutoSize = true;
						this.rdbyz3.Checked = true;
						this.rdbyz3.Location = new System.Drawing.Point(18, 9);
						this.rdbyz3.Name = "rdbyz3";
						this.rdbyz3.Size = new System.Drawing.Size(74, 20);
						this.rdbyz3.TabIndex = 5;
						this.rdbyz3.TabStop = true;
						this.rdbyz3.Text = "不开通";
						this.rdbyz3.UseVisualStyleBackColor = true;
						// 
						// rdbyz2
						// 
						this.rdbyz2.AutoSize = true;
						this.rdbyz2.Location = new System.Drawing.Point(200, 219);
						this.rdbyz2.Name = "rdbyz2";
						this.rdbyz2.Size = new System.Drawing.Size(90, 20);
						this.rdbyz2.TabIndex = 5;
						this.rdbyz2.TabStop = true;
						this.rdbyz2.Text = "自动选层";
						this.rdbyz2.UseVisualStyleBackColor = true;
						// 
						// rdbyz1
						// 
						this.rdbyz1.AutoSize = true;
						this.rdbyz1.Checked = true;
						this.rdbyz1.Location = new System.Drawing.Point(110, 219);
						this.rdbyz1.Name = "rdbyz1";
						this.rdbyz1.Size = new System.Drawing.Size(90, 20);
						this.rdbyz1.TabIndex = 5;
						this.rdbyz1.TabStop = true;
						this.rdbyz1.Text = "手动选层";
						this.rdbyz1.UseVisualStyleBackColor = true;
						// 
						// txtyz4
						// 
						this.txtyz4.Location = new System.Drawing.Point(92, 178);
						this.txtyz4.MaxLength = 5;
						this.txtyz4.Name = "txtyz4";
						this.txtyz4.Size = new System.Drawing.Size(179, 26);
						this.txtyz4.TabIndex = 4;
						this.txtyz4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
						// 
						// txtyz3
						// 
						this.txtyz3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
						this.txtyz3.Location = new System.Drawing.Point(92, 100);
						this.txtyz3.Name = "txtyz3";
						this.txtyz3.Size = new System.Drawing.Size(179, 26);
						this.txtyz3.TabIndex = 3;
						// 
						// txtyz2
						// 
						this.txtyz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
						this.txtyz2.Location = new System.Drawing.Point(92, 62);
						this.txtyz2.MaxLength = 4;
						this.txtyz2.Name = "txtyz2";
						this.txtyz2.Size = new System.Drawing.Size(107, 26);
						this.txtyz2.TabIndex = 2;
						this.txtyz2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
						// 
						// txtyz1
						// 
						this.txtyz1.Location = new System.Drawing.Point(92, 24);
						this.txtyz1.Name = "txtyz1";
						this.txtyz1.Size = new System.Drawing.Size(174, 26);
						this.txtyz1.TabIndex = 1;
						// 
						// lblyz3
						// 
						this.lblyz3.AutoSize = true;
						this.lblyz3.Location = new System.Drawing.Point(205, 65);
						this.lblyz3.Name = "lblyz3";
						this.lblyz3.Size = new System.Drawing.Size(160, 16);
						this.lblyz3.TabIndex = 0;
						this.lblyz3.Text = "2位楼层号+2位房间号";
						// 
						// lblyz7
						// 
						this.lblyz7.AutoSize = true;
						this.lblyz7.Location = new System.Drawing.Point(18, 257);
						this.lblyz7.Name = "lblyz7";
						this.lblyz7.Size = new System.Drawing.Size(72, 16);
						this.lblyz7.TabIndex = 0;
						this.lblyz7.Text = "密码权限";
						this.lblyz7.Visible = false;
						// 
						// lblyz6
						// 
						this.lblyz6.AutoSize = true;
						this.lblyz6.Location = new System.Drawing.Point(18, 223);
						this.lblyz6.Name = "lblyz6";
						this.lblyz6.Size = new System.Drawing.Size(72, 16);
						this.lblyz6.TabIndex = 0;
						this.lblyz6.Text = "选层方式";
						// 
						// lblyz8
						// 
						this.lblyz8.AutoSize = true;
						this.lblyz8.Location = new System.Drawing.Point(277, 181);
						this.lblyz8.Name = "lblyz8";
						this.lblyz8.Size = new System.Drawing.Size(64, 16);
						this.lblyz8.TabIndex = 0;
						this.lblyz8.Text = "5位数字";
						// 
						// lblyz5
						// 
						this.lblyz5.AutoSize = true;
						this.lblyz5.Location = new System.Drawing.Point(18, 181);
						this.lblyz5.Name = "lblyz5";
						this.lblyz5.Size = new System.Drawing.Size(72, 16);
						this.lblyz5.TabIndex = 0;
						this.lblyz5.Text = "卡    号";
						// 
						// lblyz4
						// 
						this.lblyz4.AutoSize = true;
						this.lblyz4.Location = new System.Drawing.Point(18, 103);
						this.lblyz4.Name = "lblyz4";
						this.lblyz4.Size = new System.Drawing.Size(72, 16);
						this.lblyz4.TabIndex = 0;
						this.lblyz4.Text = "业主门牌";
						// 
						// lblyz2
						// 
						this.lblyz2.AutoSize = true;
						this.lblyz2.Location = new System.Drawing.Point(18, 65);
						this.lblyz2.Name = "lblyz2";
						this.lblyz2.Size = new System.Drawing.Size(72, 16);
						this.lblyz2.TabIndex = 0;
						this.lblyz2.Text = "房间编号";
						// 
						// lblyz1
						// 
						this.lblyz1.AutoSize = true;
						this.lblyz1.Location = new System.Drawing.Point(18, 27);
						this.lblyz1.Name = "lblyz1";
						this.lblyz1.Size = new System.Drawing.Size(72, 16);
						this.lblyz1.TabIndex = 0;
						this.lblyz1.Text = "业主姓名";
						// 
						// tabPage2
						// 
						this.tabPage2.AutoScroll = true;
						this.tabPage2.Controls.Add(this.button36);
						this.tabPage2.Controls.Add(this.gbxyz14);
						this.tabPage2.Controls.Add(this.button9);
						this.tabPage2.Controls.Add(this.button10);
						this.tabPage2.Controls.Add(this.gbxyz13);
						this.tabPage2.Controls.Add(this.gbxyz12);
						this.tabPage2.Controls.Add(this.gbxyz10);
						this.tabPage2.Controls.Add(this.gbxyz15);
						this.tabPage2.Controls.Add(this.gbxyz11);
						this.tabPage2.Controls.Add(this.gbxyz9);
						this.tabPage2.Location = new System.Drawing.Point(4, 26);
						this.tabPage2.Name = "tabPage2";
						this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
						this.tabPage2.Size = new System.Drawing.Size(1042, 595);
						this.tabPage2.TabIndex = 1;
						this.tabPage2.Text = "数据变更";
						this.tabPage2.UseVisualStyleBackColor = true;
						// 
						// button36
						// 
						this.button36.Location = new System.Drawing.Point(779, 470);
						this.button36.Name = "button36";
						this.button36.Size = new System.Drawing.Size(90, 40);
						this.button36.TabIndex = 11;
						this.button36.Text = "连接读写器";
						this.button36.UseVisualStyleBackColor = true;
						this.button36.Click += new System.EventHandler(this.button8_Click);
						// 
						// gbxyz14
						// 
						this.gbxyz14.Controls.Add(this.domainUpDown11);
						this.gbxyz14.Controls.Add(this.domainUpDown12);
						this.gbxyz14.Controls.Add(this.rdbyz47);
						this.gbxyz14.Controls.Add(this.rdbyz48);
						this.gbxyz14.Controls.Add(this.label88);
						this.gbxyz14.Location = new System.Drawing.Point(395, 460);
						this.gbxyz14.Name = "gbxyz14";
						this.gbxyz14.Size = new System.Drawing.Size(361, 62);
						this.gbxyz14.TabIndex = 10;
						this.gbxyz14.TabStop = false;
						this.gbxyz14.Text = "是否VIP卡";
						// 
						// domainUpDown11
						// 
						this.domainUpDown11.Enabled = false;
						this.domainUpDown11.Items.Add("00:00");
						this.domainUpDown11.Items.Add("00:30");
						this.domainUpDown11.Items.Add("01:00");
						this.domainUpDown11.Items.Add("01:30");
						this.domainUpDown11.Items.Add("02:00");
						this.domainUpDown11.Items.Add("02:30");
						this.domainUpDown11.Items.Add("03:00");
						this.domainUpDown11.Items.Add("03:30");
						this.domainUpDown11.Items.Add("04:00");
						this.domainUpDown11.Items.Add("04:30");
						this.domainUpDown11.Items.Add("05:00");
						this.domainUpDown11.Items.Add("05:30");
						this.domainUpDown11.Items.Add("06:00");
						this.domainUpDown11.Items.Add("06:30");
						this.domainUpDown11.Items.Add("07:00");
						this.domainUpDown11.Items.Add("07:30");
						this.domainUpDown11.Items.Add("08:00");
						this.domainUpDown11.Items.Add("08:30");
						this.domainUpDown11.Items.Add("09:00");
						this.domainUpDown11.Items.Add("09:30");
						this.domainUpDown11.Items.Add("10:00");
						this.domainUpDown11.Items.Add("10:30");
						this.domainUpDown11.Items.Add("11:00");
						this.domainUpDown11.Items.Add("11:30");
						this.domainUpDown11.Items.Add("12:00");
						this.domainUpDown11.Items.Add("12:30");
						this.domainUpDown11.Items.Add("13:00");
						this.domainUpDown11.Items.Add("13:30");
						this.domainUpDown11.Items.Add("14:00");
						this.domainUpDown11.Items.Add("14:30");
						this.domainUpDown11.Items.Add("15:00");
						this.domainUpDown11.Items.Add("15:30");
						this.domainUpDown11.Items.Add("16:00");
						this.domainUpDown11.Items.Add("16:30");
						this.domainUpDown11.Items.Add("17:00");
						this.domainUpDown11.Items.Add("17:30");
						this.domainUpDown11.Items.Add("18:00");
						this.domainUpDown11.Items.Add("18:30");
						this.domainUpDown11.Items.Add("19:00");
						this.domainUpDown11.Items.Add("19:30");
						this.domainUpDown11.Items.Add("20:00");
						this.domainUpDown11.Items.Add("20:30");
						this.domainUpDown11.Items.Add("21:00");
						this.domainUpDown11.Items.Add("21:30");
						this.domainUpDown11.Items.Add("22:00");
						this.domainUpDown11.Items.Add("22:30");
						this.domainUpDown11.Items.Add("23:00");
						this.domainUpDown11.Items.Add("23:30");
						this.domainUpDown11.Location = new System.Drawing.Point(226, 20);
						this.domainUpDown11.Name = "domainUpDown11";
						this.domainUpDown11.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown11.TabIndex = 6;
						this.domainUpDown11.Text = "00:00";
						this.domainUpDown11.Wrap = true;
						// 
						// domainUpDown12
						// 
						this.domainUpDown12.Enabled = false;
						this.domainUpDown12.Items.Add("00:00");
						this.domainUpDown12.Items.Add("00:30");
						this.domainUpDown12.Items.Add("01:00");
						this.domainUpDown12.Items.Add("01:30");
						this.domainUpDown12.Items.Add("02:00");
						this.domainUpDown12.Items.Add("02:30");
						this.domainUpDown12.Items.Add("03:00");
						this.domainUpDown12.Items.Add("03:30");
						this.domainUpDown12.Items.Add("04:00");
						this.domainUpDown12.Items.Add("04:30");
						this.domainUpDown12.Items.Add("05:00");
						this.domainUpDown12.Items.Add("05:30");
						this.domainUpDown12.Items.Add("06:00");
						this.domainUpDown12.Items.Add("06:30");
						this.domainUpDown12.Items.Add("07:00");
						this.domainUpDown12.Items.Add("07:30");
						this.domainUpDown12.Items.Add("08:00");
						this.domainUpDown12.Items.Add("08:30");
						this.domainUpDown12.Items.Add("09:00");
						this.domainUpDown12.Items.Add("09:30");
						this.domainUpDown12.Items.Add("10:00");
						this.domainUpDown12.Items.Add("10:30");
						this.domainUpDown12.Items.Add("11:00");
						this.domainUpDown12.Items.Add("11:30");
						this.domainUpDown12.Items.Add("12:00");
						this.domainUpDown12.Items.Add("12:30");
						this.domainUpDown12.Items.Add("13:00");
						this.domainUpDown12.Items.Add("13:30");
						this.domainUpDown12.Items.Add("14:00");
						this.domainUpDown12.Items.Add("14:30");
						this.domainUpDown12.Items.Add("15:00");
						this.domainUpDown12.Items.Add("15:30");
						this.domainUpDown12.Items.Add("16:00");
						this.domainUpDown12.Items.Add("16:30");
						this.domainUpDown12.Items.Add("17:00");
						this.domainUpDown12.Items.Add("17:30");
						this.domainUpDown12.Items.Add("18:00");
						this.domainUpDown12.Items.Add("18:30");
						this.domainUpDown12.Items.Add("19:00");
						this.domainUpDown12.Items.Add("19:30");
						this.domainUpDown12.Items.Add("20:00");
						this.domainUpDown12.Items.Add("20:30");
						this.domainUpDown12.Items.Add("21:00");
						this.domainUpDown12.Items.Add("21:30");
						this.domainUpDown12.Items.Add("22:00");
						this.domainUpDown12.Items.Add("22:30");
						this.domainUpDown12.Items.Add("23:00");
						this.domainUpDown12.Items.Add("23:30");
						this.domainUpDown12.Location = new System.Drawing.Point(126, 20);
						this.domainUpDown12.Name = "domainUpDown12";
						this.domainUpDown12.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown12.TabIndex = 6;
						this.domainUpDown12.Text = "00:00";
						this.domainUpDown12.Wrap = true;
						// 
						// rdbyz47
						// 
						this.rdbyz47.AutoSize = true;
						this.rdbyz47.Checked = true;
						this.rdbyz47.Enabled = false;
						this.rdbyz47.Location = new System.Drawing.Point(64, 24);
						this.rdbyz47.Name = "rdbyz47";
						this.rdbyz47.Size = new System.Drawing.Size(42, 20);
						this.rdbyz47.TabIndex = 5;
						this.rdbyz47.TabStop = true;
						this.rdbyz47.Text = "否";
						this.rdbyz47.UseVisualStyleBackColor = true;
						// 
						// rdbyz48
						// 
						this.rdbyz48.AutoSize = true;
						this.rdbyz48.Enabled = false;
						this.rdbyz48.Location = new System.Drawing.Point(23, 24);
						this.rdbyz48.Name = "rdbyz48";
						this.rdbyz48.Size = new System.Drawing.Size(42, 20);
						this.rdbyz48.TabIndex = 5;
						this.rdbyz48.Text = "是";
						this.rdbyz48.UseVisualStyleBackColor = true;
						this.rdbyz48.CheckedChanged += new System.EventHandler(this.radioButton48_CheckedChanged);
						// 
						// label88
						// 
						this.label88.AutoSize = true;
						this.label88.Enabled = false;
						this.label88.Location = new System.Drawing.Point(196, 26);
						this.label88.Name = "label88";
						this.label88.Size = new System.Drawing.Size(24, 16);
						this.label88.TabIndex = 0;
						this.label88.Text = "至";
						// 
						// button9
						// 
						this.button9.Enabled = false;
						this.button9.Location = new System.Drawing.Point(779, 537);
						this.button9.Name = "button9";
						this.button9.Size = new System.Drawing.Size(90, 40);
						this.button9.TabIndex = 8;
						this.button9.Text = "数据写入";
						this.button9.UseVisualStyleBackColor = true;
						this.button9.Click += new System.EventHandler(this.button9_Click);
						// 
						// button10
						// 
						this.button10.Enabled = false;
						this.button10.Location = new System.Drawing.Point(918, 470);
						this.button10.Name = "button10";
						this.button10.Size = new System.Drawing.Size(90, 40);
						this.button10.TabIndex = 9;
						this.button10.Text = "读取卡信息";
						this.button10.UseVisualStyleBackColor = true;
						this.button10.Click += new System.EventHandler(this.button10_Click);
						// 
						// gbxyz13
						// 
						this.gbxyz13.Controls.Add(this.domainUpDown3);
						this.gbxyz13.Controls.Add(this.domainUpDown4);
						this.gbxyz13.Controls.Add(this.rdbyz12);
						this.gbxyz13.Controls.Add(this.rdbyz13);
						this.gbxyz13.Controls.Add(this.label22);
						this.gbxyz13.Location = new System.Drawing.Point(395, 382);
						this.gbxyz13.Name = "gbxyz13";
						this.gbxyz13.Size = new System.Drawing.Size(361, 62);
						this.gbxyz13.TabIndex = 7;
						this.gbxyz13.TabStop = false;
						this.gbxyz13.Text = "乘梯时段限定";
						// 
						// domainUpDown3
						// 
						this.domainUpDown3.Enabled = false;
						this.domainUpDown3.Items.Add("00:00");
						this.domainUpDown3.Items.Add("00:30");
						this.domainUpDown3.Items.Add("01:00");
						this.domainUpDown3.Items.Add("01:30");
						this.domainUpDown3.Items.Add("02:00");
						this.domainUpDown3.Items.Add("02:30");
						this.domainUpDown3.Items.Add("03:00");
						this.domainUpDown3.Items.Add("03:30");
						this.domainUpDown3.Items.Add("04:00");
						this.domainUpDown3.Items.Add("04:30");
						this.domainUpDown3.Items.Add("05:00");
						this.domainUpDown3.Items.Add("05:30");
						this.domainUpDown3.Items.Add("06:00");
						this.domainUpDown3.Items.Add("06:30");
						this.domainUpDown3.Items.Add("07:00");
						this.domainUpDown3.Items.Add("07:30");
						this.domainUpDown3.Items.Add("08:00");
						this.domainUpDown3.Items.Add("08:30");
						this.domainUpDown3.Items.Add("09:00");
						this.domainUpDown3.Items.Add("09:30");
						this.domainUpDown3.Items.Add("10:00");
						this.domainUpDown3.Items.Add("10:30");
						this.domainUpDown3.Items.Add("11:00");
						this.domainUpDown3.Items.Add("11:30");
						this.domainUpDown3.Items.Add("12:00");
						this.domainUpDown3.Items.Add("12:30");
						this.domainUpDown3.Items.Add("13:00");
						this.domainUpDown3.Items.Add("13:30");
						this.domainUpDown3.Items.Add("14:00");
						this.domainUpDown3.Items.Add("14:30");
						this.domainUpDown3.Items.Add("15:00");
						this.domainUpDown3.Items.Add("15:30");
						this.domainUpDown3.Items.Add("16:00");
						this.domainUpDown3.Items.Add("16:30");
						this.domainUpDown3.Items.Add("17:00");
						this.domainUpDown3.Items.Add("17:30");
						this.domainUpDown3.Items.Add("18:00");
						this.domainUpDown3.Items.Add("18:30");
						this.domainUpDown3.Items.Add("19:00");
						this.domainUpDown3.Items.Add("19:30");
						this.domainUpDown3.Items.Add("20:00");
						this.domainUpDown3.Items.Add("20:30");
						this.domainUpDown3.Items.Add("21:00");
						this.domainUpDown3.Items.Add("21:30");
						this.domainUpDown3.Items.Add("22:00");
						this.domainUpDown3.Items.Add("22:30");
						this.domainUpDown3.Items.Add("23:00");
						this.domainUpDown3.Items.Add("23:30");
						this.domainUpDown3.Location = new System.Drawing.Point(226, 20);
						this.domainUpDown3.Name = "domainUpDown3";
						this.domainUpDown3.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown3.TabIndex = 6;
						this.domainUpDown3.Text = "00:00";
						this.domainUpDown3.Wrap = true;
						// 
						// domainUpDown4
						// 
						this.domainUpDown4.Enabled = false;
						this.domainUpDown4.Items.Add("00:00");
						this.domainUpDown4.Items.Add("00:30");
						this.domainUpDown4.Items.Add("01:00");
						this.domainUpDown4.Items.Add("01:30");
						this.domainUpDown4.Items.Add("02:00");
						this.domainUpDown4.Items.Add("02:30");
						this.domainUpDown4.Items.Add("03:00");
						this.domainUpDown4.Items.Add("03:30");
						this.domainUpDown4.Items.Add("04:00");
						this.domainUpDown4.Items.Add("04:30");
						this.domainUpDown4.Items.Add("05:00");
						this.domainUpDown4.Items.Add("05:30");
						this.domainUpDown4.Items.Add("06:00");
						this.domainUpDown4.Items.Add("06:30");
						this.domainUpDown4.Items.Add("07:00");
						this.domainUpDown4.Items.Add("07:30");
						this.domainUpDown4.Items.Add("08:00");
						this.domainUpDown4.Items.Add("08:30");
						this.domainUpDown4.Items.Add("09:00");
						this.domainUpDown4.Items.Add("09:30");
						this.domainUpDown4.Items.Add("10:00");
						this.domainUpDown4.Items.Add("10:30");
						this.domainUpDown4.Items.Add("11:00");
						this.domainUpDown4.Items.Add("11:30");
						this.domainUpDown4.Items.Add("12:00");
						this.domainUpDown4.Items.Add("12:30");
						this.domainUpDown4.Items.Add("13:00");
						this.domainUpDown4.Items.Add("13:30");
						this.domainUpDown4.Items.Add("14:00");
						this.domainUpDown4.Items.Add("14:30");
						this.domainUpDown4.Items.Add("15:00");
						this.domainUpDown4.Items.Add("15:30");
						this.domainUpDown4.Items.Add("16:00");
						this.domainUpDown4.Items.Add("16:30");
						this.domainUpDown4.Items.Add("17:00");
						this.domainUpDown4.Items.Add("17:30");
						this.domainUpDown4.Items.Add("18:00");
						this.domainUpDown4.Items.Add("18:30");
						this.domainUpDown4.Items.Add("19:00");
						this.domainUpDown4.Items.Add("19:30");
						this.domainUpDown4.Items.Add("20:00");
						this.domainUpDown4.Items.Add("20:30");
						this.domainUpDown4.Items.Add("21:00");
						this.domainUpDown4.Items.Add("21:30");
						this.domainUpDown4.Items.Add("22:00");
						this.domainUpDown4.Items.Add("22:30");
						this.domainUpDown4.Items.Add("23:00");
						this.domainUpDown4.Items.Add("23:30");
						this.domainUpDown4.Location = new System.Drawing.Point(126, 20);
						this.domainUpDown4.Name = "domainUpDown4";
						this.domainUpDown4.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown4.TabIndex = 6;
						this.domainUpDown4.Text = "00:00";
						this.domainUpDown4.Wrap = true;
						// 
						// rdbyz12
						// 
						this.rdbyz12.AutoSize = true;
						this.rdbyz12.Checked = true;
						this.rdbyz12.Enabled = false;
						this.rdbyz12.Location = new System.Drawing.Point(64, 24);
						this.rdbyz12.Name = "rdbyz12";
						this.rdbyz12.Size = new System.Drawing.Size(42, 20);
						this.rdbyz12.TabIndex = 5;
						this.rdbyz12.TabStop = true;
						this.rdbyz12.Text = "否";
						this.rdbyz12.UseVisualStyleBackColor = true;
						this.rdbyz12.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
						// 
						// rdbyz13
						// 
						this.rdbyz13.AutoSize = true;
						this.rdbyz13.Enabled = false;
						this.rdbyz13.Location = new System.Drawing.Point(23, 24);
						this.rdbyz13.Name = "rdbyz13";
						this.rdbyz13.Size = new System.Drawing.Size(42, 20);
						this.rdbyz13.TabIndex = 5;
						this.rdbyz13.Text = "是";
						this.rdbyz13.UseVisualStyleBackColor = true;
						this.rdbyz13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
						// 
						// label22
						// 
						this.label22.AutoSize = true;
						this.label22.Enabled = false;
						this.label22.Location = new System.Drawing.Point(196, 26);
						this.label22.Name = "label22";
						this.label22.Size = new System.Drawing.Size(24, 16);
						this.label22.TabIndex = 0;
						this.label22.Text = "至";
						// 
						// gbxyz12
						// 
						this.gbxyz12.Controls.Add(this.checkBox8);
						this.gbxyz12.Controls.Add(this.checkBox9);
						this.gbxyz12.Controls.Add(this.checkBox10);
						this.gbxyz12.Controls.Add(this.checkBox11);
						this.gbxyz12.Controls.Add(this.checkBox12);
						this.gbxyz12.Controls.Add(this.checkBox13);
						this.gbxyz12.Controls.Add(this.checkBox14);
						this.gbxyz12.Controls.Add(this.rdbyz14);
						this.gbxyz12.Controls.Add(this.rdbyz15);
						this.gbxyz12.Location = new System.Drawing.Point(395, 285);
						this.gbxyz12.Name = "gbxyz12";
						this.gbxyz12.Size = new System.Drawing.Size(361, 82);
						this.gbxyz12.TabIndex = 6;
						this.gbxyz12.TabStop = false;
						this.gbxyz12.Text = "乘梯日期限定";
						// 
						// checkBox8
						// 
						this.checkBox8.AutoSize = true;
						this.checkBox8.Enabled = false;
						this.checkBox8.Location = new System.Drawing.Point(276, 50);
						this.checkBox8.Name = "checkBox8";
						this.checkBox8.Size = new System.Drawing.Size(75, 20);
						this.checkBox8.TabIndex = 6;
						this.checkBox8.Text = "星期日";
						this.checkBox8.UseVisualStyleBackColor = true;
						// 
						// checkBox9
						// 
						this.checkBox9.AutoSize = true;
						this.checkBox9.Enabled = false;
						this.checkBox9.Location = new System.Drawing.Point(205, 50);
						this.checkBox9.Name = "checkBox9";
						this.checkBox9.Size = new System.Drawing.Size(75, 20);
						this.checkBox9.TabIndex = 6;
						this.checkBox9.Text = "星期六";
						this.checkBox9.UseVisualStyleBackColor = true;
						// 
						// checkBox10
						// 
						this.checkBox10.AutoSize = true;
						this.checkBox10.Enabled = false;
						this.checkBox10.Location = new System.Drawing.Point(133, 50);
						this.checkBox10.Name = "checkBox10";
						this.checkBox10.Size = new System.Drawing.Size(75, 20);
						this.checkBox10.TabIndex = 6;
						this.checkBox10.Text = "星期五";
						this.checkBox10.UseVisualStyleBackColor = true;
						// 
						// checkBox11
						// 
						this.checkBox11.AutoSize = true;
						this.checkBox11.Enabled = false;
						this.checkBox11.Location = new System.Drawing.Point(63, 50);
						this.checkBox11.Name = "checkBox11";
						this.checkBox11.Size = new System.Drawing.Size(75, 20);
						this.checkBox11.TabIndex = 6;
						this.checkBox11.Text = "星期四";
						this.checkBox11.UseVisualStyleBackColor = true;
						// 
						// checkBox12
						// 
						this.checkBox12.AutoSize = true;
						this.checkBox12.Enabled = false;
						this.checkBox12.Location = new System.Drawing.Point(276, 24);
						this.checkBox12.Name = "checkBox12";
						this.checkBox12.Size = new System.Drawing.Size(75, 20);
						this.checkBox12.TabIndex = 6;
						this.checkBox12.Text = "星期三";
						this.checkBox12.UseVisualStyleBackColor = true;
						// 
						// checkBox13
						// 
						this.checkBox13.AutoSize = true;
						this.checkBox13.Enabled = false;
						this.checkBox13.Location = new System.Drawing.Point(205, 24);
						this.checkBox13.Name = "checkBox13";
						this.checkBox13.Size = new System.Drawing.Size(75, 20);
						this.checkBox13.TabIndex = 6;
						this.checkBox13.Text = "星期二";
						this.checkBox13.UseVisualStyleBackColor = true;
						// 
						// checkBox14
						// 
						this.checkBox14.AutoSize = true;
						this.checkBox14.Enabled = false;
						this.checkBox14.Location = new System.Drawing.Point(133, 24);
						this.checkBox14.Name = "checkBox14";
						this.checkBox14.Size = new System.Drawing.Size(75, 20);
						this.checkBox14.TabIndex = 6;
						this.checkBox14.Text = "星期一";
						this.checkBox14.UseVisualStyleBackColor = true;
						// 
						// rdbyz14
						// 
						this.rdbyz14.AutoSize = true;
						this.rdbyz14.Enabled = false;
						this.rdbyz14.Location = new System.Drawing.Point(23, 23);
						this.rdbyz14.Name = "rdbyz14";
						this.rdbyz14.Size = new System.Drawing.Size(42, 20);
						this.rdbyz14.TabIndex = 5;
						this.rdbyz14.Text = "是";
						this.rdbyz14.UseVisualStyleBackColor = true;
						this.rdbyz14.CheckedChanged += new System.EventHandler(this.radioButton14_CheckedChanged);
						// 
						// rdbyz15
						// 
						this.rdbyz15.AutoSize = true;
						this.rdbyz15.Checked = true;
						this.rdbyz15.Enabled = false;
						this.rdbyz15.Location = new System.Drawing.Point(23, 49);
						this.rdbyz15.Name = "rdbyz15";
						this.rdbyz15.Size = new System.Drawing.Size(42, 20);
						this.rdbyz15.TabIndex = 5;
						this.rdbyz15.TabStop = true;
						this.rdbyz15.Text = "否";
						this.rdbyz15.UseVisualStyleBackColor = true;
						this.rdbyz15.CheckedChanged += new System.EventHandler(this.radioButton14_CheckedChanged);
						// 
						// gbxyz10
						// 
						this.gbxyz10.Controls.Add(this.txtyz14);
						this.gbxyz10.Controls.Add(this.button11);
						this.gbxyz10.Controls.Add(this.txtyz15);
						this.gbxyz10.Controls.Add(this.button12);
						this.gbxyz10.Controls.Add(this.txtyz16);
						this.gbxyz10.Controls.Add(this.button13);
						this.gbxyz10.Controls.Add(this.txtyz17);
						this.gbxyz10.Controls.Add(this.button14);
						this.gbxyz10.Controls.Add(this.txtyz18);
						this.gbxyz10.Controls.Add(this.button15);
						this.gbxyz10.Controls.Add(this.txtyz19);
						this.gbxyz10.Controls.Add(this.button16);
						this.gbxyz10.Controls.Add(this.lblyz23);
						this.gbxyz10.Controls.Add(this.lblyz24);
						this.gbxyz10.Controls.Add(this.lblyz25);
						this.gbxyz10.Controls.Add(this.lblyz26);
						this.gbxyz10.Controls.Add(this.lblyz27);
						this.gbxyz10.Controls.Add(this.lblyz28);
						this.gbxyz10.Location = new System.Drawing.Point(17, 290);
						this.gbxyz10.Name = "gbxyz10";
						this.gbxyz10.Size = new System.Drawing.Size(365, 250);
						this.gbxyz10.TabIndex = 2;
						this.gbxyz10.TabStop = false;
						this.gbxyz10.Text = "乘梯信息";
						// 
						// txtyz14
						// 
						this.txtyz14.Enabled = false;
						this.txtyz14.Location = new System.Drawing.Point(117, 216);
						this.txtyz14.Name = "txtyz14";
						this.txtyz14.ReadOnly = true;
						this.txtyz14.Size = new System.Drawing.Size(186, 26);
						this.txtyz14.TabIndex = 2;
						// 
						// button11
						// 
						this.button11.Enabled = false;
						this.button11.Location = new System.Drawing.Point(309, 215);
						this.button11.Name = "button11";
						this.button11.Size = new System.Drawing.Size(27, 23);
						this.button11.TabIndex = 1;
						this.button11.Text = "…";
						this.button11.UseVisualStyleBackColor = true;
						this.button11.Click += new System.EventHandler(this.button11_Click);
						// 
						// txtyz15
						// 
						this.txtyz15.Enabled = false;
						this.txtyz15.Location = new System.Drawing.Point(117, 177);
						this.txtyz15.Name = "txtyz15";
						this.txtyz15.ReadOnly = true;
						this.txtyz15.Size = new System.Drawing.Size(186, 26);
						this.txtyz15.TabIndex = 2;
						// 
						// button12
						// 
						this.button12.Enabled = false;
						this.button12.Location = new System.Drawing.Point(309, 176);
						this.button12.Name = "button12";
						this.button12.Size = new System.Drawing.Size(27, 23);
						this.button12.TabIndex = 1;
						this.button12.Text = "…";
						this.button12.UseVisualStyleBackColor = true;
						this.button12.Click += new System.EventHandler(this.button12_Click);
						// 
						// txtyz16
						// 
						this.txtyz16.Enabled = false;
						this.txtyz16.Location = new System.Drawing.Point(117, 138);
						this.txtyz16.Name = "txtyz16";
						this.txtyz16.ReadOnly = true;
						this.txtyz16.Size = new System.Drawing.Size(186, 26);
						this.txtyz16.TabIndex = 2;
						// 
						// button13
						// 
						this.button13.Enabled = false;
						this.button13.Location = new System.Drawing.Point(309, 137);
						this.button13.Name = "button13";
						this.button13.Size = new System.Drawing.Size(27, 23);
						this.button13.TabIndex = 1;
						this.button13.Text = "…";
						this.button13.UseVisualStyleBackColor = true;
						this.button13.Click += new System.EventHandler(this.button13_Click);
						// 
						// txtyz17
						// 
						this.txtyz17.Enabled = false;
						this.txtyz17.Location = new System.Drawing.Point(117, 99);
						this.txtyz17.Name = "txtyz17";
						this.txtyz17.ReadOnly = true;
						this.txtyz17.Size = new System.Drawing.Size(186, 26);
						this.txtyz17.TabIndex = 2;
						// 
						// button14
						// 
						this.button14.Enabled = false;
						this.button14.Location = new System.Drawing.Point(309, 98);
						this.button14.Name = "button14";
						this.button14.Size = new System.Drawing.Size(27, 23);
						this.button14.TabIndex = 1;
						this.button14.Text = "…";
						this.button14.UseVisualStyleBackColor = true;
						this.button14.Click += new System.EventHandler(this.button14_Click);
						// 
						// txtyz18
						// 
						this.txtyz18.Enabled = false;
						this.txtyz18.Location = new System.Drawing.Point(117, 60);
						this.txtyz18.Name = "txtyz18";
						this.txtyz18.ReadOnly = true;
						this.txtyz18.Size = new System.Drawing.Size(186, 26);
						this.txtyz18.TabIndex = 2;
						// 
						// button15
						// 
						this.button15.Enabled = false;
						this.button15.Location = new System.Drawing.Point(309, 59);
						this.button15.Name = "button15";
						this.button15.Size = new System.Drawing.Size(27, 23);
						this.button15.TabIndex = 1;
						this.button15.Text = "…";
						this.button15.UseVisualStyleBackColor = true;
						this.button15.Click += new System.EventHandler(this.button15_Click);
						// 
						// txtyz19
						// 
						this.txtyz19.Enabled = false;
						this.txtyz19.Location = new System.Drawing.Point(117, 21);
						this.txtyz19.Name = "txtyz19";
						this.txtyz19.ReadOnly = true;
						this.txtyz19.Size = new System.Drawing.Size(186, 26);
						this.txtyz19.TabIndex = 2;
						// 
						// button16
						// 
						this.button16.Enabled = false;
						this.button16.Location = new System.Drawing.Point(309, 20);
						this.button16.Name = "button16";
						this.button16.Size = new System.Drawing.Size(27, 23);
						this.button16.TabIndex = 1;
						this.button16.Text = "…";
						this.button16.UseVisualStyleBackColor = true;
						this.button16.Click += new System.EventHandler(this.button16_Click);
						// 
						// lblyz23
						// 
						this.lblyz23.AutoSize = true;
						this.lblyz23.Location = new System.Drawing.Point(34, 219);
						this.lblyz23.Name = "lblyz23";
						this.lblyz23.Size = new System.Drawing.Size(72, 16);
						this.lblyz23.TabIndex = 0;
						this.lblyz23.Text = "可用楼层";
						// 
						// lblyz24
						// 
						this.lblyz24.AutoSize = true;
						this.lblyz24.Location = new System.Drawing.Point(18, 180);
						this.lblyz24.Name = "lblyz24";
						this.lblyz24.Size = new System.Drawing.Size(88, 16);
						this.lblyz24.TabIndex = 0;
						this.lblyz24.Text = "可用电梯三";
						// 
						// lblyz25
						// 
						this.lblyz25.AutoSize = true;
						this.lblyz25.Location = new System.Drawing.Point(34, 141);
						this.lblyz25.Name = "lblyz25";
						this.lblyz25.Size = new System.Drawing.Size(72, 16);
						this.lblyz25.TabIndex = 0;
						this.lblyz25.Text = "可用楼层";
						// 
						// lblyz26
						// 
						this.lblyz26.AutoSize = true;
						this.lblyz26.Location = new System.Drawing.Point(18, 102);
						this.lblyz26.Name = "lblyz26";
						this.lblyz26.Size = new System.Drawing.Size(88, 16);
						this.lblyz26.TabIndex = 0;
						this.lblyz26.Text = "可用电梯二";
						// 
						// lblyz27
						// 
						this.lblyz27.AutoSize = true;
						this.lblyz27.Location = new System.Drawing.Point(34, 63);
						this.lblyz27.Name = "lblyz27";
						this.lblyz27.Size = new System.Drawing.Size(72, 16);
						this.lblyz27.TabIndex = 0;
						this.lblyz27.Text = "可用楼层";
						// 
						// lblyz28
						// 
						this.lblyz28.AutoSize = true;
						this.lblyz28.Location = new System.Drawing.Point(18, 24);
						this.lblyz28.Name = "lblyz28";
						this.lblyz28.Size = new System.Drawing.Size(88, 16);
						this.lblyz28.TabIndex = 0;
						this.lblyz28.Text = "可用电梯一";
						// 
						// gbxyz15
						// 
						this.gbxyz15.Controls.Add(this.richTextBox3);
						this.gbxyz15.Location = new System.Drawing.Point(773, 13);
						this.gbxyz15.Name = "gbxyz15";
						this.gbxyz15.Size = new System.Drawing.Size(241, 432);
						this.gbxyz15.TabIndex = 3;
						this.gbxyz15.TabStop = false;
						this.gbxyz15.Text = "信息窗口";
						// 
						// richTextBox3
						// 
						this.richTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
|  ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)))));
						this.richTextBox3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte 
)(134)));
						this.richTextBox3.Location = new System.Drawing.Point(6, 16);
						this.richTextBox3.Name = "richTextBox3";
						this.richTextBox3.ReadOnly = true;
						this.richTextBox3.Size = new System.Drawing.Size(229, 410);
						this.richTextBox3.TabIndex = 0;
						this.richTextBox3.Text = "";
						// 
						// gbxyz11
						// 
						this.gbxyz11.Controls.Add(this.dateTimePicker3);
						this.gbxyz11.Controls.Add(this.dateTimePicker4);
						this.gbxyz11.Controls.Add(this.rdbyz16);
						this.gbxyz11.Controls.Add(this.rdbyz17);
						this.gbxyz11.Controls.Add(this.rdbyz18);
						this.gbxyz11.Controls.Add(this.lblyz29);
						this.gbxyz11.Controls.Add(this.lblyz30);
						this.gbxyz11.Controls.Add(this.txtyz21);
						this.gbxyz11.Controls.Add(this.txtyz22);
						this.gbxyz11.Controls.Add(this.lblyz31);
						this.gbxyz11.Controls.Add(this.lblyz32);
						this.gbxyz11.Controls.Add(this.lblyz33);
						this.gbxyz11.Controls.Add(this.lblyz34);
						this.gbxyz11.Location = new System.Drawing.Point(395, 13);
						this.gbxyz11.Name = "gbxyz11";
						this.gbxyz11.Size = new System.Drawing.Size(361, 261);
						this.gbxyz11.TabIndex = 4;
						this.gbxyz11.TabStop = false;
						this.gbxyz11.Text = "乘梯限制信息";
						// 
						// dateTimePicker3
						// 
						this.dateTimePicker3.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker3.Enabled = false;
						this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker3.Location = new System.Drawing.Point(188, 213);
						this.dateTimePicker3.Name = "dateTimePicker3";
						this.dateTimePicker3.Size = new System.Drawing.Size(128, 26);
						this.dateTimePicker3.TabIndex = 3;
						// 
						// dateTimePicker4
						// 
						this.dateTimePicker4.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker4.Enabled = false;
						this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker4.Location = new System.Drawing.Point(188, 179);
						this.dateTimePicker4.Name = "dateTimePicker4";
						this.dateTimePicker4.Size = new System.Drawing.Size(128, 26);
						this.dateTimePicker4.TabIndex = 3;
						// 
						// rdbyz16
						// 
						this.rdbyz16.AutoSize = true;
						this.rdbyz16.Enabled = false;
						this.rdbyz16.Location = new System.Drawing.Point(23, 155);
						this.rdbyz16.Name = "rdbyz16";
						this.rdbyz16.Size = new System.Drawing.Size(90, 20);
						this.rdbyz16.TabIndex = 0;
						this.rdbyz16.Text = "限定期限";
						this.rdbyz16.UseVisualStyleBackColor = true;
						this.rdbyz16.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
						// 
						// rdbyz17
						// 
						this.rdbyz17.AutoSize = true;
						this.rdbyz17.Enabled = false;
						this.rdbyz17.Location = new System.Drawing.Point(23, 92);
						this.rdbyz17.Name = "rdbyz17";
						this.rdbyz17.Size = new System.Drawing.Size(90, 20);
						this.rdbyz17.TabIndex = 0;
						this.rdbyz17.Text = "限定次数";
						this.rdbyz17.UseVisualStyleBackColor = true;
						this.rdbyz17.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
						// 
						// rdbyz18
						// 
						this.rdbyz18.AutoSize = true;
						this.rdbyz18.Checked = true;
						this.rdbyz18.Enabled = false;
						this.rdbyz18.Location = new System.Drawing.Point(23, 29);
						this.rdbyz18.Name = "rdbyz18";
						this.rdbyz18.Size = new System.Drawing.Size(90, 20);
						this.rdbyz18.TabIndex = 0;
						this.rdbyz18.TabStop = true;
						this.rdbyz18.Text = "分层计费";
						this.rdbyz18.UseVisualStyleBackColor = true;
						this.rdbyz18.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
						// 
						// lblyz29
						// 
						this.lblyz29.AutoSize = true;
						this.lblyz29.Enabled = false;
						this.lblyz29.Location = new System.Drawing.Point(61, 219);
						this.lblyz29.Name = "lblyz29";
						this.lblyz29.Size = new System.Drawing.Size(120, 16);
						this.lblyz29.TabIndex = 0;
						this.lblyz29.Text = "有效期结束时间";
						// 
						// lblyz30
						// 
						this.lblyz30.AutoSize = true;
						this.lblyz30.Enabled = false;
						this.lblyz30.Location = new System.Drawing.Point(61, 185);
						this.lblyz30.Name = "lblyz30";
						this.lblyz30.Size = new System.Drawing.Size(120, 16);
						this.lblyz30.TabIndex = 0;
						this.lblyz30.Text = "有效期起始时间";
						// 
						// txtyz21
						// 
						this.txtyz21.Enabled = false;
						this.txtyz21.Location = new System.Drawing.Point(209, 90);
						this.txtyz21.Name = "txtyz21";
						this.txtyz21.Size = new System.Drawing.Size(107, 26);
						this.txtyz21.TabIndex = 2;
						// 
						// txtyz22
						// 
						this.txtyz22.Enabled = false;
						this.txtyz22.Location = new System.Drawing.Point(209, 27);
						this.txtyz22.Name = "txtyz22";
						this.txtyz22.Size = new System.Drawing.Size(107, 26);
						this.txtyz22.TabIndex = 2;
						// 
						// lblyz31
						// 
						this.lblyz31.AutoSize = true;
						this.lblyz31.Enabled = false;
						this.lblyz31.Location = new System.Drawing.Point(124, 94);
						this.lblyz31.Name = "lblyz31";
						this.lblyz31.Size = new System.Drawing.Size(72, 16);
						this.lblyz31.TabIndex = 0;
						this.lblyz31.Text = "乘坐次数";
						// 
						// lblyz32
						// 
						this.lblyz32.AutoSize = true;
						this.lblyz32.Location = new System.Drawing.Point(318, 94);
						this.lblyz32.Name = "lblyz32";
						this.lblyz32.Size = new System.Drawing.Size(24, 16);
						this.lblyz32.TabIndex = 0;
						this.lblyz32.Text = "次";
						// 
						// lblyz33
						// 
						this.lblyz33.AutoSize = true;
						this.lblyz33.Location = new System.Drawing.Point(318, 31);
						this.lblyz33.Name = "lblyz33";
						this.lblyz33.Size = new System.Drawing.Size(24, 16);
						this.lblyz33.TabIndex = 0;
						this.lblyz33.Text = "元";
						// 
						// lblyz34
						// 
						this.lblyz34.AutoSize = true;
						this.lblyz34.Enabled = false;
						this.lblyz34.Location = new System.Drawing.Point(124, 31);
						this.lblyz34.Name = "lblyz34";
						this.lblyz34.Size = new System.Drawing.Size(72, 16);
						this.lblyz34.TabIndex = 0;
						this.lblyz34.Text = "储值金额";
						// 
						// gbxyz9
						// 
						this.gbxyz9.Controls.Add(this.textBox2);
						this.gbxyz9.Controls.Add(this.label2);
						this.gbxyz9.Controls.Add(this.panel2);
						this.gbxyz9.Controls.Add(this.rdbyz21);
						this.gbxyz9.Controls.Add(this.rdbyz22);
						this.gbxyz9.Controls.Add(this.txtyz23);
						this.gbxyz9.Controls.Add(this.txtyz24);
						this.gbxyz9.Controls.Add(this.txtyz25);
						this.gbxyz9.Controls.Add(this.txtyz26);
						this.gbxyz9.Controls.Add(this.lblyz35);
						this.gbxyz9.Controls.Add(this.lblyz36);
						this.gbxyz9.Controls.Add(this.lblyz37);
						this.gbxyz9.Controls.Add(this.lblyz38);
						this.gbxyz9.Controls.Add(this.lblyz39);
						this.gbxyz9.Controls.Add(this.lblyz40);
						this.gbxyz9.Controls.Add(this.lblyz41);
						this.gbxyz9.Controls.Add(this.lblyz42);
						this.gbxyz9.Location = new System.Drawing.Point(17, 13);
						this.gbxyz9.Name = "gbxyz9";
						this.gbxyz9.Size = new System.Drawing.Size(365, 261);
						this.gbxyz9.TabIndex = 5;
						this.gbxyz9.TabStop = false;
						this.gbxyz9.Text = "基本信息";
						// 
						// textBox2
						// 
						this.textBox2.Enabled = false;
						this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
						this.textBox2.Location = new System.Drawing.Point(92, 140);
						this.textBox2.MaxLength = 1000;
						this.textBox2.Name = "textBox2";
						this.textBox2.Size = new System.Drawing.Size(179, 26);
						this.textBox2.TabIndex = 10;
						// 
						// label2
						// 
						this.label2.AutoSize = true;
						this.label2.Location = new System.Drawing.Point(18, 143);
						this.label2.Name = "label2";
						this.label2.Size = new System.Drawing.Size(72, 16);
						this.label2.TabIndex = 9;
						this.label2.Text = "联系电话";
						// 
						// panel2
						// 
						this.panel2.Controls.Add(this.rdbyz19);
						this.panel2.Controls.Add(this.rdbyz20);
						this.panel2.Enabled = false;
						this.panel2.Location = new System.Drawing.Point(92, 247);
						this.panel2.Name = "panel2";
						this.panel2.Size = new System.Drawing.Size(179, 35);
						this.panel2.TabIndex = 6;
						this.panel2.Visible = false;
						// 
						// rdbyz19
						// 
						this.rdbyz19.AutoSize = true;
						this.rdbyz19.Location = new System.Drawing.Point(108, 7);
						this.rdbyz19.Name = "rdbyz19";
						this.rdbyz19.Size = new System.Drawing.Size(58, 20);
						this.rdbyz19.TabIndex = 5;
						this.rdbyz19.Text = "开通";
						this.rdbyz19.UseVisualStyleBackColor = true;
						// 
						// rdbyz20
						// 
						this.rdbyz20.AutoSize = true;
						this.rdbyz20.Checked = true;
						this.rdbyz20.Location = new System.Drawing.Point(18, 9);
						this.rdbyz20.Name = "rdbyz20";
						this.rdbyz20.Size = new System.Drawing.Size(74, 20);
						this.rdbyz20.TabIndex = 5;
						this.rdbyz20.TabStop = true;
						this.rdbyz20.Text = "不开通";
						this.rdbyz20.UseVisualStyleBackColor = true;
						// 
						// rdbyz21
						// 
						this.rdbyz21.AutoSize = true;
						this.rdbyz21.Enabled = false;
						this.rdbyz21.Location = new System.Drawing.Point(200, 216);
						this.rdbyz21.Name = "rdbyz21";
						this.rdbyz21.Size = new System.Drawing.Size(90, 20);
						this.rdbyz21.TabIndex = 5;
						this.rdbyz21.Text = "自动选层";
						this.rdbyz21.UseVisualStyleBackColor = true;
						// 
						// rdbyz22
						// 
						this.rdbyz22.AutoSize = true;
						this.rdbyz22.Checked = true;
						this.rdbyz22.Enabled = false;
						this.rdbyz22.Location = new System.Drawing.Point(110, 216);
						this.rdbyz22.Name = "rdbyz22";
						this.rdbyz22.Size = new System.Drawing.Size(90, 20);
						this.rdbyz22.TabIndex = 5;
						this.rdbyz22.TabStop = true;
						this.rdbyz22.Text = "手动选层";
						this.rdbyz22.UseVisualStyleBackColor = true;
						// 
						// txtyz23
						// 
						this.txtyz23.Enabled = false;
						this.txtyz23.Location = new System.Drawing.Point(92, 179);
						this.txtyz23.Name = "txtyz23";
						this.txtyz23.Size = new System.Drawing.Size(179, 26);
						this.txtyz23.TabIndex = 4;
						this.txtyz23.TextChanged += new System.EventHandler(this.textBox23_TextChanged);
						// 
						// txtyz24
						// 
						this.txtyz24.Enabled = false;
						this.txtyz24.Location = new System.Drawing.Point(92, 100);
						this.txtyz24.Name = "txtyz24";
						this.txtyz24.Size = new System.Drawing.Size(179, 26);
						this.txtyz24.TabIndex = 3;
						// 
						// txtyz25
						// 
						this.txtyz25.Enabled = false;
						this.txtyz25.Location = new System.Drawing.Point(92, 62);
						this.txtyz25.Name = "txtyz25";
						this.txtyz25.Size = new System.Drawing.Size(107, 26);
						this.txtyz25.TabIndex = 2;
						// 
						// txtyz26
						// 
						this.txtyz26.Enabled = false;
						this.txtyz26.Location = new System.Drawing.Point(92, 24);
						this.txtyz26.Name = "txtyz26";
						this.txtyz26.Size = new System.Drawing.Size(174, 26);
						this.txtyz26.TabIndex = 1;
						// 
						// lblyz35
						// 
						this.lblyz35.AutoSize = true;
						this.lblyz35.Location = new System.Drawing.Point(205, 65);
						this.lblyz35.Name = "lblyz35";
						this.lblyz35.Size = new System.Drawing.Size(160, 16);
						this.lblyz35.TabIndex = 0;
						this.lblyz35.Text = "2位楼层号+2位房间号";
						// 
						// lblyz36
						// 
						this.lblyz36.AutoSize = true;
						this.lblyz36.Location = new System.Drawing.Point(18, 258);
						this.lblyz36.Name = "lblyz36";
						this.lblyz36.Size = new System.Drawing.Size(72, 16);
						this.lblyz36.TabIndex = 0;
						this.lblyz36.Text = "密码权限";
						this.lblyz36.Visible = false;
						// 
						// lblyz37
						// 
						this.lblyz37.AutoSize = true;
						this.lblyz37.Location = new System.Drawing.Point(18, 220);
						this.lblyz37.Name = "lblyz37";
						this.lblyz37.Size = new System.Drawing.Size(72, 16);
						this.lblyz37.TabIndex = 0;
						this.lblyz37.Text = "选层方式";
						// 
						// lblyz38
						// 
						this.lblyz38.AutoSize = true;
						this.lblyz38.Location = new System.Drawing.Point(277, 182);
						this.lblyz38.Name = "lblyz38";
						this.lblyz38.Size = new System.Drawing.Size(64, 16);
						this.lblyz38.TabIndex = 0;
						this.lblyz38.Text = "5位数字";
						// 
						// lblyz39
						// 
						this.lblyz39.AutoSize = true;
						this.lblyz39.Location = new System.Drawing.Point(18, 182);
						this.lblyz39.Name = "lblyz39";
						this.lblyz39.Size = new System.Drawing.Size(72, 16);
						this.lblyz39.TabIndex = 0;
						this.lblyz39.Text = "卡    号";
						// 
						// lblyz40
						// 
						this.lblyz40.AutoSize = true;
						this.lblyz40.Location = new System.Drawing.Point(18, 103);
						this.lblyz40.Name = "lblyz40";
						this.lblyz40.Size = new System.Drawing.Size(72, 16);
						this.lblyz40.TabIndex = 0;
						this.lblyz40.Text = "业主门牌";
						// 
						// lblyz41
						// 
						this.lblyz41.AutoSize = true;
						this.lblyz41.Location = new System.Drawing.Point(18, 65);
						this.lblyz41.Name = "lblyz41";
						this.lblyz41.Size = new System.Drawing.Size(72, 16);
						this.lblyz41.TabIndex = 0;
						this.lblyz41.Text = "房间编号";
						// 
						// lblyz42
						// 
						this.lblyz42.AutoSize = true;
						this.lblyz42.Location = new System.Drawing.Point(18, 27);
						this.lblyz42.Name = "lblyz42";
						this.lblyz42.Size = new System.Drawing.Size(72, 16);
						this.lblyz42.TabIndex = 0;
						this.lblyz42.Text = "业主姓名";
						// 
						// tabPage3
						// 
						this.tabPage3.AutoScroll = true;
						this.tabPage3.Controls.Add(this.button37);
						this.tabPage3.Controls.Add(this.dateTimePicker9);
						this.tabPage3.Controls.Add(this.dateTimePicker10);
						this.tabPage3.Controls.Add(this.lblyz91);
						this.tabPage3.Controls.Add(this.lblyz92);
						this.tabPage3.Controls.Add(this.lblyz90);
						this.tabPage3.Controls.Add(this.button33);
						this.tabPage3.Controls.Add(this.button31);
						this.tabPage3.Controls.Add(this.button32);
						this.tabPage3.Controls.Add(this.txtyz54);
						this.tabPage3.Controls.Add(this.lblyz85);
						this.tabPage3.Controls.Add(this.lblyz86);
						this.tabPage3.Controls.Add(this.gbxyz16);
						this.tabPage3.Location = new System.Drawing.Point(4, 26);
						this.tabPage3.Name = "tabPage3";
						this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
						this.tabPage3.Size = new System.Drawing.Size(1042, 595);
						this.tabPage3.TabIndex = 2;
						this.tabPage3.Text = "充值或延期";
						this.tabPage3.UseVisualStyleBackColor = true;
						// 
						// button37
						// 
						this.button37.Location = new System.Drawing.Point(127, 354);
						this.button37.Name = "button37";
						this.button37.Size = new System.Drawing.Size(90, 40);
						this.button37.TabIndex = 15;
						this.button37.Text = "连接读写器";
						this.button37.UseVisualStyleBackColor = true;
						this.button37.Click += new System.EventHandler(this.button8_Click);
						// 
						// dateTimePicker9
						// 
						this.dateTimePicker9.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker9.Enabled = false;
						this.dateTimePicker9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker9.Location = new System.Drawing.Point(290, 258);
						this.dateTimePicker9.Name = "dateTimePicker9";
						this.dateTimePicker9.Size = new System.Drawing.Size(128, 26);
						this.dateTimePicker9.TabIndex = 13;
						// 
						// dateTimePicker10
						// 
						this.dateTimePicker10.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker10.Enabled = false;
						this.dateTimePicker10.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker10.Location = new System.Drawing.Point(290, 224);
						this.dateTimePicker10.Name = "dateTimePicker10";
						this.dateTimePicker10.Size = new System.Drawing.Size(128, 26);
						this.dateTimePicker10.TabIndex = 14;
						this.dateTimePicker10.EnabledChanged += new System.EventHandler(this.dateTimePicker10_EnabledChanged);
						// 
						// lblyz91
						// 
						this.lblyz91.AutoSize = true;
						this.lblyz91.Enabled = false;
						this.lblyz91.Location = new System.Drawing.Point(158, 263);
						this.lblyz91.Name = "lblyz91";
						this.lblyz91.Size = new System.Drawing.Size(120, 16);
						this.lblyz91.TabIndex = 11;
						this.lblyz91.Text = "有效期结束时间";
						// 
						// lblyz92
						// 
						this.lblyz92.AutoSize = true;
						this.lblyz92.Enabled = false;
						this.lblyz92.Location = new System.Drawing.Point(158, 229);
						this.lblyz92.Name = "lblyz92";
						this.lblyz92.Size = new System.Drawing.Size(120, 16);
						this.lblyz92.TabIndex = 12;
						this.lblyz92.Text = "有效期起始时间";
						// 
						// lblyz90
						// 
						this.lblyz90.AutoSize = true;
						this.lblyz90.Location = new System.Drawing.Point(260, 69);
						this.lblyz90.Name = "lblyz90";
						this.lblyz90.Size = new System.Drawing.Size(64, 16);
						this.lblyz90.TabIndex = 10;
						this.lblyz90.Text = "label90";
						this.lblyz90.Visible = false;
						this.lblyz90.TextChanged += new System.EventHandler(this.label90_TextChanged);
						// 
						// button33
						// 
						this.button33.Enabled = false;
						this.button33.Location = new System.Drawing.Point(383, 354);
						this.button33.Name = "button33";
						this.button33.Size = new System.Drawing.Size(90, 40);
						this.button33.TabIndex = 9;
						this.button33.Text = "延期";
						this.button33.UseVisualStyleBackColor = true;
						this.button33.Visible = false;
						this.button33.Click += new System.EventHandler(this.button33_Click);
						// 
						// button31
						// 
						this.button31.Enabled = false;
						this.button31.Location = new System.Drawing.Point(383, 354);
						this.button31.Name = "button31";
						this.button31.Size = new System.Drawing.Size(90, 40);
						this.button31.TabIndex = 9;
						this.button31.Text = "充值";
						this.button31.UseVisualStyleBackColor = true;
						this.button31.Click += new System.EventHandler(this.button31_Click);
						// 
						// button32
						// 
						this.button32.Enabled = false;
						this.button32.Location = new System.Drawing.Point(255, 354);
						this.button32.Name = "button32";
						this.button32.Size = new System.Drawing.Size(90, 40);
						this.button32.TabIndex = 8;
						this.button32.Text = "读取卡信息";
						this.button32.UseVisualStyleBackColor = true;
						this.button32.Click += new System.EventHandler(this.button32_Click);
						// 
						// txtyz54
						// 
						this.txtyz54.ImeMode = System.Windows.Forms.ImeMode.Disable;
						this.txtyz54.Location = new System.Drawing.Point(234, 156);
						this.txtyz54.MaxLength = 9;
						this.txtyz54.Name = "txtyz54";
						this.txtyz54.Size = new System.Drawing.Size(158, 26);
						this.txtyz54.TabIndex = 7;
						this.txtyz54.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox54_KeyPress);
						// 
						// lblyz85
						// 
						this.lblyz85.AutoSize = true;
						this.lblyz85.Location = new System.Drawing.Point(394, 160);
						this.lblyz85.Name = "lblyz85";
						this.lblyz85.Size = new System.Drawing.Size(24, 16);
						this.lblyz85.TabIndex = 6;
						this.lblyz85.Text = "元";
						// 
						// lblyz86
						// 
						this.lblyz86.AutoSize = true;
						this.lblyz86.Location = new System.Drawing.Point(158, 159);
						this.lblyz86.Name = "lblyz86";
						this.lblyz86.Size = new System.Drawing.Size(72, 16);
						this.lblyz86.TabIndex = 5;
						this.lblyz86.Text = "充值金额";
						// 
						// gbxyz16
						// 
						this.gbxyz16.Controls.Add(this.richTextBox4);
						this.gbxyz16.Location = new System.Drawing.Point(541, 50);
						this.gbxyz16.Name = "gbxyz16";
						this.gbxyz16.Size = new System.Drawing.Size(234, 432);
						this.gbxyz16.TabIndex = 4;
						this.gbxyz16.TabStop = false;
						this.gbxyz16.Text = "信息窗口";
						// 
						// richTextBox4
						// 
						this.richTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
|  ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)))));
						this.richTextBox4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte 
)(134)));
						this.richTextBox4.Location = new System.Drawing.Point(6, 16);
						this.richTextBox4.Name = "richTextBox4";
						this.richTextBox4.ReadOnly = true;
						this.richTextBox4.Size = new System.Drawing.Size(222, 410);
						this.richTextBox4.TabIndex = 0;
						this.richTextBox4.Text = "";
						// 
						// tabPage4
						// 
						this.tabPage4.AutoScroll = true;
						this.tabPage4.Controls.Add(this.button38);
						this.tabPage4.Controls.Add(this.gbxyz22);
						this.tabPage4.Controls.Add(this.button17);
						this.tabPage4.Controls.Add(this.button18);
						this.tabPage4.Controls.Add(this.gbxyz21);
						this.tabPage4.Controls.Add(this.gbxyz20);
						this.tabPage4.Controls.Add(this.gbxyz18);
						this.tabPage4.Controls.Add(this.gbxyz23);
						this.tabPage4.Controls.Add(this.gbxyz19);
						this.tabPage4.Controls.Add(this.gbxyz17);
						this.tabPage4.Location = new System.Drawing.Point(4, 26);
						this.tabPage4.Name = "tabPage4";
						this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
						this.tabPage4.Size = new System.Drawing.Size(1042, 595);
						this.tabPage4.TabIndex = 3;
						this.tabPage4.Text = "遗失补办";
						this.tabPage4.UseVisualStyleBackColor = true;
						// 
						// button38
						// 
						this.button38.Location = new System.Drawing.Point(774, 468);
						this.button38.Name = "button38";
						this.button38.Size = new System.Drawing.Size(90, 40);
						this.button38.TabIndex = 12;
						this.button38.Text = "连接读写器";
						this.button38.UseVisualStyleBackColor = true;
						this.button38.Click += new System.EventHandler(this.button8_Click);
						// 
						// gbxyz22
						// 
						this.gbxyz22.Controls.Add(this.domainUpDown13);
						this.gbxyz22.Controls.Add(this.domainUpDown14);
						this.gbxyz22.Controls.Add(this.rdbyz49);
						this.gbxyz22.Controls.Add(this.rdbyz50);
						this.gbxyz22.Controls.Add(this.label89);
						this.gbxyz22.Enabled = false;
						this.gbxyz22.Location = new System.Drawing.Point(395, 462);
						this.gbxyz22.Name = "gbxyz22";
						this.gbxyz22.Size = new System.Drawing.Size(353, 62);
						this.gbxyz22.TabIndex = 10;
						this.gbxyz22.TabStop = false;
						this.gbxyz22.Text = "是否VIP卡";
						// 
						// domainUpDown13
						// 
						this.domainUpDown13.Enabled = false;
						this.domainUpDown13.Items.Add("00:00");
						this.domainUpDown13.Items.Add("00:30");
						this.domainUpDown13.Items.Add("01:00");
						this.domainUpDown13.Items.Add("01:30");
						this.domainUpDown13.Items.Add("02:00");
						this.domainUpDown13.Items.Add("02:30");
						this.domainUpDown13.Items.Add("03:00");
						this.domainUpDown13.Items.Add("03:30");
						this.domainUpDown13.Items.Add("04:00");
						this.domainUpDown13.Items.Add("04:30");
						this.domainUpDown13.Items.Add("05:00");
						this.domainUpDown13.Items.Add("05:30");
						this.domainUpDown13.Items.Add("06:00");
						this.domainUpDown13.Items.Add("06:30");
						this.domainUpDown13.Items.Add("07:00");
						this.domainUpDown13.Items.Add("07:30");
						this.domainUpDown13.Items.Add("08:00");
						this.domainUpDown13.Items.Add("08:30");
						this.domainUpDown13.Items.Add("09:00");
						this.domainUpDown13.Items.Add("09:30");
						this.domainUpDown13.Items.Add("10:00");
						this.domainUpDown13.Items.Add("10:30");
						this.domainUpDown13.Items.Add("11:00");
						this.domainUpDown13.Items.Add("11:30");
						this.domainUpDown13.Items.Add("12:00");
						this.domainUpDown13.Items.Add("12:30");
						this.domainUpDown13.Items.Add("13:00");
						this.domainUpDown13.Items.Add("13:30");
						this.domainUpDown13.Items.Add("14:00");
						this.domainUpDown13.Items.Add("14:30");
						this.domainUpDown13.Items.Add("15:00");
						this.domainUpDown13.Items.Add("15:30");
						this.domainUpDown13.Items.Add("16:00");
						this.domainUpDown13.Items.Add("16:30");
						this.domainUpDown13.Items.Add("17:00");
						this.domainUpDown13.Items.Add("17:30");
						this.domainUpDown13.Items.Add("18:00");
						this.domainUpDown13.Items.Add("18:30");
						this.domainUpDown13.Items.Add("19:00");
						this.domainUpDown13.Items.Add("19:30");
						this.domainUpDown13.Items.Add("20:00");
						this.domainUpDown13.Items.Add("20:30");
						this.domainUpDown13.Items.Add("21:00");
						this.domainUpDown13.Items.Add("21:30");
						this.domainUpDown13.Items.Add("22:00");
						this.domainUpDown13.Items.Add("22:30");
						this.domainUpDown13.Items.Add("23:00");
						this.domainUpDown13.Items.Add("23:30");
						this.domainUpDown13.Location = new System.Drawing.Point(220, 20);
						this.domainUpDown13.Name = "domainUpDown13";
						this.domainUpDown13.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown13.TabIndex = 6;
						this.domainUpDown13.Text = "00:00";
						this.domainUpDown13.Wrap = true;
						// 
						// domainUpDown14
						// 
						this.domainUpDown14.Enabled = false;
						this.domainUpDown14.Items.Add("00:00");
						this.domainUpDown14.Items.Add("00:30");
						this.domainUpDown14.Items.Add("01:00");
						this.domainUpDown14.Items.Add("01:30");
						this.domainUpDown14.Items.Add("02:00");
						this.domainUpDown14.Items.Add("02:30");
						this.domainUpDown14.Items.Add("03:00");
						this.domainUpDown14.Items.Add("03:30");
						this.domainUpDown14.Items.Add("04:00");
						this.domainUpDown14.Items.Add("04:30");
						this.domainUpDown14.Items.Add("05:00");
						this.domainUpDown14.Items.Add("05:30");
						this.domainUpDown14.Items.Add("06:00");
						this.domainUpDown14.Items.Add("06:30");
						this.domainUpDown14.Items.Add("07:00");
						this.domainUpDown14.Items.Add("07:30");
						this.domainUpDown14.Items.Add("08:00");
						this.domainUpDown14.Items.Add("08:30");
						this.domainUpDown14.Items.Add("09:00");
						this.domainUpDown14.Items.Add("09:30");
						this.domainUpDown14.Items.Add("10:00");
						this.domainUpDown14.Items.Add("10:30");
						this.domainUpDown14.Items.Add("11:00");
						this.domainUpDown14.Items.Add("11:30");
						this.domainUpDown14.Items.Add("12:00");
						this.domainUpDown14.Items.Add("12:30");
						this.domainUpDown14.Items.Add("13:00");
						this.domainUpDown14.Items.Add("13:30");
						this.domainUpDown14.Items.Add("14:00");
						this.domainUpDown14.Items.Add("14:30");
						this.domainUpDown14.Items.Add("15:00");
						this.domainUpDown14.Items.Add("15:30");
						this.domainUpDown14.Items.Add("16:00");
						this.domainUpDown14.Items.Add("16:30");
						this.domainUpDown14.Items.Add("17:00");
						this.domainUpDown14.Items.Add("17:30");
						this.domainUpDown14.Items.Add("18:00");
						this.domainUpDown14.Items.Add("18:30");
						this.domainUpDown14.Items.Add("19:00");
						this.domainUpDown14.Items.Add("19:30");
						this.domainUpDown14.Items.Add("20:00");
						this.domainUpDown14.Items.Add("20:30");
						this.domainUpDown14.Items.Add("21:00");
						this.domainUpDown14.Items.Add("21:30");
						this.domainUpDown14.Items.Add("22:00");
						this.domainUpDown14.Items.Add("22:30");
						this.domainUpDown14.Items.Add("23:00");
						this.domainUpDown14.Items.Add("23:30");
						this.domainUpDown14.Location = new System.Drawing.Point(126, 20);
						this.domainUpDown14.Name = "domainUpDown14";
						this.domainUpDown14.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown14.TabIndex = 6;
						this.domainUpDown14.Text = "00:00";
						this.domainUpDown14.Wrap = true;
						// 
						// rdbyz49
						// 
						this.rdbyz49.AutoSize = true;
						this.rdbyz49.Checked = true;
						this.rdbyz49.Location = new System.Drawing.Point(64, 24);
						this.rdbyz49.Name = "rdbyz49";
						this.rdbyz49.Size = new System.Drawing.Size(42, 20);
						this.rdbyz49.TabIndex = 5;
						this.rdbyz49.TabStop = true;
						this.rdbyz49.Text = "否";
						this.rdbyz49.UseVisualStyleBackColor = true;
						// 
						// rdbyz50
						// 
						this.rdbyz50.AutoSize = true;
						this.rdbyz50.Location = new System.Drawing.Point(23, 24);
						this.rdbyz50.Name = "rdbyz50";
						this.rdbyz50.Size = new System.Drawing.Size(42, 20);
						this.rdbyz50.TabIndex = 5;
						this.rdbyz50.Text = "是";
						this.rdbyz50.UseVisualStyleBackColor = true;
						// 
						// label89
						// 
						this.label89.AutoSize = true;
						this.label89.Enabled = false;
						this.label89.Location = new System.Drawing.Point(196, 26);
						this.label89.Name = "label89";
						this.label89.Size = new System.Drawing.Size(24, 16);
						this.label89.TabIndex = 0;
						this.label89.Text = "至";
						// 
						// button17
						// 
						this.button17.Enabled = false;
						this.button17.Location = new System.Drawing.Point(774, 531);
						this.button17.Name = "button17";
						this.button17.Size = new System.Drawing.Size(90, 40);
						this.button17.TabIndex = 8;
						this.button17.Text = "补办";
						this.button17.UseVisualStyleBackColor = true;
						this.button17.Click += new System.EventHandler(this.button17_Click);
						// 
						// button18
						// 
						this.button18.Enabled = false;
						this.button18.Location = new System.Drawing.Point(913, 468);
						this.button18.Name = "button18";
						this.button18.Size = new System.Drawing.Size(90, 40);
						this.button18.TabIndex = 9;
						this.button18.Text = "查找卡";
						this.button18.UseVisualStyleBackColor = true;
						this.button18.Click += new System.EventHandler(this.button18_Click);
						// 
						// gbxyz21
						// 
						this.gbxyz21.Controls.Add(this.domainUpDown7);
						this.gbxyz21.Controls.Add(this.domainUpDown8);
						this.gbxyz21.Controls.Add(this.rdbyz34);
						this.gbxyz21.Controls.Add(this.rdbyz35);
						this.gbxyz21.Controls.Add(this.label64);
						this.gbxyz21.Enabled = false;
						this.gbxyz21.Location = new System.Drawing.Point(395, 382);
						this.gbxyz21.Name = "gbxyz21";
						this.gbxyz21.Size = new System.Drawing.Size(352, 62);
						this.gbxyz21.TabIndex = 7;
						this.gbxyz21.TabStop = false;
						this.gbxyz21.Text = "乘梯时段限定";
						// 
						// domainUpDown7
						// 
						this.domainUpDown7.Enabled = false;
						this.domainUpDown7.Items.Add("00:00");
						this.domainUpDown7.Items.Add("00:30");
						this.domainUpDown7.Items.Add("01:00");
						this.domainUpDown7.Items.Add("01:30");
						this.domainUpDown7.Items.Add("02:00");
						this.domainUpDown7.Items.Add("02:30");
						this.domainUpDown7.Items.Add("03:00");
						this.domainUpDown7.Items.Add("03:30");
						this.domainUpDown7.Items.Add("04:00");
						this.domainUpDown7.Items.Add("04:30");
						this.domainUpDown7.Items.Add("05:00");
						this.domainUpDown7.Items.Add("05:30");
						this.domainUpDown7.Items.Add("06:00");
						this.domainUpDown7.Items.Add("06:30");
						this.domainUpDown7.Items.Add("07:00");
						this.domainUpDown7.Items.Add("07:30");
						this.domainUpDown7.Items.Add("08:00");
						this.domainUpDown7.Items.Add("08:30");
						this.domainUpDown7.Items.Add("09:00");
						this.domainUpDown7.Items.Add("09:30");
						this.domainUpDown7.Items.Add("10:00");
						this.domainUpDown7.Items.Add("10:30");
						this.domainUpDown7.Items.Add("11:00");
						this.domainUpDown7.Items.Add("11:30");
						this.domainUpDown7.Items.Add("12:00");
						this.domainUpDown7.Items.Add("12:30");
						this.domainUpDown7.Items.Add("13:00");
						this.domainUpDown7.Items.Add("13:30");
						this.domainUpDown7.Items.Add("14:00");
						this.domainUpDown7.Items.Add("14:30");
						this.domainUpDown7.Items.Add("15:00");
						this.domainUpDown7.Items.Add("15:30");
						this.domainUpDown7.Items.Add("16:00");
						this.domainUpDown7.Items.Add("16:30");
						this.domainUpDown7.Items.Add("17:00");
						this.domainUpDown7.Items.Add("17:30");
						this.domainUpDown7.Items.Add("18:00");
						this.domainUpDown7.Items.Add("18:30");
						this.domainUpDown7.Items.Add("19:00");
						this.domainUpDown7.Items.Add("19:30");
						this.domainUpDown7.Items.Add("20:00");
						this.domainUpDown7.Items.Add("20:30");
						this.domainUpDown7.Items.Add("21:00");
						this.domainUpDown7.Items.Add("21:30");
						this.domainUpDown7.Items.Add("22:00");
						this.domainUpDown7.Items.Add("22:30");
						this.domainUpDown7.Items.Add("23:00");
						this.domainUpDown7.Items.Add("23:30");
						this.domainUpDown7.Location = new System.Drawing.Point(220, 20);
						this.domainUpDown7.Name = "domainUpDown7";
						this.domainUpDown7.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown7.TabIndex = 6;
						this.domainUpDown7.Text = "00:00";
						this.domainUpDown7.Wrap = true;
						// 
						// domainUpDown8
						// 
						this.domainUpDown8.Enabled = false;
						this.domainUpDown8.Items.Add("00:00");
						this.domainUpDown8.Items.Add("00:30");
						this.domainUpDown8.Items.Add("01:00");
						this.domainUpDown8.Items.Add("01:30");
						this.domainUpDown8.Items.Add("02:00");
						this.domainUpDown8.Items.Add("02:30");
						this.domainUpDown8.Items.Add("03:00");
						this.domainUpDown8.Items.Add("03:30");
						this.domainUpDown8.Items.Add("04:00");
						this.domainUpDown8.Items.Add("04:30");
						this.domainUpDown8.Items.Add("05:00");
						this.domainUpDown8.Items.Add("05:30");
						this.domainUpDown8.Items.Add("06:00");
						this.domainUpDown8.Items.Add("06:30");
						this.domainUpDown8.Items.Add("07:00");
						this.domainUpDown8.Items.Add("07:30");
						this.domainUpDown8.Items.Add("08:00");
						this.domainUpDown8.Items.Add("08:30");
						this.domainUpDown8.Items.Add("09:00");
						this.domainUpDown8.Items.Add("09:30");
						this.domainUpDown8.Items.Add("10:00");
						this.domainUpDown8.Items.Add("10:30");
						this.domainUpDown8.Items.Add("11:00");
						this.domainUpDown8.Items.Add("11:30");
						this.domainUpDown8.Items.Add("12:00");
						this.domainUpDown8.Items.Add("12:30");
						this.domainUpDown8.Items.Add("13:00");
						this.domainUpDown8.Items.Add("13:30");
						this.domainUpDown8.Items.Add("14:00");
						this.domainUpDown8.Items.Add("14:30");
						this.domainUpDown8.Items.Add("15:00");
						this.domainUpDown8.Items.Add("15:30");
						this.domainUpDown8.Items.Add("16:00");
						this.domainUpDown8.Items.Add("16:30");
						this.domainUpDown8.Items.Add("17:00");
						this.domainUpDown8.Items.Add("17:30");
						this.domainUpDown8.Items.Add("18:00");
						this.domainUpDown8.Items.Add("18:30");
						this.domainUpDown8.Items.Add("19:00");
						this.domainUpDown8.Items.Add("19:30");
						this.domainUpDown8.Items.Add("20:00");
						this.domainUpDown8.Items.Add("20:30");
						this.domainUpDown8.Items.Add("21:00");
						this.domainUpDown8.Items.Add("21:30");
						this.domainUpDown8.Items.Add("22:00");
						this.domainUpDown8.Items.Add("22:30");
						this.domainUpDown8.Items.Add("23:00");
						this.domainUpDown8.Items.Add("23:30");
						this.domainUpDown8.Location = new System.Drawing.Point(126, 20);
						this.domainUpDown8.Name = "domainUpDown8";
						this.domainUpDown8.Size = new System.Drawing.Size(60, 26);
						this.domainUpDown8.TabIndex = 6;
						this.domainUpDown8.Text = "00:00";
						this.domainUpDown8.Wrap = true;
						// 
						// rdbyz34
						// 
						this.rdbyz34.AutoSize = true;
						this.rdbyz34.Checked = true;
						this.rdbyz34.Location = new System.Drawing.Point(64, 24);
						this.rdbyz34.Name = "rdbyz34";
						this.rdbyz34.Size = new System.Drawing.Size(42, 20);
						this.rdbyz34.TabIndex = 5;
						this.rdbyz34.TabStop = true;
						this.rdbyz34.Text = "否";
						this.rdbyz34.UseVisualStyleBackColor = true;
						this.rdbyz34.CheckedChanged += new System.EventHandler(this.radioButton35_CheckedChanged);
						// 
						// rdbyz35
						// 
						this.rdbyz35.AutoSize = true;
						this.rdbyz35.Location = new System.Drawing.Point(23, 24);
						this.rdbyz35.Name = "rdbyz35";
						this.rdbyz35.Size = new System.Drawing.Size(42, 20);
						this.rdbyz35.TabIndex = 5;
						this.rdbyz35.Text = "是";
						this.rdbyz35.UseVisualStyleBackColor = true;
						this.rdbyz35.CheckedChanged += new System.EventHandler(this.radioButton35_CheckedChanged);
						// 
						// label64
						// 
						this.label64.AutoSize = true;
						this.label64.Enabled = false;
						this.label64.Location = new System.Drawing.Point(196, 26);
						this.label64.Name = "label64";
						this.label64.Size = new System.Drawing.Size(24, 16);
						this.label64.TabIndex = 0;
						this.label64.Text = "至";
						// 
						// gbxyz20
						// 
						this.gbxyz20.Controls.Add(this.checkBox22);
						this.gbxyz20.Controls.Add(this.checkBox23);
						this.gbxyz20.Controls.Add(this.checkBox24);
						this.gbxyz20.Controls.Add(this.checkBox25);
						this.gbxyz20.Controls.Add(this.checkBox26);
						this.gbxyz20.Controls.Add(this.checkBox27);
						this.gbxyz20.Controls.Add(this.checkBox28);
						this.gbxyz20.Controls.Add(this.rdbyz36);
						this.gbxyz20.Controls.Add(this.rdbyz37);
						this.gbxyz20.Enabled = false;
						this.gbxyz20.Location = new System.Drawing.Point(395, 285);
						this.gbxyz20.Name = "gbxyz20";
						this.gbxyz20.Size = new System.Drawing.Size(353, 82);
						this.gbxyz20.TabIndex = 6;
						this.gbxyz20.TabStop = false;
						this.gbxyz20.Text = "乘梯日期限定";
						// 
						// checkBox22
						// 
						this.checkBox22.AutoSize = true;
						this.checkBox22.Enabled = false;
						this.checkBox22.Location = new System.Drawing.Point(277, 50);
						this.checkBox22.Name = "checkBox22";
						this.checkBox22.Size = new System.Drawing.Size(75, 20);
						this.checkBox22.TabIndex = 6;
						this.checkBox22.Text = "星期日";
						this.checkBox22.UseVisualStyleBackColor = true;
						// 
						// checkBox23
						// 
						this.checkBox23.AutoSize = true;
						this.checkBox23.Enabled = false;
						this.checkBox23.Location = new System.Drawing.Point(205, 50);
						this.checkBox23.Name = "checkBox23";
						this.checkBox23.Size = new System.Drawing.Size(75, 20);
						this.checkBox23.TabIndex = 6;
						this.checkBox23.Text = "星期六";
						this.checkBox23.UseVisualStyleBackColor = true;
						// 
						// checkBox24
						// 
						this.checkBox24.AutoSize = true;
						this.checkBox24.Enabled = false;
						this.checkBox24.Location = new System.Drawing.Point(134, 50);
						this.checkBox24.Name = "checkBox24";
						this.checkBox24.Size = new System.Drawing.Size(75, 20);
						this.checkBox24.TabIndex = 6;
						this.checkBox24.Text = "星期五";
						this.checkBox24.UseVisualStyleBackColor = true;
						// 
						// checkBox25
						// 
						this.checkBox25.AutoSize = true;
						this.checkBox25.Enabled = false;
						this.checkBox25.Location = new System.Drawing.Point(63, 50);
						this.checkBox25.Name = "checkBox25";
						this.checkBox25.Size = new System.Drawing.Size(75, 20);
						this.checkBox25.TabIndex = 6;
						this.checkBox25.Text = "星期四";
						this.checkBox25.UseVisualStyleBackColor = true;
						// 
						// checkBox26
						// 
						this.checkBox26.AutoSize = true;
						this.checkBox26.Enabled = false;
						this.checkBox26.Location = new System.Drawing.Point(277, 24);
						this.checkBox26.Name = "checkBox26";
						this.checkBox26.Size = new System.Drawing.Size(75, 20);
						this.checkBox26.TabIndex = 6;
						this.checkBox26.Text = "星期三";
						this.checkBox26.UseVisualStyleBackColor = true;
						// 
						// checkBox27
						// 
						this.checkBox27.AutoSize = true;
						this.checkBox27.Enabled = false;
						this.checkBox27.Location = new System.Drawing.Point(205, 24);
						this.checkBox27.Name = "checkBox27";
						this.checkBox27.Size = new System.Drawing.Size(75, 20);
						this.checkBox27.TabIndex = 6;
						this.checkBox27.Text = "星期二";
						this.checkBox27.UseVisualStyleBackColor = true;
						// 
						// checkBox28
						// 
						this.checkBox28.AutoSize = true;
						this.checkBox28.Enabled = false;
						this.checkBox28.Location = new System.Drawing.Point(134, 24);
						this.checkBox28.Name = "checkBox28";
						this.checkBox28.Size = new System.Drawing.Size(75, 20);
						this.checkBox28.TabIndex = 6;
						this.checkBox28.Text = "星期一";
						this.checkBox28.UseVisualStyleBackColor = true;
						// 
						// rdbyz36
						// 
						this.rdbyz36.AutoSize = true;
						this.rdbyz36.Location = new System.Drawing.Point(23, 23);
						this.rdbyz36.Name = "rdbyz36";
						this.rdbyz36.Size = new System.Drawing.Size(42, 20);
						this.rdbyz36.TabIndex = 5;
						this.rdbyz36.Text = "是";
						this.rdbyz36.UseVisualStyleBackColor = true;
						this.rdbyz36.CheckedChanged += new System.EventHandler(this.radioButton36_CheckedChanged);
						// 
						// rdbyz37
						// 
						this.rdbyz37.AutoSize = true;
						this.rdbyz37.Checked = true;
						this.rdbyz37.Location = new System.Drawing.Point(23, 49);
						this.rdbyz37.Name = "rdbyz37";
						this.rdbyz37.Size = new System.Drawing.Size(42, 20);
						this.rdbyz37.TabIndex = 5;
						this.rdbyz37.TabStop = true;
						this.rdbyz37.Text = "否";
						this.rdbyz37.UseVisualStyleBackColor = true;
						this.rdbyz37.CheckedChanged += new System.EventHandler(this.radioButton36_CheckedChanged);
						// 
						// gbxyz18
						// 
						this.gbxyz18.Controls.Add(this.txtyz40);
						this.gbxyz18.Controls.Add(this.button25);
						this.gbxyz18.Controls.Add(this.txtyz41);
						this.gbxyz18.Controls.Add(this.button26);
						this.gbxyz18.Controls.Add(this.txtyz42);
						this.gbxyz18.Controls.Add(this.button27);
						this.gbxyz18.Controls.Add(this.txtyz43);
						this.gbxyz18.Controls.Add(this.button28);
						this.gbxyz18.Controls.Add(this.txtyz44);
						this.gbxyz18.Controls.Add(this.button29);
						this.gbxyz18.Controls.Add(this.txtyz45);
						this.gbxyz18.Controls.Add(this.button30);
						this.gbxyz18.Controls.Add(this.lblyz65);
						this.gbxyz18.Controls.Add(this.lblyz66);
						this.gbxyz18.Controls.Add(this.lblyz67);
						this.gbxyz18.Controls.Add(this.lblyz68);
						this.gbxyz18.Controls.Add(this.lblyz69);
						this.gbxyz18.Controls.Add(this.lblyz70);
						this.gbxyz18.Enabled = false;
						this.gbxyz18.Location = new System.Drawing.Point(17, 285);
						this.gbxyz18.Name = "gbxyz18";
						this.gbxyz18.Size = new System.Drawing.Size(365, 250);
						this.gbxyz18.TabIndex = 2;
						this.gbxyz18.TabStop = false;
						this.gbxyz18.Text = "乘梯信息";
						// 
						// txtyz40
						// 
						this.txtyz40.Location = new System.Drawing.Point(110, 216);
						this.txtyz40.Name = "txtyz40";
						this.txtyz40.ReadOnly = true;
						this.txtyz40.Size = new System.Drawing.Size(186, 26);
						this.txtyz40.TabIndex = 2;
						// 
						// button25
						// 
						this.button25.Location = new System.Drawing.Point(302, 215);
						this.button25.Name = "button25";
						this.button25.Size = new System.Drawing.Size(27, 23);
						this.button25.TabIndex = 1;
						this.button25.Text = "…";
						this.button25.UseVisualStyleBackColor = true;
						// 
						// txtyz41
						// 
						this.txtyz41.Location = new System.Drawing.Point(110, 177);
						this.txtyz41.Name = "txtyz41";
						this.txtyz41.ReadOnly = true;
						this.txtyz41.Size = new System.Drawing.Size(186, 26);
						this.txtyz41.TabIndex = 2;
						// 
						// button26
						// 
						this.button26.Location = new System.Drawing.Point(302, 176);
						this.button26.Name = "button26";
						this.button26.Size = new System.Drawing.Size(27, 23);
						this.button26.TabIndex = 1;
						this.button26.Text = "…";
						this.button26.UseVisualStyleBackColor = true;
						// 
						// txtyz42
						// 
						this.txtyz42.Location = new System.Drawing.Point(110, 138);
						this.txtyz42.Name = "txtyz42";
						this.txtyz42.ReadOnly = true;
						this.txtyz42.Size = new System.Drawing.Size(186, 26);
						this.txtyz42.TabIndex = 2;
						// 
						// button27
						// 
						this.button27.Location = new System.Drawing.Point(302, 137);
						this.button27.Name = "button27";
						this.button27.Size = new System.Drawing.Size(27, 23);
						this.button27.TabIndex = 1;
						this.button27.Text = "…";
						this.button27.UseVisualStyleBackColor = true;
						// 
						// txtyz43
						// 
						this.txtyz43.Location = new System.Drawing.Point(110, 99);
						this.txtyz43.Name = "txtyz43";
						this.txtyz43.ReadOnly = true;
						this.txtyz43.Size = new System.Drawing.Size(186, 26);
						this.txtyz43.TabIndex = 2;
						// 
						// button28
						// 
						this.button28.Location = new System.Drawing.Point(302, 98);
						this.button28.Name = "button28";
						this.button28.Size = new System.Drawing.Size(27, 23);
						this.button28.TabIndex = 1;
						this.button28.Text = "…";
						this.button28.UseVisualStyleBackColor = true;
						this.button28.Click += new System.EventHandler(this.button28_Click);
						// 
						// txtyz44
						// 
						this.txtyz44.Location = new System.Drawing.Point(110, 60);
						this.txtyz44.Name = "txtyz44";
						this.txtyz44.ReadOnly = true;
						this.txtyz44.Size = new System.Drawing.Size(186, 26);
						this.txtyz44.TabIndex = 2;
						// 
						// button29
						// 
						this.button29.Location = new System.Drawing.Point(302, 59);
						this.button29.Name = "button29";
						this.button29.Size = new System.Drawing.Size(27, 23);
						this.button29.TabIndex = 1;
						this.button29.Text = "…";
						this.button29.UseVisualStyleBackColor = true;
						// 
						// txtyz45
						// 
						this.txtyz45.Location = new System.Drawing.Point(110, 21);
						this.txtyz45.Name = "txtyz45";
						this.txtyz45.ReadOnly = true;
						this.txtyz45.Size = new System.Drawing.Size(186, 26);
						this.txtyz45.TabIndex = 2;
						// 
						// button30
						// 
						this.button30.Location = new System.Drawing.Point(302, 20);
						this.button30.Name = "button30";
						this.button30.Size = new System.Drawing.Size(27, 23);
						this.button30.TabIndex = 1;
						this.button30.Text = "…";
						this.button30.UseVisualStyleBackColor = true;
						this.button30.Click += new System.EventHandler(this.button30_Click);
						// 
						// lblyz65
						// 
						this.lblyz65.AutoSize = true;
						this.lblyz65.Location = new System.Drawing.Point(34, 219);
						this.lblyz65.Name = "lblyz65";
						this.lblyz65.Size = new System.Drawing.Size(72, 16);
						this.lblyz65.TabIndex = 0;
						this.lblyz65.Text = "可用楼层";
						// 
						// lblyz66
						// 
						this.lblyz66.AutoSize = true;
						this.lblyz66.Location = new System.Drawing.Point(18, 180);
						this.lblyz66.Name = "lblyz66";
						this.lblyz66.Size = new System.Drawing.Size(88, 16);
						this.lblyz66.TabIndex = 0;
						this.lblyz66.Text = "可用电梯三";
						// 
						// lblyz67
						// 
						this.lblyz67.AutoSize = true;
						this.lblyz67.Location = new System.Drawing.Point(34, 141);
						this.lblyz67.Name = "lblyz67";
						this.lblyz67.Size = new System.Drawing.Size(72, 16);
						this.lblyz67.TabIndex = 0;
						this.lblyz67.Text = "可用楼层";
						// 
						// lblyz68
						// 
						this.lblyz68.AutoSize = true;
						this.lblyz68.Location = new System.Drawing.Point(18, 102);
						this.lblyz68.Name = "lblyz68";
						this.lblyz68.Size = new System.Drawing.Size(88, 16);
						this.lblyz68.TabIndex = 0;
						this.lblyz68.Text = "可用电梯二";
						// 
						// lblyz69
						// 
						this.lblyz69.AutoSize = true;
						this.lblyz69.Location = new System.Drawing.Point(34, 63);
						this.lblyz69.Name = "lblyz69";
						this.lblyz69.Size = new System.Drawing.Size(72, 16);
						this.lblyz69.TabIndex = 0;
						this.lblyz69.Text = "可用楼层";
						// 
						// lblyz70
						// 
						this.lblyz70.AutoSize = true;
						this.lblyz70.Location = new System.Drawing.Point(18, 24);
						this.lblyz70.Name = "lblyz70";
						this.lblyz70.Size = new System.Drawing.Size(88, 16);
						this.lblyz70.TabIndex = 0;
						this.lblyz70.Text = "可用电梯一";
						// 
						// gbxyz23
						// 
						this.gbxyz23.Controls.Add(this.richTextBox2);
						this.gbxyz23.Location = new System.Drawing.Point(768, 13);
						this.gbxyz23.Name = "gbxyz23";
						this.gbxyz23.Size = new System.Drawing.Size(241, 432);
						this.gbxyz23.TabIndex = 3;
						this.gbxyz23.TabStop = false;
						this.gbxyz23.Text = "信息窗口";
						// 
						// richTextBox2
						// 
						this.richTextBox2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte 
)(134)));
						this.richTextBox2.Location = new System.Drawing.Point(6, 13);
						this.richTextBox2.Name = "richTextBox2";
						this.richTextBox2.ReadOnly = true;
						this.richTextBox2.Size = new System.Drawing.Size(229, 409);
						this.richTextBox2.TabIndex = 2;
						this.richTextBox2.Text = "";
						// 
						// gbxyz19
						// 
						this.gbxyz19.Controls.Add(this.dateTimePicker7);
						this.gbxyz19.Controls.Add(this.dateTimePicker8);
						this.gbxyz19.Controls.Add(this.rdbyz38);
						this.gbxyz19.Controls.Add(this.rdbyz39);
						this.gbxyz19.Controls.Add(this.rdbyz40);
						this.gbxyz19.Controls.Add(this.lblyz71);
						this.gbxyz19.Controls.Add(this.lblyz72);
						this.gbxyz19.Controls.Add(this.txtyz47);
						this.gbxyz19.Controls.Add(this.txtyz48);
						this.gbxyz19.Controls.Add(this.lblyz73);
						this.gbxyz19.Controls.Add(this.lblyz74);
						this.gbxyz19.Controls.Add(this.lblyz75);
						this.gbxyz19.Controls.Add(this.lblyz76);
						this.gbxyz19.Location = new System.Drawing.Point(395, 13);
						this.gbxyz19.Name = "gbxyz19";
						this.gbxyz19.Size = new System.Drawing.Size(352, 261);
						this.gbxyz19.TabIndex = 4;
						this.gbxyz19.TabStop = false;
						this.gbxyz19.Text = "乘梯限制信息";
						// 
						// dateTimePicker7
						// 
						this.dateTimePicker7.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker7.Enabled = false;
						this.dateTimePicker7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker7.Location = new System.Drawing.Point(185, 213);
						this.dateTimePicker7.Name = "dateTimePicker7";
						this.dateTimePicker7.Size = new System.Drawing.Size(128, 26);
						this.dateTimePicker7.TabIndex = 3;
						// 
						// dateTimePicker8
						// 
						this.dateTimePicker8.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker8.Enabled = false;
						this.dateTimePicker8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker8.Location = new System.Drawing.Point(185, 179);
						this.dateTimePicker8.Name = "dateTimePicker8";
						this.dateTimePicker8.Size = new System.Drawing.Size(128, 26);
						this.dateTimePicker8.TabIndex = 3;
						// 
						// rdbyz38
						// 
						this.rdbyz38.AutoSize = true;
						this.rdbyz38.Enabled = false;
						this.rdbyz38.Location = new System.Drawing.Point(23, 155);
						this.rdbyz38.Name = "rdbyz38";
						this.rdbyz38.Size = new System.Drawing.Size(90, 20);
						this.rdbyz38.TabIndex = 0;
						this.rdbyz38.Text = "限定期限";
						this.rdbyz38.UseVisualStyleBackColor = true;
						this.rdbyz38.CheckedChanged += new System.EventHandler(this.radioButton40_CheckedChanged);
						// 
						// rdbyz39
						// 
						this.rdbyz39.AutoSize = true;
						this.rdbyz39.Enabled = false;
						this.rdbyz39.Location = new System.Drawing.Point(23, 92);
						this.rdbyz39.Name = "rdbyz39";
						this.rdbyz39.Size = new System.Drawing.Size(90, 20);
						this.rdbyz39.TabIndex = 0;
						this.rdbyz39.Text = "限定次数";
						this.rdbyz39.UseVisualStyleBackColor = true;
						this.rdbyz39.CheckedChanged += new System.EventHandler(this.radioButton40_CheckedChanged);
						// 
						// rdbyz40
						// 
						this.rdbyz40.AutoSize = true;
						this.rdbyz40.Checked = true;
						this.rdbyz40.Enabled = false;
						this.rdbyz40.Location = new System.Drawing.Point(23, 29);
						this.rdbyz40.Name = "rdbyz40";
						this.rdbyz40.Size = new System.Drawing.Size(90, 20);
						this.rdbyz40.TabIndex = 0;
						this.rdbyz40.TabStop = true;
						this.rdbyz40.Text = "分层计费";
						this.rdbyz40.UseVisualStyleBackColor = true;
						this.rdbyz40.CheckedChanged += new System.EventHandler(this.radioButton40_CheckedChanged);
						// 
						// lblyz71
						// 
						this.lblyz71.AutoSize = true;
						this.lblyz71.Location = new System.Drawing.Point(61, 219);
						this.lblyz71.Name = "lblyz71";
						this.lblyz71.Size = new System.Drawing.Size(120, 16);
						this.lblyz71.TabIndex = 0;
						this.lblyz71.Text = "有效期结束时间";
						// 
						// lblyz72
						// 
						this.lblyz72.AutoSize = true;
						this.lblyz72.Location = new System.Drawing.Point(61, 185);
						this.lblyz72.Name = "lblyz72";
						this.lblyz72.Size = new System.Drawing.Size(120, 16);
						this.lblyz72.TabIndex = 0;
						this.lblyz72.Text = "有效期起始时间";
						// 
						// txtyz47
						// 
						this.txtyz47.Enabled = false;
						this.txtyz47.Location = new System.Drawing.Point(206, 90);
						this.txtyz47.Name = "txtyz47";
						this.txtyz47.Size = new System.Drawing.Size(107, 26);
						this.txtyz47.TabIndex = 2;
						// 
						// txtyz48
						// 
						this.txtyz48.Enabled = false;
						this.txtyz48.Location = new System.Drawing.Point(206, 27);
						this.txtyz48.Name = "txtyz48";
						this.txtyz48.Size = new System.Drawing.Size(107, 26);
						this.txtyz48.TabIndex = 2;
						// 
						// lblyz73
						// 
						this.lblyz73.AutoSize = true;
						this.lblyz73.Location = new System.Drawing.Point(124, 94);
						this.lblyz73.Name = "lblyz73";
						this.lblyz73.Size = new System.Drawing.Size(72, 16);
						this.lblyz73.TabIndex = 0;
						this.lblyz73.Text = "乘坐次数";
						// 
						// lblyz74
						// 
						this.lblyz74.AutoSize = true;
						this.lblyz74.Location = new System.Drawing.Point(315, 94);
						this.lblyz74.Name = "lblyz74";
						this.lblyz74.Size = new System.Drawing.Size(24, 16);
						this.lblyz74.TabIndex = 0;
						this.lblyz74.Text = "次";
						// 
						// lblyz75
						// 
						this.lblyz75.AutoSize = true;
						this.lblyz75.Location = new System.Drawing.Point(315, 31);
						this.lblyz75.Name = "lblyz75";
						this.lblyz75.Size = new System.Drawing.Size(24, 16);
						this.lblyz75.TabIndex = 0;
						this.lblyz75.Text = "元";
						// 
						// lblyz76
						// 
						this.lblyz76.AutoSize = true;
						this.lblyz76.Location = new System.Drawing.Point(124, 31);
						this.lblyz76.Name = "lblyz76";
						this.lblyz76.Size = new System.Drawing.Size(72, 16);
						this.lblyz76.TabIndex = 0;
						this.lblyz76.Text = "储值金额";
						// 
						// gbxyz17
						// 
						this.gbxyz17.Controls.Add(this.textBox3);
						this.gbxyz17.Controls.Add(this.label3);
						this.gbxyz17.Controls.Add(this.panel4);
						this.gbxyz17.Controls.Add(this.rdbyz43);
						this.gbxyz17.Controls.Add(this.rdbyz44);
						this.gbxyz17.Controls.Add(this.txtyz49);
						this.gbxyz17.Controls.Add(this.txtyz50);
						this.gbxyz17.Controls.Add(this.txtyz51);
						this.gbxyz17.Controls.Add(this.txtyz52);
						this.gbxyz17.Controls.Add(this.lblyz77);
						this.gbxyz17.Controls.Add(this.lblyz78);
						this.gbxyz17.Controls.Add(this.lblyz79);
						this.gbxyz17.Controls.Add(this.lblyz80);
						this.gbxyz17.Controls.Add(this.lblyz81);
						this.gbxyz17.Controls.Add(this.lblyz82);
						this.gbxyz17.Controls.Add(this.lblyz83);
						this.gbxyz17.Controls.Add(this.lblyz84);
						this.gbxyz17.Enabled = false;
						this.gbxyz17.Location = new System.Drawing.Point(17, 13);
						this.gbxyz17.Name = "gbxyz17";
						this.gbxyz17.Size = new System.Drawing.Size(365, 261);
						this.gbxyz17.TabIndex = 5;
						this.gbxyz17.TabStop = false;
						this.gbxyz17.Text = "基本信息";
						// 
						// textBox3
						// 
						this.textBox3.ImeMode = System.Windows.Forms.ImeMode.Disable;
						this.textBox3.Location = new System.Drawing.Point(92, 138);
						this.textBox3.MaxLength = 1000;
						this.textBox3.Name = "textBox3";
						this.textBox3.Size = new System.Drawing.Size(179, 26);
						this.textBox3.TabIndex = 10;
						// 
						// label3
						// 
						this.label3.AutoSize = true;
						this.label3.Location = new System.Drawing.Point(18, 141);
						this.label3.Name = "label3";
						this.label3.Size = new System.Drawing.Size(72, 16);
						this.label3.TabIndex = 9;
						this.label3.Text = "联系电话";
						// 
						// panel4
						// 
						this.panel4.Controls.Add(this.rdbyz41);
						this.panel4.Controls.Add(this.rdbyz42);
						this.panel4.Location = new System.Drawing.Point(92, 248);
						this.panel4.Name = "panel4";
						this.panel4.Size = new System.Drawing.Size(179, 35);
						this.panel4.TabIndex = 6;
						this.panel4.Visible = false;
						// 
						// rdbyz41
						// 
						this.rdbyz41.AutoSize = true;
						this.rdbyz41.Location = new System.Drawing.Point(108, 7);
						this.rdbyz41.Name = "rdbyz41";
						this.rdbyz41.Size = new System.Drawing.Size(58, 20);
						this.rdbyz41.TabIndex = 5;
						this.rdbyz41.Text = "开通";
						this.rdbyz41.UseVisualStyleBackColor = true;
						this.rdbyz41.Visible = false;
						// 
						// rdbyz42
						// 
						this.rdbyz42.AutoSize = true;
						this.rdbyz42.Checked = true;
						this.rdbyz42.Location = new System.Drawing.Point(18, 9);
						this.rdbyz42.Name = "rdbyz42";
						this.rdbyz42.Size = new System.Drawing.Size(74, 20);
						this.rdbyz42.TabIndex = 5;
						this.rdbyz42.TabStop = true;
						this.rdbyz42.Text = "不开通";
						this.rdbyz42.UseVisualStyleBackColor = true;
						this.rdbyz42.Visible = false;
						// 
						// rdbyz43
						// 
						this.rdbyz43.AutoSize = true;
						this.rdbyz43.Location = new System.Drawing.Point(200, 223);
						this.rdbyz43.Name = "rdbyz43";
						this.rdbyz43.Size = new System.Drawing.Size(90, 20);
						this.rdbyz43.TabIndex = 5;
						this.rdbyz43.Text = "自动选层";
						this.rdbyz43.UseVisualStyleBackColor = true;
						// 
						// rdbyz44
						// 
						this.rdbyz44.AutoSize = true;
						this.rdbyz44.Checked = true;
						this.rdbyz44.Location = new System.Drawing.Point(110, 223);
						this.rdbyz44.Name = "rdbyz44";
						this.rdbyz44.Size = new System.Drawing.Size(90, 20);
						this.rdbyz44.TabIndex = 5;
						this.rdbyz44.TabStop = true;
						this.rdbyz44.Text = "手动选层";
						this.rdbyz44.UseVisualStyleBackColor = true;
						// 
						// txtyz49
						// 
						this.txtyz49.Location = new System.Drawing.Point(92, 179);
						this.txtyz49.Name = "txtyz49";
						this.txtyz49.Size = new System.Drawing.Size(179, 26);
						this.txtyz49.TabIndex = 4;
						this.txtyz49.TextChanged += new System.EventHandler(this.textBox49_TextChanged);
						// 
						// txtyz50
						// 
						this.txtyz50.Location = new System.Drawing.Point(92, 100);
						this.txtyz50.Name = "txtyz50";
						this.txtyz50.Size = new System.Drawing.Size(179, 26);
						this.txtyz50.TabIndex = 3;
						// 
						// txtyz51
						// 
						this.txtyz51.Location = new System.Drawing.Point(92, 62);
						this.txtyz51.Name = "txtyz51";
						this.txtyz51.Size = new System.Drawing.Size(107, 26);
						this.txtyz51.TabIndex = 2;
						// 
						// txtyz52
						// 
						this.txtyz52.Location = new System.Drawing.Point(92, 24);
						this.txtyz52.Name = "txtyz52";
						this.txtyz52.Size = new System.Drawing.Size(174, 26);
						this.txtyz52.TabIndex = 1;
						// 
						// lblyz77
						// 
						this.lblyz77.AutoSize = true;
						this.lblyz77.Location = new System.Drawing.Point(205, 65);
						this.lblyz77.Name = "lblyz77";
						this.lblyz77.Size = new System.Drawing.Size(160, 16);
						this.lblyz77.TabIndex = 0;
						this.lblyz77.Text = "2位楼层号+2位房间号";
						// 
						// lblyz78
						// 
						this.lblyz78.AutoSize = true;
						this.lblyz78.Location = new System.Drawing.Point(18, 259);
						this.lblyz78.Name = "lblyz78";
						this.lblyz78.Size = new System.Drawing.Size(72, 16);
						this.lblyz78.TabIndex = 0;
						this.lblyz78.Text = "密码权限";
						this.lblyz78.Visible = false;
						// 
						// lblyz79
						// 
						this.lblyz79.AutoSize = true;
						this.lblyz79.Location = new System.Drawing.Point(18, 227);
						this.lblyz79.Name = "lblyz79";
						this.lblyz79.Size = new System.Drawing.Size(72, 16);
						this.lblyz79.TabIndex = 0;
						this.lblyz79.Text = "选层方式";
						// 
						// lblyz80
						// 
						this.lblyz80.AutoSize = true;
						this.lblyz80.Location = new System.Drawing.Point(277, 182);
						this.lblyz80.Name = "lblyz80";
						this.lblyz80.Size = new System.Drawing.Size(64, 16);
						this.lblyz80.TabIndex = 0;
						this.lblyz80.Text = "5位数字";
						// 
						// lblyz81
						// 
						this.lblyz81.AutoSize = true;
						this.lblyz81.Location = new System.Drawing.Point(18, 182);
						this.lblyz81.Name = "lblyz81";
						this.lblyz81.Size = new System.Drawing.Size(72, 16);
						this.lblyz81.TabIndex = 0;
						this.lblyz81.Text = "卡    号";
						// 
						// lblyz82
						// 
						this.lblyz82.AutoSize = true;
						this.lblyz82.Location = new System.Drawing.Point(18, 103);
						this.lblyz82.Name = "lblyz82";
						this.lblyz82.Size = new System.Drawing.Size(72, 16);
						this.lblyz82.TabIndex = 0;
						this.lblyz82.Text = "业主门牌";
						// 
						// lblyz83
						// 
						this.lblyz83.AutoSize = true;
						this.lblyz83.Location = new System.Drawing.Point(18, 65);
						this.lblyz83.Name = "lblyz83";
						this.lblyz83.Size = new System.Drawing.Size(72, 16);
						this.lblyz83.TabIndex = 0;
						this.lblyz83.Text = "房间编号";
						// 
						// lblyz84
						// 
						this.lblyz84.AutoSize = true;
						this.lblyz84.Location = new System.Drawing.Point(18, 27);
						this.lblyz84.Name = "lblyz84";
						this.lblyz84.Size = new System.Drawing.Size(72, 16);
						this.lblyz84.TabIndex = 0;
						this.lblyz84.Text = "业主姓名";
						// 
						// domainUpDown5
						// 
						this.domainUpDown5.Items.Add("00:00");
						this.domainUpDown5.Items.Add("00:30");
						this.domainUpDown5.Items.Add("01:00");
						this.domainUpDown5.Items.Add("01:30");
						this.domainUpDown5.Items.Add("02:00");
						this.domainUpDown5.Items.Add("02:30");
						this.domainUpDown5.Items.Add("03:00");
						this.domainUpDown5.Items.Add("03:30");
						this.domainUpDown5.Items.Add("04:00");
						this.domainUpDown5.Items.Add("04:30");
						this.domainUpDown5.Items.Add("05:00");
						this.domainUpDown5.Items.Add("05:30");
						this.domainUpDown5.Items.Add("06:00");
						this.domainUpDown5.Items.Add("06:30");
						this.domainUpDown5.Items.Add("07:00");
						this.domainUpDown5.Items.Add("07:30");
						this.domainUpDown5.Items.Add("08:00");
						this.domainUpDown5.Items.Add("08:30");
						this.domainUpDown5.Items.Add("09:00");
						this.domainUpDown5.Items.Add("09:30");
						this.domainUpDown5.Items.Add("10:00");
						this.domainUpDown5.Items.Add("10:30");
						this.domainUpDown5.Items.Add("11:00");
						this.domainUpDown5.Items.Add("11:30");
						this.domainUpDown5.Items.Add("12:00");
						this.domainUpDown5.Items.Add("12:30");
						this.domainUpDown5.Items.Add("13:00");
						this.domainUpDown5.Items.Add("13:30");
						this.domainUpDown5.Items.Add("14:00");
						this.domainUpDown5.Items.Add("14:30");
						this.domainUpDown5.Items.Add("15:00");
						this.domainUpDown5.Items.Add("15:30");
						this.domainUpDown5.Items.Add("16:00");
						this.domainUpDown5.Items.Add("16:30");
						this.domainUpDown5.Items.Add("17:00");
						this.domainUpDown5.Items.Add("17:30");
						this.domainUpDown5.Items.Add("18:00");
						this.domainUpDown5.Items.Add("18:30");
						this.domainUpDown5.Items.Add("19:00");
						this.domainUpDown5.Items.Add("19:30");
						this.domainUpDown5.Items.Add("20:00");
						this.domainUpDown5.Items.Add("20:30");
						this.domainUpDown5.Items.Add("21:00");
						this.domainUpDown5.Items.Add("21:30");
						this.domainUpDown5.Items.Add("22:00");
						this.domainUpDown5.Items.Add("22:30");
						this.domainUpDown5.Items.Add("23:00");
						this.domainUpDown5.Items.Add("23:30");
						this.domainUpDown5.Location = new System.Drawing.Point(220, 20);
						this.domainUpDown5.Name = "domainUpDown5";
						this.domainUpDown5.Size = new System.Drawing.Size(60, 21);
						this.domainUpDown5.TabIndex = 6;
						this.domainUpDown5.Text = "00:00";
						this.domainUpDown5.Wrap = true;
						// 
						// domainUpDown6
						// 
						this.domainUpDown6.Items.Add("00:00");
						this.domainUpDown6.Items.Add("00:30");
						this.domainUpDown6.Items.Add("01:00");
						this.domainUpDown6.Items.Add("01:30");
						this.domainUpDown6.Items.Add("02:00");
						this.domainUpDown6.Items.Add("02:30");
						this.domainUpDown6.Items.Add("03:00");
						this.domainUpDown6.Items.Add("03:30");
						this.domainUpDown6.Items.Add("04:00");
						this.domainUpDown6.Items.Add("04:30");
						this.domainUpDown6.Items.Add("05:00");
						this.domainUpDown6.Items.Add("05:30");
						this.domainUpDown6.Items.Add("06:00");
						this.domainUpDown6.Items.Add("06:30");
						this.domainUpDown6.Items.Add("07:00");
						this.domainUpDown6.Items.Add("07:30");
						this.domainUpDown6.Items.Add("08:00");
						this.domainUpDown6.Items.Add("08:30");
						this.domainUpDown6.Items.Add("09:00");
						this.domainUpDown6.Items.Add("09:30");
						this.domainUpDown6.Items.Add("10:00");
						this.domainUpDown6.Items.Add("10:30");
						this.domainUpDown6.Items.Add("11:00");
						this.domainUpDown6.Items.Add("11:30");
						this.domainUpDown6.Items.Add("12:00");
						this.domainUpDown6.Items.Add("12:30");
						this.domainUpDown6.Items.Add("13:00");
						this.domainUpDown6.Items.Add("13:30");
						this.domainUpDown6.Items.Add("14:00");
						this.domainUpDown6.Items.Add("14:30");
						this.domainUpDown6.Items.Add("15:00");
						this.domainUpDown6.Items.Add("15:30");
						this.domainUpDown6.Items.Add("16:00");
						this.domainUpDown6.Items.Add("16:30");
						this.domainUpDown6.Items.Add("17:00");
						this.domainUpDown6.Items.Add("17:30");
						this.domainUpDown6.Items.Add("18:00");
						this.domainUpDown6.Items.Add("18:30");
						this.domainUpDown6.Items.Add("19:00");
						this.domainUpDown6.Items.Add("19:30");
						this.domainUpDown6.Items.Add("20:00");
						this.domainUpDown6.Items.Add("20:30");
						this.domainUpDown6.Items.Add("21:00");
						this.domainUpDown6.Items.Add("21:30");
						this.domainUpDown6.Items.Add("22:00");
						this.domainUpDown6.Items.Add("22:30");
						this.domainUpDown6.Items.Add("23:00");
						this.domainUpDown6.Items.Add("23:30");
						this.domainUpDown6.Location = new System.Drawing.Point(126, 20);
						this.domainUpDown6.Name = "domainUpDown6";
						this.domainUpDown6.Size = new System.Drawing.Size(60, 21);
						this.domainUpDown6.TabIndex = 6;
						this.domainUpDown6.Text = "00:00";
						this.domainUpDown6.Wrap = true;
						// 
						// radioButton23
						// 
						this.radioButton23.AutoSize = true;
						this.radioButton23.Checked = true;
						this.radioButton23.Location = new System.Drawing.Point(64, 24);
						this.radioButton23.Name = "radioButton23";
						this.radioButton23.Size = new System.Drawing.Size(35, 16);
						this.radioButton23.TabIndex = 5;
						this.radioButton23.TabStop = true;
						this.radioButton23.Text = "否";
						this.radioButton23.UseVisualStyleBackColor = true;
						// 
						// radioButton24
						// 
						this.radioButton24.AutoSize = true;
						this.radioButton24.Location = new System.Drawing.Point(23, 24);
						this.radioButton24.Name = "radioButton24";
						this.radioButton24.Size = new System.Drawing.Size(35, 16);
						this.radioButton24.TabIndex = 5;
						this.radioButton24.Text = "是";
						this.radioButton24.UseVisualStyleBackColor = true;
						// 
						// label43
						// 
						this.label43.AutoSize = true;
						this.label43.Location = new System.Drawing.Point(196, 26);
						this.label43.Name = "label43";
						this.label43.Size = new System.Drawing.Size(17, 12);
						this.label43.TabIndex = 0;
						this.label43.Text = "至";
						// 
						// checkBox15
						// 
						this.checkBox15.AutoSize = true;
						this.checkBox15.Location = new System.Drawing.Point(249, 50);
						this.checkBox15.Name = "checkBox15";
						this.checkBox15.Size = new System.Drawing.Size(60, 16);
						this.checkBox15.TabIndex = 6;
						this.checkBox15.Text = "星期七";
						this.checkBox15.UseVisualStyleBackColor = true;
						// 
						// checkBox16
						// 
						this.checkBox16.AutoSize = true;
						this.checkBox16.Location = new System.Drawing.Point(187, 50);
						this.checkBox16.Name = "checkBox16";
						this.checkBox16.Size = new System.Drawing.Size(60, 16);
						this.checkBox16.TabIndex = 6;
						this.checkBox16.Text = "星期六";
						this.checkBox16.UseVisualStyleBackColor = true;
						// 
						// checkBox17
						// 
						this.checkBox17.AutoSize = true;
						this.checkBox17.Location = new System.Drawing.Point(125, 50);
						this.checkBox17.Name = "checkBox17";
						this.checkBox17.Size = new System.Drawing.Size(60, 16);
						this.checkBox17.TabIndex = 6;
						this.checkBox17.Text = "星期五";
						this.checkBox17.UseVisualStyleBackColor = true;
						// 
						// checkBox18
						// 
						this.checkBox18.AutoSize = true;
						this.checkBox18.Location = new System.Drawing.Point(63, 50);
						this.checkBox18.Name = "checkBox18";
						this.checkBox18.Size = new System.Drawing.Size(60, 16);
						this.checkBox18.TabIndex = 6;
						this.checkBox18.Text = "星期四";
						this.checkBox18.UseVisualStyleBackColor = true;
						// 
						// checkBox19
						// 
						this.checkBox19.AutoSize = true;
						this.checkBox19.Location = new System.Drawing.Point(249, 24);
						this.checkBox19.Name = "checkBox19";
						this.checkBox19.Size = new System.Drawing.Size(60, 16);
						this.checkBox19.TabIndex = 6;
						this.checkBox19.Text = "星期三";
						this.checkBox19.UseVisualStyleBackColor = true;
						// 
						// checkBox20
						// 
						this.checkBox20.AutoSize = true;
						this.checkBox20.Location = new System.Drawing.Point(187, 24);
						this.checkBox20.Name = "checkBox20";
						this.checkBox20.Size = new System.Drawing.Size(60, 16);
						this.checkBox20.TabIndex = 6;
						this.checkBox20.Text = "星期二";
						this.checkBox20.UseVisualStyleBackColor = true;
						// 
						// checkBox21
						// 
						this.checkBox21.AutoSize = true;
						this.checkBox21.Location = new System.Drawing.Point(125, 24);
						this.checkBox21.Name = "checkBox21";
						this.checkBox21.Size = new System.Drawing.Size(60, 16);
						this.checkBox21.TabIndex = 6;
						this.checkBox21.Text = "星期一";
						this.checkBox21.UseVisualStyleBackColor = true;
						// 
						// radioButton25
						// 
						this.radioButton25.AutoSize = true;
						this.radioButton25.Location = new System.Drawing.Point(23, 23);
						this.radioButton25.Name = "radioButton25";
						this.radioButton25.Size = new System.Drawing.Size(35, 16);
						this.radioButton25.TabIndex = 5;
						this.radioButton25.Text = "是";
						this.radioButton25.UseVisualStyleBackColor = true;
						// 
						// radioButton26
						// 
						this.radioButton26.AutoSize = true;
						this.radioButton26.Checked = true;
						this.radioButton26.Location = new System.Drawing.Point(23, 49);
						this.radioButton26.Name = "radioButton26";
						this.radioButton26.Size = new System.Drawing.Size(35, 16);
						this.radioButton26.TabIndex = 5;
						this.radioButton26.TabStop = true;
						this.radioButton26.Text = "否";
						this.radioButton26.UseVisualStyleBackColor = true;
						// 
						// textBox27
						// 
						this.textBox27.Location = new System.Drawing.Point(89, 216);
						this.textBox27.Name = "textBox27";
						this.textBox27.Size = new System.Drawing.Size(186, 21);
						this.textBox27.TabIndex = 2;
						// 
						// button19
						// 
						this.button19.Location = new System.Drawing.Point(281, 215);
						this.button19.Name = "button19";
						this.button19.Size = new System.Drawing.Size(27, 23);
						this.button19.TabIndex = 1;
						this.button19.Text = "…";
						this.button19.UseVisualStyleBackColor = true;
						// 
						// textBox28
						// 
						this.textBox28.Location = new System.Drawing.Point(89, 177);
						this.textBox28.Name = "textBox28";
						this.textBox28.Size = new System.Drawing.Size(186, 21);
						this.textBox28.TabIndex = 2;
						// 
						// button20
						// 
						this.button20.Location = new System.Drawing.Point(281, 176);
						this.button20.Name = "button20";
						this.button20.Size = new System.Drawing.Size(27, 23);
						this.button20.TabIndex = 1;
						this.button20.Text = "…";
						this.button20.UseVisualStyleBackColor = true;
						// 
						// textBox29
						// 
						this.textBox29.Location = new System.Drawing.Point(89, 138);
						this.textBox29.Name = "textBox29";
						this.textBox29.Size = new System.Drawing.Size(186, 21);
						this.textBox29.TabIndex = 2;
						// 
						// button21
						// 
						this.button21.Location = new System.Drawing.Point(281, 137);
						this.button21.Name = "button21";
						this.button21.Size = new System.Drawing.Size(27, 23);
						this.button21.TabIndex = 1;
						this.button21.Text = "…";
						this.button21.UseVisualStyleBackColor = true;
						// 
						// textBox30
						// 
						this.textBox30.Location = new System.Drawing.Point(89, 99);
						this.textBox30.Name = "textBox30";
						this.textBox30.Size = new System.Drawing.Size(186, 21);
						this.textBox30.TabIndex = 2;
						// 
						// button22
						// 
						this.button22.Location = new System.Drawing.Point(281, 98);
						this.button22.Name = "button22";
						this.button22.Size = new System.Drawing.Size(27, 23);
						this.button22.TabIndex = 1;
						this.button22.Text = "…";
						this.button22.UseVisualStyleBackColor = true;
						// 
						// textBox31
						// 
						this.textBox31.Location = new System.Drawing.Point(89, 60);
						this.textBox31.Name = "textBox31";
						this.textBox31.Size = new System.Drawing.Size(186, 21);
						this.textBox31.TabIndex = 2;
						// 
						// button23
						// 
						this.button23.Location = new System.Drawing.Point(281, 59);
						this.button23.Name = "button23";
						this.button23.Size = new System.Drawing.Size(27, 23);
						this.button23.TabIndex = 1;
						this.button23.Text = "…";
						this.button23.UseVisualStyleBackColor = true;
						// 
						// textBox32
						// 
						this.textBox32.Location = new System.Drawing.Point(89, 21);
						this.textBox32.Name = "textBox32";
						this.textBox32.Size = new System.Drawing.Size(186, 21);
						this.textBox32.TabIndex = 2;
						// 
						// button24
						// 
						this.button24.Location = new System.Drawing.Point(281, 20);
						this.button24.Name = "button24";
						this.button24.Size = new System.Drawing.Size(27, 23);
						this.button24.TabIndex = 1;
						this.button24.Text = "…";
						this.button24.UseVisualStyleBackColor = true;
						// 
						// label44
						// 
						this.label44.AutoSize = true;
						this.label44.Location = new System.Drawing.Point(18, 219);
						this.label44.Name = "label44";
						this.label44.Size = new System.Drawing.Size(65, 12);
						this.label44.TabIndex = 0;
						this.label44.Text = "可用楼层三";
						// 
						// label45
						// 
						this.label45.AutoSize = true;
						this.label45.Location = new System.Drawing.Point(18, 180);
						this.label45.Name = "label45";
						this.label45.Size = new System.Drawing.Size(65, 12);
						this.label45.TabIndex = 0;
						this.label45.Text = "可用电梯三";
						// 
						// label46
						// 
						this.label46.AutoSize = true;
						this.label46.Location = new System.Drawing.Point(18, 141);
						this.label46.Name = "label46";
						this.label46.Size = new System.Drawing.Size(65, 12);
						this.label46.TabIndex = 0;
						this.label46.Text = "可用楼层二";
						// 
						// label47
						// 
						this.label47.AutoSize = true;
						this.label47.Location = new System.Drawing.Point(18, 102);
						this.label47.Name = "label47";
						this.label47.Size = new System.Drawing.Size(65, 12);
						this.label47.TabIndex = 0;
						this.label47.Text = "可用电梯二";
						// 
						// label48
						// 
						this.label48.AutoSize = true;
						this.label48.Location = new System.Drawing.Point(18, 63);
						this.label48.Name = "label48";
						this.label48.Size = new System.Drawing.Size(65, 12);
						this.label48.TabIndex = 0;
						this.label48.Text = "可用楼层一";
						// 
						// label49
						// 
						this.label49.AutoSize = true;
						this.label49.Location = new System.Drawing.Point(18, 24);
						this.label49.Name = "label49";
						this.label49.Size = new System.Drawing.Size(65, 12);
						this.label49.TabIndex = 0;
						this.label49.Text = "可用电梯一";
						// 
						// textBox33
						// 
						this.textBox33.Location = new System.Drawing.Point(6, 16);
						this.textBox33.Multiline = true;
						this.textBox33.Name = "textBox33";
						this.textBox33.Size = new System.Drawing.Size(157, 409);
						this.textBox33.TabIndex = 0;
						// 
						// dateTimePicker5
						// 
						this.dateTimePicker5.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker5.Location = new System.Drawing.Point(156, 213);
						this.dateTimePicker5.Name = "dateTimePicker5";
						this.dateTimePicker5.Size = new System.Drawing.Size(128, 21);
						this.dateTimePicker5.TabIndex = 3;
						// 
						// dateTimePicker6
						// 
						this.dateTimePicker6.CustomFormat = "yyyy-MM-dd";
						this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
						this.dateTimePicker6.Location = new System.Drawing.Point(156, 179);
						this.dateTimePicker6.Name = "dateTimePicker6";
						this.dateTimePicker6.Size = new System.Drawing.Size(128, 21);
						this.dateTimePicker6.TabIndex = 3;
						// 
						// radioButton27
						// 
						this.radioButton27.AutoSize = true;
						this.radioButton27.Location = new System.Drawing.Point(23, 155);
						this.radioButton27.Name = "radioButton27";
						this.radioButton27.Size = new System.Drawing.Size(71, 16);
						this.radioButton27.TabIndex = 0;
						this.radioButton27.Text = "限定期限";
						this.radioButton27.UseVisualStyleBackColor = true;
						// 
						// radioButton28
						// 
						this.radioButton28.AutoSize = true;
						this.radioButton28.Location = new System.Drawing.Point(23, 92);
						this.radioButton28.Name = "radioButton28";
						this.radioButton28.Size = new System.Drawing.Size(71, 16);
						this.radioButton28.TabIndex = 0;
						this.radioButton28.Text = "限定次数";
						this.radioButton28.UseVisualStyleBackColor = true;
						// 
						// radioButton29
						// 
						this.radioButton29.AutoSize = true;
						this.radioButton29.Checked = true;
						this.radioButton29.Location = new System.Drawing.Point(23, 29);
						this.radioButton29.Name = "radioButton29";
						this.radioButton29.Size = new System.Drawing.Size(71, 16);
						this.radioButton29.TabIndex = 0;
						this.radioButton29.TabStop = true;
						this.radioButton29.Text = "分层计费";
						this.radioButton29.UseVisualStyleBackColor = true;
						// 
						// label50
						// 
						this.label50.AutoSize = true;
						this.label50.Location = new System.Drawing.Point(61, 219);
						this.label50.Name = "label50";
						this.label50.Size = new System.Drawing.Size(89, 12);
						this.label50.TabIndex = 0;
						this.label50.Text = "有效期结束时间";
						// 
						// label51
						// 
						this.label51.AutoSize = true;
						this.label51.Location = new System.Drawing.Point(61, 185);
						this.label51.Name = "label51";
						this.label51.Size = new System.Drawing.Size(89, 12);
						this.label51.TabIndex = 0;
						this.label51.Text = "有效期起始时间";
						// 
						// textBox34
						// 
						this.textBox34.Location = new System.Drawing.Point(177, 90);
						this.textBox34.Name = "textBox34";
						this.textBox34.Size = new System.Drawing.Size(107, 21);
						this.textBox34.TabIndex = 2;
						// 
						// textBox35
						// 
						this.textBox35.Location = new System.Drawing.Point(177, 27);
						this.textBox35.Name = "textBox35";
						this.textBox35.Size = new System.Drawing.Size(107, 21);
						this.textBox35.TabIndex = 2;
						// 
						// label52
						// 
						this.label52.AutoSize = true;
						this.label52.Location = new System.Drawing.Point(124, 94);
						this.label52.Name = "label52";
						this.label52.Size = new System.Drawing.Size(53, 12);
						this.label52.TabIndex = 0;
						this.label52.Text = "乘坐次数";
						// 
						// label53
						// 
						this.label53.AutoSize = true;
						this.label53.Location = new System.Drawing.Point(286, 94);
						this.label53.Name = "label53";
						this.label53.Size = new System.Drawing.Size(17, 12);
						this.label53.TabIndex = 0;
						this.label53.Text = "次";
						// 
						// label54
						// 
						this.label54.AutoSize = true;
						this.label54.Location = new System.Drawing.Point(286, 31);
						this.label54.Name = "label54";
						this.label54.Size = new System.Drawing.Size(17, 12);
						this.label54.TabIndex = 0;
						this.label54.Text = "元";
						// 
						// label55
						// 
						this.label55.AutoSize = true;
						this.label55.Location = new System.Drawing.Point(124, 31);
						this.label55.Name = "label55";
						this.label55.Size = new System.Drawing.Size(53, 12);
						this.label55.TabIndex = 0;
						this.label55.Text = "储值金额";
						// 
						// panel3
						// 
						this.panel3.Controls.Add(this.radioButton30);
						this.panel3.Controls.Add(this.radioButton31);
						this.panel3.Location = new System.Drawing.Point(77, 206);
						this.panel3.Name = "panel3";
						this.panel3.Size = new System.Drawing.Size(179, 35);
						this.panel3.TabIndex = 6;
						// 
						// radioButton30
						// 
						this.radioButton30.AutoSize = true;
						this.radioButton30.Location = new System.Drawing.Point(108, 7);
						this.radioButton30.Name = "radioButton30";
						this.radioButton30.Size = new System.Drawing.Size(47, 16);
						this.radioButton30.TabIndex = 5;
						this.radioButton30.Text = "开通";
						this.radioButton30.UseVisualStyleBackColor = true;
						// 
						// radioButton31
						// 
						this.radioButton31.AutoSize = true;
						this.radioButton31.Checked = true;
						this.radioButton31.Location = new System.Drawing.Point(18, 9);
						this.radioButton31.Name = "radioButton31";
						this.radioButton31.Size = new System.Drawing.Size(59, 16);
						this.radioButton31.TabIndex = 5;
						this.radioButton31.TabStop = true;
						this.radioButton31.Text = "不开通";
						this.radioButton31.UseVisualStyleBackColor = true;
						// 
						// radioButton32
						// 
						this.radioButton32.AutoSize = true;
						this.radioButton32.Location = new System.Drawing.Point(185, 175);
						this.radioButton32.Name = "radioButton32";
						this.radioButton32.Size = new System.Drawing.Size(71, 16);
						this.radioButton32.TabIndex = 5;
						this.radioButton32.Text = "自动选层";
						this.radioButton32.UseVisualStyleBackColor = true;
						// 
						// radioButton33
						// 
						this.radioButton33.AutoSize = true;
						this.radioButton33.Checked = true;
						this.radioButton33.Location = new System.Drawing.Point(95, 175);
						this.radioButton33.Name = "radioButton33";
						this.radioButton33.Size = new System.Drawing.Size(71, 16);
						this.radioButton33.TabIndex = 5;
						this.radioButton33.TabStop = true;
						this.radioButton33.Text = "手动选层";
						this.radioButton33.UseVisualStyleBackColor = true;
						// 
						// textBox36
						// 
						this.textBox36.Location = new System.Drawing.Point(77, 138);
						this.textBox36.Name = "textBox36";
						this.textBox36.Size = new System.Drawing.Size(179, 21);
						this.textBox36.TabIndex = 4;
						this.textBox36.Text = "00001";
						// 
						// textBox37
						// 
						this.textBox37.Location = new System.Drawing.Point(77, 100);
						this.textBox37.Name = "textBox37";
						this.textBox37.Size = new System.Drawing.Size(179, 21);
						this.textBox37.TabIndex = 3;
						// 
						// textBox38
						// 
						this.textBox38.Location = new System.Drawing.Point(77, 62);
						this.textBox38.Name = "textBox38";
						this.textBox38.Size = new System.Drawing.Size(107, 21);
						this.textBox38.TabIndex = 2;
						// 
						// textBox39
						// 
						this.textBox39.Location = new System.Drawing.Point(77, 24);
						this.textBox39.Name = "textBox39";
						this.textBox39.Size = new System.Drawing.Size(174, 21);
						this.textBox39.TabIndex = 1;
						// 
						// label56
						// 
						this.label56.AutoSize = true;
						this.label56.Location = new System.Drawing.Point(190, 65);
						this.label56.Name = "label56";
						this.label56.Size = new System.Drawing.Size(119, 12);
						this.label56.TabIndex = 0;
						this.label56.Text = "2位楼层号+2位房间号";
						// 
						// label57
						// 
						this.label57.AutoSize = true;
						this.label57.Location = new System.Drawing.Point(18, 217);
						this.label57.Name = "label57";
						this.label57.Size = new System.Drawing.Size(53, 12);
						this.label57.TabIndex = 0;
						this.label57.Text = "密码权限";
						// 
						// label58
						// 
						this.label58.AutoSize = true;
						this.label58.Location = new System.Drawing.Point(18, 179);
						this.label58.Name = "label58";
						this.label58.Size = new System.Drawing.Size(53, 12);
						this.label58.TabIndex = 0;
						this.label58.Text = "选层方式";
						// 
						// label59
						// 
						this.label59.AutoSize = true;
						this.label59.Location = new System.Drawing.Point(262, 141);
						this.label59.Name = "label59";
						this.label59.Size = new System.Drawing.Size(47, 12);
						this.label59.TabIndex = 0;
						this.label59.Text = "5位数字";
						// 
						// label60
						// 
						this.label60.AutoSize = true;
						this.label60.Location = new System.Drawing.Point(18, 141);
						this.label60.Name = "label60";
						this.label60.Size = new System.Drawing.Size(53, 12);
						this.label60.TabIndex = 0;
						this.label60.Text = "卡    号";
						// 
						// label61
						// 
						this.label61.AutoSize = true;
						this.label61.Location = new System.Drawing.Point(18, 103);
						this.label61.Name = "label61";
						this.label61.Size = new System.Drawing.Size(53, 12);
						this.label61.TabIndex = 0;
						this.label61.Text = "业主门牌";
						// 
						// label62
						// 
						this.label62.AutoSize = true;
						this.label62.Location = new System.Drawing.Point(18, 65);
						this.label62.Name = "label62";
						this.label62.Size = new System.Drawing.Size(53, 12);
						this.label62.TabIndex = 0;
						this.label62.Text = "房间编号";
						// 
						// label63
						// 
						this.label63.AutoSize = true;
						this.label63.Location = new System.Drawing.Point(18, 27);
						this.label63.Name = "label63";
						this.label63.Size = new System.Drawing.Size(53, 12);
						this.label63.TabIndex = 0;
						this.label63.Text = "业主姓名";
						// 
						// usbHidPort1
						// 
						this.usbHidPort1.ProductId = 0;
						this.usbHidPort1.VendorId = 0;
						this.usbHidPort1.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usbHidPort1_OnSpecifiedDeviceRemoved);
						this.usbHidPort1.OnDeviceArrived += new System.EventHandler(this.usbHidPort1_OnDeviceArrived);
						this.usbHidPort1.OnDeviceRemoved += new System.EventHandler(this.usbHidPort1_OnDeviceRemoved);
						this.usbHidPort1.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usbHidPort1_OnDataRecieved);
						this.usbHidPort1.OnSpecifiedDeviceArrived += new System.EventHandler(this.usbHidPort1_OnSpecifiedDeviceArrived);
						this.usbHidPort1.OnDataSend += new System.EventHandler(this.usbHidPort1_OnDataSend);
						// 
						// 业主卡
						// 
						this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
						this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
						this.AutoScroll = true;
						this.ClientSize = new System.Drawing.Size(1050, 625);
						this.Controls.Add(this.tabctlyz);
						this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
						this.Name = "业主卡";
						this.Text = "业主卡";
						this.Load += new System.EventHandler(this.业主卡_Load);
						this.tabctlyz.ResumeLayout(false);
						this.tabPage1.ResumeLayout(false);
						this.gbxyz7.ResumeLayout(false);
						this.gbxyz7.PerformLayout();
						this.gbxyz6.ResumeLayout(false);
						this.gbxyz6.PerformLayout();
						this.gbxyz5.ResumeLayout(false);
						this.gbxyz5.PerformLayout();
						this.gbxyz2.ResumeLayout(false);
						this.gbxyz2.PerformLayout();
						this.gbxyz8.ResumeLayout(false);
						this.gbxyz3.ResumeLayout(false);
						this.gbxyz3.PerformLayout();
						this.gbxyz1.ResumeLayout(false);
						this.gbxyz1.PerformLayout();
						this.panel1.ResumeLayout(false);
						this.panel1.PerformLayout();
						this.tabPage2.ResumeLayout(false);
						this.gbxyz14.ResumeLayout(false);
						this.gbxyz14.PerformLayout();
						this.gbxyz13.ResumeLayout(false);
						this.gbxyz13.PerformLayout();
						this.gbxyz12.ResumeLayout(false);
						this.gbxyz12.PerformLayout();
						this.gbxyz10.ResumeLayout(false);
						this.gbxyz10.PerformLayout();
						this.gbxyz15.ResumeLayout(false);
						this.gbxyz11.ResumeLayout(false);
						this.gbxyz11.PerformLayout();
						this.gbxyz9.ResumeLayout(false);
						this.gbxyz9.PerformLayout();
						this.panel2.ResumeLayout(false);
						this.panel2.PerformLayout();
						this.tabPage3.ResumeLayout(false);
						this.tabPage3.PerformLayout();
						this.gbxyz16.ResumeLayout(false);
						this.tabPage4.ResumeLayout(false);
						this.gbxyz22.ResumeLayout(false);
						this.gbxyz22.PerformLayout();
						this.gbxyz21.ResumeLayout(false);
						this.gbxyz21.PerformLayout();
						this.gbxyz20.ResumeLayout(false);
						this.gbxyz20.PerformLayout();
						this.gbxyz18.ResumeLayout(false);
						this.gbxyz18.PerformLayout();
						this.gbxyz23.ResumeLayout(false);
						this.gbxyz19.ResumeLayout(false);
						this.gbxyz19.PerformLayout();
						this.gbxyz17.ResumeLayout(false);
						this.gbxyz17.PerformLayout();
						this.panel4.ResumeLayout(false);
						this.panel4.PerformLayout();
						this.panel3.ResumeLayout(false);
						this.panel3.PerformLayout();
						this.ResumeLayout(false);

        }

        #endregion
    }
}

#pragma warning restore 1591
