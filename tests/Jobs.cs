using System;
using System.Linq;
using System.Reflection;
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
    
        [Fact]
        public void CataloguesLoadOnStart()
        {
            var form = Start();
            Assert.Equal(new[] {"中文（普通话，简体）", "英语（美国）"}, Items(form, "cmb_language"));
            Assert.Equal(new[] {"轻音乐", "钢琴曲"}, Items(form, "cmb_backmusic"));
            Assert.Equal("无", Do(() => Get<ComboBox>(form, "cmb_backmusic").Text));
            Assert.Equal(new[] {"晓晓", "云希", "晓悠", "云野", "晓秋"}, Items(form, "cmb_voice"));
            Assert.Equal(new[] {"悲伤", "愉快", "普通"}, Items(form, "cmb_style"));
            Assert.Equal("https://shop.ttsvendor.example/", PublicRegVar.proinfo.url_taobao);
            Do(form.Dispose);
        }

        [Fact]
        public void ChoosingALanguageListsItsVoices()
        {
            var form = Start();
            Choose(form, "cmb_sex", "男");
            Choose(form, "cmb_language", "英语（美国）");
            Assert.Equal(new[] {"Jenny", "Guy"}, Items(form, "cmb_voice"));
            Assert.Equal("全部", Do(() => Get<ComboBox>(form, "cmb_sex").Text));
            Assert.Equal("全部", Do(() => Get<ComboBox>(form, "cmb_old").Text));
            Do(form.Dispose);
        }

        [Fact]
        public void SexAndAgeFiltersNarrowTheVoices()
        {
            var form = Start();
            Choose(form, "cmb_sex", "女");
            Assert.Equal(new[] {"晓晓", "晓悠", "晓秋"}, Items(form, "cmb_voice"));
            Choose(form, "cmb_old", "年轻人");
            Assert.Equal(new[] {"晓晓"}, Items(form, "cmb_voice"));
            Choose(form, "cmb_sex", "全部");
            Assert.Equal(new[] {"晓晓", "云希"}, Items(form, "cmb_voice"));
            Do(form.Dispose);
        }

        [Fact]
        public void ChoosingAVoiceListsItsStyles()
        {
            var form = Start();
            Choose(form, "cmb_voice", "云希");
            Assert.Equal(new[] {"普通"}, Items(form, "cmb_style"));
            Assert.Equal("该发音人共有1种说话风格", Do(() => Get<Label>(form, "lab_tip").Text));
            Assert.False(Do(() => Get<Panel>(form, "panel_degree").Visible));
            Choose(form, "cmb_voice", "晓晓");
            Assert.Equal("该发音人共有3种说话风格", Do(() => Get<Label>(form, "lab_tip").Text));
            Assert.True(Do(() => Get<Panel>(form, "panel_degree").Visible));
            Do(form.Dispose);
        }

        [Fact]
        public void VersionCheck()
        {
            var form = Start();
            Post(() => Get<ToolStripStatusLabel>(form, "toolStripStatusLabel6").PerformClick());
            var version = Dialog<FormVersion>();
            Assert.Equal("最新版本：1.0.0", Do(() => Get<Label>(version, "lab_latest").Text));
            Assert.Equal("当前已是最新版本", Do(() => Get<Label>(version, "lab_tip").Text));
            Do(version.Close);

            var connstr = typeof(Myclass).GetField("connstr", BindingFlags.Static | BindingFlags.NonPublic);
            var reachable = connstr.GetValue(null);
            connstr.SetValue(null, "Data Source=127.0.0.1,9;Initial Catalog=tts;User ID=tts;Password=tts;Connect Timeout=5");
            try
            {
                Post(() => Get<ToolStripStatusLabel>(form, "toolStripStatusLabel6").PerformClick());
                Assert.Equal("网络连接不正常，请联网后再试！" + Environment.NewLine + "1.0.0", Message());
            }
            finally
            {
                connstr.SetValue(null, reachable);
            }

            Do(form.Dispose);
        }

        [Fact]
        public void AFailingQueryGivesNull()
        {
            Assert.Null(new Myclass().getDataTable("select * from nosuchtable"));
            Assert.Null(new Myclass().getDataRow("select * from nosuchtable"));
            Assert.Null(new Myclass().getsqldata("select * from nosuchtable"));
        }
    }
}
