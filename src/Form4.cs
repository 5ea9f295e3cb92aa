/*
 * A registration dialog. An empty code shows a prompt. Otherwise the trimmed code goes to
 * SoftReg.Register: success asks for a restart and closes the form, and rejection keeps it open.
 */
using System;
using System.Windows.Forms;
using DataClass;
using QuizshowRegClass;

namespace WindowsFormsApp3
{
    // registration
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
        }

        private void btn_reg_Click(object sender, EventArgs e)
        {
            if (this.txt_code.Text.Trim() == "")
            {
                Frm_msg.show("提示", "请输入注册码");
                return;
            }

            // Any failure in Register, including a network error, comes back as false.
            if (new SoftReg().Register(this.txt_code.Text.Trim()))
            {
                Frm_msg.show("提示", "注册成功，请重新启动软件");
                this.Close();
            }
            else
            {
                Frm_msg.show("提示", "注册码无效，注册失败");
            }
        }
    }
}
