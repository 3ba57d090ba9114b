/*
 * Modal picker that binds YezhukaManager.GetAllYezhuka to the grid. On confirm, it writes the
 * current row's 卡号 cell to UserHelper.kahao and returns DialogResult.OK. Cancel returns
 * DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.BLL;

namespace 电梯管理系统
{
    /// <summary>
    /// 业主卡选择：确定时把所选行的卡号记入UserHelper.kahao
    /// </summary>
    public partial class 业主卡选择 : Form
    {
        public 业主卡选择()
        {
            InitializeComponent();
        }

        private void 业主卡选择_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = YezhukaManager.GetAllYezhuka();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择业主卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The bound data must expose a column named 卡号.
            UserHelper.kahao = dataGridView1.CurrentRow.Cells["卡号"].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
