using System;
using System.Linq;
using System.Windows.Forms;
using DataClass;
using QuizshowRegClass;
using WindowsFormsApp3;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    public class Jobs
    {
        [Fact]
        public void StartOpensTheWindowUnregistered()
        {
            var form = Start();
            var toolBar = Get<Paway.Windows.Forms.ToolBar>(form, "toolBar1");
            Assert.Equal(new[] {"语音合成", "联系我们", "软件注册"}, toolBar.Items.Where(i => i.Visible).Select(i => i.Text));
            Assert.Equal(WindowsFormsApp3.Properties.Resources.Version, Get<ToolStripStatusLabel>(form, "toolStripStatusLabel10").Text);
            Assert.False(PublicRegVar.boolreg);
            Do(form.Dispose);
        }

        [Fact]
        public void TextTools()
        {
            var form = Start();
            var text = Get<TextBox>(form, "txt_data");
            ToolStripButton Tool(string name) => Get<ToolStripButton>(form, name);
            Do(() => Clipboard.SetText("你好 世界"));
            Do(() => Tool("toolbtn_paste").PerformClick());
            Assert.Equal("你好 世界", Do(() => text.Text));
            Do(() => Tool("toolbtn_clearspace").PerformClick());
            Assert.Equal("你好世界", Do(() => text.Text));
            Do(() => text.Text = "你好" + Environment.NewLine + "世界");
            Do(() => Tool("toolbtn_clearspaceline").PerformClick());
            Assert.Equal("你好世界", Do(() => text.Text));
            Assert.Equal("内容字数：4/2800", Get<ToolStripStatusLabel>(form, "toolbtn_length").Text);

            Do(() => text.SelectionStart = 2);
            Post(() => Tool("toolStripButton6").PerformClick());
            var input = Dialog<InputForm>();
            Do(() =>
            {
                Get<NumericUpDown>(input, "num_time").Value = 300;
                Get<Button>(input, "btn_ok").PerformClick();
            });
            Assert.Equal("你好<break time=\"300ms\"/>世界", Until(() => text.Text.Contains("break") ? text.Text : null));
            Do(() => text.SelectionStart = 0);
            Do(() => Tool("toolStripButton7").PerformClick());
            Assert.StartsWith("<break />你好", Do(() => text.Text));
            Do(() => Tool("tool_clear").PerformClick());
            Assert.Equal("", Do(() => text.Text));

            Do(() => text.Text = new string('字', 3000));
            Assert.Equal(2800, Do(() => text.Text.Length));
            Do(form.Dispose);
        }
    }
}
