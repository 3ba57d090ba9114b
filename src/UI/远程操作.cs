/*
 * Declares the controls and the communication state of a Windows Forms window, with a
 * designer-style constructor and disposal. It also has one helper that turns a byte array into a
 * hex string. The fields include five TabPage fields and several groups of ten numbered check
 * boxes. The state fields hold hex text for outgoing and incoming data, the current operation, the
 * current elevator address and two boolean flags. Every control field has no initializer, so it
 * stays null until the constructor's InitializeComponent call.
 */
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using UsbLibrary;
using System.Drawing.Design;

namespace 电梯管理系统.UI {
    public partial class 远程操作 : System.Windows.Forms.Form {
        /// <summary>
        /// Container released by Dispose. It can be null, so Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Most controls are public fields, so any class holding this form can read or change them
        /// directly. Renaming or making one private breaks those outside references at compile
        /// time.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.Button button23;
        public System.Windows.Forms.Button button9;
        public System.Windows.Forms.Button button10;
        public System.Windows.Forms.GroupBox groupBox11;
        public System.Windows.Forms.RichTextBox richTextBox1;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.ComboBox comboBox2;
        public System.Windows.Forms.Panel panel9;
        public System.Windows.Forms.RadioButton radioButton29;
        public System.Windows.Forms.RadioButton radioButton28;
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.CheckBox checkBox22;
        public System.Windows.Forms.DomainUpDown domainUpDown2;
        public System.Windows.Forms.CheckBox checkBox23;
        public System.Windows.Forms.CheckBox checkBox24;
        public System.Windows.Forms.DomainUpDown domainUpDown1;
        public System.Windows.Forms.CheckBox checkBox25;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.CheckBox checkBox26;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.CheckBox checkBox27;
        public System.Windows.Forms.CheckBox checkBox28;
        public System.Windows.Forms.TextBox textBox21;
        public System.Windows.Forms.Button button8;
        public System.Windows.Forms.TextBox textBox20;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.RadioButton radioButton43;
        public System.Windows.Forms.RadioButton radioButton44;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label37;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.RichTextBox richTextBox3;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.Label label45;
        public System.Windows.Forms.Label label44;
        public System.Windows.Forms.TextBox textBox10;
        public System.Windows.Forms.RadioButton radioButton24;
        public System.Windows.Forms.RadioButton radioButton22;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.RichTextBox richTextBox4;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.RichTextBox richTextBox5;
        /// <summary>
        /// Unlike most controls here, this picker and some later panels and check boxes are
        /// private, so only code inside this class can reach them.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.RadioButton radioButton6;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.RadioButton radioButton10;
        public System.Windows.Forms.RadioButton radioButton11;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RichTextBox richTextBox2;
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.Button button15;
        public System.Windows.Forms.TextBox textBox6;
        public System.Windows.Forms.Button button16;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.RadioButton radioButton8;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.RadioButton radioButton9;
        public System.Windows.Forms.RadioButton radioButton12;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.RadioButton radioButton13;
        public System.Windows.Forms.RadioButton radioButton14;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.TextBox textBox7;
        public System.Windows.Forms.Button button22;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox8;
        public System.Windows.Forms.Button button24;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Ten check boxes numbered 2 to 11 sit next to panel4. The numbering does not match the 1
        /// to 10 scheme of the later groups, so code that builds these names in a loop must use
        /// this range.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox7;
        public System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        public System.Windows.Forms.DomainUpDown domainUpDown4;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label label30;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.DomainUpDown domainUpDown3;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button17;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.Button button18;
        public System.Windows.Forms.Button button13;
        public System.Windows.Forms.Button button14;
        public System.Windows.Forms.Button button19;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button11;
        public System.Windows.Forms.TextBox textBox9;
        public System.Windows.Forms.Button button12;
        public System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Ten check boxes numbered 1 to 10. The next three panels follow the same pattern with the
        /// prefixes qj, kg and sk. Code that picks one by index can form the name from a prefix and
        /// a number from 1 to 10.
        /// </summary>
        private System.Windows.Forms.CheckBox chbox10;
        private System.Windows.Forms.CheckBox chbox5;
        private System.Windows.Forms.CheckBox chbox9;
        private System.Windows.Forms.CheckBox chbox4;
        private System.Windows.Forms.CheckBox chbox8;
        private System.Windows.Forms.CheckBox chbox3;
        private System.Windows.Forms.CheckBox chbox7;
        private System.Windows.Forms.CheckBox chbox2;
        private System.Windows.Forms.CheckBox chbox6;
        private System.Windows.Forms.CheckBox chbox1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox checkBoxqj10;
        private System.Windows.Forms.CheckBox checkBoxqj5;
        private System.Windows.Forms.CheckBox checkBoxqj9;
        private System.Windows.Forms.CheckBox checkBoxqj4;
        private System.Windows.Forms.CheckBox checkBoxqj8;
        private System.Windows.Forms.CheckBox checkBoxqj3;
        private System.Windows.Forms.CheckBox checkBoxqj7;
        private System.Windows.Forms.CheckBox checkBoxqj2;
        private System.Windows.Forms.CheckBox checkBoxqj6;
        private System.Windows.Forms.CheckBox checkBoxqj1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox checkBoxkg10;
        private System.Windows.Forms.CheckBox checkBoxkg5;
        private System.Windows.Forms.CheckBox checkBoxkg9;
        private System.Windows.Forms.CheckBox checkBoxkg4;
        private System.Windows.Forms.CheckBox checkBoxkg8;
        private System.Windows.Forms.CheckBox checkBoxkg3;
        private System.Windows.Forms.CheckBox checkBoxkg7;
        private System.Windows.Forms.CheckBox checkBoxkg2;
        private System.Windows.Forms.CheckBox checkBoxkg6;
        private System.Windows.Forms.CheckBox checkBoxkg1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox checkBoxsk10;
        private System.Windows.Forms.CheckBox checkBoxsk5;
        private System.Windows.Forms.CheckBox checkBoxsk9;
        private System.Windows.Forms.CheckBox checkBoxsk4;
        private System.Windows.Forms.CheckBox checkBoxsk8;
        private System.Windows.Forms.CheckBox checkBoxsk3;
        private System.Windows.Forms.CheckBox checkBoxsk7;
        private System.Windows.Forms.CheckBox checkBoxsk2;
        private System.Windows.Forms.CheckBox checkBoxsk6;
        private System.Windows.Forms.CheckBox checkBoxsk1;
        public System.Windows.Forms.RadioButton radioButton15;
        public System.Windows.Forms.DomainUpDown domainUpDown5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox12;
        public System.Windows.Forms.Button button20;
        private System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox checkBox13;
        public System.Windows.Forms.Button button27;
        private System.Windows.Forms.Panel panel10;
        /// <summary>
        /// Flag that starts false and keeps its value for the life of the form instance.
        /// </summary>
        private bool zhizhenguilingshifouduskjl = false;
        //发送与接收的数据（16进制文本）、当前操作、当前通讯地址
        private string SendData = "";
        /// <summary>
        /// Starts as an empty string rather than null, so length checks and concatenation work
        /// before any data has arrived.
        /// </summary>
        private string ReciveData = "";
        private string NowCaoZuo = "";
        /// <summary>
        /// Has no initializer, so it is 0 until something assigns it. Any code that reads it must
        /// not assume an address has been chosen.
        /// </summary>
        private int NowDiantiDizhi;
        //读取刷卡记录时是否继续读下一条
        private bool tempzhi = false;

        /// <summary>
        /// Control fields are null when the constructor starts. Code that touches them, such as
        /// event wiring or setting defaults, must come after this call.
        /// </summary>
        public 远程操作()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 字节数组转16进制字符串：每字节两位大写，无分隔
        /// </summary>
        private string byteToHexStr(byte[] bytes)
        {
            // Built by repeated concatenation, so each step creates a new string. The total work
            // grows with the square of the array length. That is fine for short frames but slow
            // for large buffers.
            string returnStr = "";
            // A null array and an empty array both produce an empty string. Callers cannot tell
            // the two cases apart from the result.
            if (bytes != null)
            {
                // Walks the bytes in order, so the first byte becomes the first two characters of
                // the result.
                for (int i = 0; i < bytes.Length; i++)
                {
                    // X2 always gives exactly two uppercase digits, padding with a leading zero.
                    // For example, {0x01, 0xAB, 0x10} becomes "01" + "AB" + "10" = "01AB10". The
                    // output length is therefore always twice the byte count, and it can be split
                    // back two characters at a time with no separator.
                    returnStr += bytes[i].ToString("X2");
                }
            }
            // A null array returns the empty starting value unchanged. This method never returns
            // null.
            return returnStr;
        }

        /// <summary>
        /// Standard disposal override. disposing is true when called through Dispose() and false
        /// when called from finalization. In the false case, managed objects like the container
        /// must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Both conditions are needed. Skipping the disposing test would touch managed objects
            // during finalization. Skipping the null test would throw when no container was ever
            // created.
            if (disposing && components != null) {
                components.Dispose();
            }
            // Runs in both cases, after the container is released, so the form's own window handle
            // and child controls are still cleaned up.
            base.Dispose(disposing);
        }
    }
}
