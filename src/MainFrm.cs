/*
 * Runs the main window: on load it copies the first settings row into UserHelper and checks for
 * the reader, and its buttons open card windows while a static field tracks which card window is
 * active.
 */
using System;
using System.Data;
using System.Windows.Forms;
using UsbLibrary;
using 电梯管理系统.DAL;

namespace 电梯管理系统
{
    /// <summary>
    /// 主界面：共用的读写器、读写器方法类和当前操作界面，打开业主卡、管理人卡和远程操作
    /// </summary>
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Created once with the type and shared by every form through MainFrm.usb.
        /// </summary>
        public static UsbHidPort usb = new UsbHidPort();
        public static FangfaClass f = new FangfaClass();
        //当前操作的发卡界面："业主卡"或"管理卡"，读写器返回时据此决定是否存入数据库
        public static string nowcaozuojiemian = "";

        public MainFrm()
        {
            InitializeComponent();
        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            DataTable dt = SXService.GetSx();
            // With no rows, UserHelper keeps its earlier values; otherwise only the first row is
            // read.
            if (dt.Rows.Count > 0)
            {
                UserHelper.shanqu1 = dt.Rows[0]["扇区"].ToString();
                // Both sector values take the same 扇区 column.
                UserHelper.shanqu2 = dt.Rows[0]["扇区"].ToString();
                UserHelper.xuliehao = dt.Rows[0]["序列号"].ToString();
            }
            usb.CheckDevicePresent();
        }

        /// <summary>
        /// 功能卡信息：卡片类型和卡号
        /// </summary>
        public static void GETGNKXX(string[] kxx, RichTextBox rtb)
        {
            // kxx must hold at least nine items, or indexing throws; this line replaces any
            // earlier text before the card number is appended.
            rtb.Text = "卡片类型：" + kxx[8] + "\n";
            rtb.Text = rtb.Text + "卡号：" + UserHelper.Getkahao() + "\n";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Open(new 业主卡(), "业主卡");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Open(new 管理人卡(), "管理卡");
        }

        /// <summary>
        /// 打开发卡界面；它每次成为活动窗口时重新记为当前操作界面
        /// </summary>
        private static void Open(Form form, string jiemian)
        {
            // Set before Show, so the field is already right before the first Activated event
            // fires.
            nowcaozuojiemian = jiemian;
            // The closure keeps jiemian, so after both card windows are opened, returning to the
            // 业主卡 window sets the field back to "业主卡".
            form.Activated += delegate { nowcaozuojiemian = jiemian; };
            form.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            new UI.远程操作().Show();
        }
    }
}
