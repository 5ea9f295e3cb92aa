using System.Windows.Forms;

namespace WindowsFormsApp3
{
    // asked of an unregistered user before saving: 继续下载 = Yes, 注册 = No, 取消 = Cancel
    public partial class FormUpload : Form
    {
        public FormUpload()
        {
            InitializeComponent();
        }
    }
}
