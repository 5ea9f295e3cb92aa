/*
 * A dialog with no control box, whose public controls its caller updates.
 */
using System.Windows.Forms;

namespace WindowsFormsApp3
{
    // synthesis progress
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
