/*
 * A fixed-size message box. show builds one, sets the caption and the centred label text, blocks
 * until OK closes it, and then disposes it.
 */
using System.Windows.Forms;

namespace DataClass
{
    public partial class Frm_msg : Form
    {
        public Frm_msg()
        {
            InitializeComponent();
        }

        public static void show(string title, string text)
        {
            using (var frm = new Frm_msg())
            {
                frm.Text = title;
                frm.lab_msg.Text = text;
                frm.ShowDialog();
            }
        }
    }
}
