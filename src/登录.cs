/*
 * Checks the trimmed user name and the password with UserManager.Login. On success the user's name
 * goes into the shared static UserHelper.username and the form returns OK. On failure a warning is
 * shown and the form stays open.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统
{
    /// <summary>
    /// 登录：用户名和密码正确时记下用户名
    /// </summary>
    public partial class 登录 : Form
    {
        public 登录()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            User user;
            // Only the name is trimmed, so spaces in the password count.
            if (!UserManager.Login(textBox1.Text.Trim(), textBox2.Text, out user))
            {
                MessageBox.Show("用户名或密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The name is taken from the returned User, not the textbox, and is stored before OK.
            UserHelper.username = user.Username;
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
