/*
 * Loads the elevator list from DiantiManager.GetAllDianti into the grid on load. Confirming copies
 * the current row's 电梯名称 cell into the shared static UserHelper.xuanzedianti and returns OK.
 * Cancel returns Cancel and leaves that value unchanged.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.BLL;

namespace 电梯管理系统
{
    /// <summary>
    /// 电梯选择：确定时把所选行的电梯名称记入UserHelper.xuanzedianti
    /// </summary>
    public partial class 电梯选择 : Form
    {
        public 电梯选择()
        {
            InitializeComponent();
        }

        private void 电梯选择_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = DiantiManager.GetAllDianti();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With no current row, for example an empty grid, the user is warned and the form
            // stays open.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The bound data must have a column named 电梯名称. The value is stored before
            // DialogResult is set, so the caller can read it after OK.
            UserHelper.xuanzedianti = dataGridView1.CurrentRow.Cells["电梯名称"].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
