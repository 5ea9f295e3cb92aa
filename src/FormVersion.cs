/*
 * Shows the current and latest versions and a tip, once, while the form is constructed.
 */
using System.Windows.Forms;
using DataClass;
using QuizshowRegClass;

namespace WindowsFormsApp3
{
    // the program's version against the latest in the version table
    public partial class FormVersion : Form
    {
        public FormVersion()
        {
            InitializeComponent();
            var latest = SoftReg.GetVersionRow()?["版本号"].ToString();
            this.lab_current.Text = "当前版本：" + MyModule.softversion;
            this.lab_latest.Text = "最新版本：" + latest;
            // When the database can't be read, latest is null. It then shows as blank and counts
            // as a newer version, unless softversion is also null.
            this.lab_tip.Text = latest == MyModule.softversion ? "当前已是最新版本" : "发现新版本，请更新到最新版本后再使用";
        }
    }
}
