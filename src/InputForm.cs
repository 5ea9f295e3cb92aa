using System;
using System.Windows.Forms;

namespace WindowsFormsApp3
{
    // asks the length of a pause in milliseconds
    public partial class InputForm : Form
    {
        public int time;

        public InputForm()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.time = (int)this.num_time.Value;
        }
    }
}
