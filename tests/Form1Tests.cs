/*
 * Drives the main window, Form1, from the test thread through the Ui helpers, which run every
 * control access on a separate UI thread. Each test opens its own window with Start and disposes
 * of it at the end. A click that opens a modal window goes through Post, so the test can then find
 * that window with Dialog or read and close a message with Message; plain reads and writes go
 * through Do. Some tests change shared state (Myclass's private connection string,
 * MyModule.softversion and AzureTotal rows) and put it back in finally blocks, because later tests
 * in the same run see that state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using NAudio.Wave;
using QuizshowRegClass;
using WindowsFormsApp3;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartOpensTheWindowUnregistered()
        {
            var form = Start();
            var toolBar = Get<Paway.Windows.Forms.ToolBar>(form, "toolBar1");
            // Hidden toolbar items are filtered out first, so only the three visible buttons are
            // compared, in their order.
            Assert.Equal(new[] {"语音合成", "联系我们", "软件注册"}, toolBar.Items.Where(i => i.Visible).Select(i => i.Text));
            Assert.Equal(WindowsFormsApp3.Properties.Resources.Version, Get<ToolStripStatusLabel>(form, "toolStripStatusLabel10").Text);
            Assert.False(PublicRegVar.boolreg);
            // The window was created on the UI thread, so it is disposed of there through Do.
            Do(form.Dispose);
        }

        [Fact]
        public void TextTools()
        {
            var form = Start();
            var text = Get<TextBox>(form, "txt_data");
            ToolStripButton Tool(string name) => Get<ToolStripButton>(form, name);
            // The clipboard needs an STA thread, and the Ui thread is started as STA.
            Do(() => Clipboard.SetText("你好 世界"));
            Do(() => Tool("toolbtn_paste").PerformClick());
            Assert.Equal("你好 世界", Do(() => text.Text));
            // This removes the space, leaving the four characters that the count below reports
            // against the limit of 2800.
            Do(() => Tool("toolbtn_clearspace").PerformClick());
            Assert.Equal("你好世界", Do(() => text.Text));
            Do(() => text.Text = "你好" + Environment.NewLine + "世界");
            Do(() => Tool("toolbtn_clearspaceline").PerformClick());
            Assert.Equal("你好世界", Do(() => text.Text));
            Assert.Equal("内容字数：4/2800", Get<ToolStripStatusLabel>(form, "toolbtn_length").Text);

            // With the caret at 2, between 你好 and 世界, the pause is inserted there.
            Do(() => text.SelectionStart = 2);
            // Post is used because the button opens InputForm modally, and Do would block until
            // that window closed.
            Post(() => Tool("toolStripButton6").PerformClick());
            var input = Dialog<InputForm>();
            Do(() =>
            {
                Get<NumericUpDown>(input, "num_time").Value = 300;
                Get<Button>(input, "btn_ok").PerformClick();
            });
            // The insertion lands only after the dialog closes on the UI thread, so Until polls
            // until a break tag appears. The value 300 is written as "300ms".
            Assert.Equal("你好<break time=\"300ms\"/>世界", Until(() => text.Text.Contains("break") ? text.Text : null));
            Do(() => text.SelectionStart = 0);
            // With no dialog and the caret at 0, a break tag without a time is put in front of the
            // text.
            Do(() => Tool("toolStripButton7").PerformClick());
            Assert.StartsWith("<break />你好", Do(() => text.Text));
            Do(() => Tool("tool_clear").PerformClick());
            Assert.Equal("", Do(() => text.Text));

            // 3000 characters are set, but the box keeps 2800, which is the same limit the status
            // label shows.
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
            // The background-music box shows 无 although that text is not one of its two items.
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
            // A sex filter is set first, so the test can show that choosing a language resets both
            // filters to 全部.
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
            // 女 keeps three of the five voices, and adding 年轻人 leaves one. Setting sex back to 全部
            // keeps the age filter, which brings 云希 back, so the two filters combine.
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
            // A voice with one style hides the degree panel; 晓晓, with three styles, shows it.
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
            // Post is used because the click opens FormVersion modally.
            Post(() => Get<ToolStripStatusLabel>(form, "toolStripStatusLabel6").PerformClick());
            var version = Dialog<FormVersion>();
            Assert.Equal("最新版本：1.0.0", Do(() => Get<Label>(version, "lab_latest").Text));
            Assert.Equal("当前已是最新版本", Do(() => Get<Label>(version, "lab_tip").Text));
            Do(version.Close);

            // The private static connection string is swapped by reflection for a local address
            // with a five-second timeout, so the check ends in the network error message. The
            // finally block restores it so later tests reach the database again.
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
            // Each of the three query helpers is expected to return null for a failing query
            // rather than throw.
            Assert.Null(new Myclass().getDataTable("select * from nosuchtable"));
            Assert.Null(new Myclass().getDataRow("select * from nosuchtable"));
            Assert.Null(new Myclass().getsqldata("select * from nosuchtable"));
        }
    
        [Fact]
        public void StyleSamplePlays()
        {
            var form = Start();
            Choose(form, "cmb_style", "愉快");
            // Play waits until the button reads 播放 again, after passing through 停止.
            Assert.Equal(new[] {"停止", "播放"}, Play(form, "btn_style"));
            // Bytes 24 to 27 of a WAV header hold the sample rate, here 44100.
            Assert.Equal(44100, BitConverter.ToInt32(File.ReadAllBytes(Played), 24));
            PlayedStartOf(Decoded("http://localhost:1990/style/xiaoxiao-cheerful.mp3"));
            Do(form.Dispose);
        }

        [Fact]
        public void BackgroundMusicPlaysAndResets()
        {
            var form = Start();
            Choose(form, "cmb_backmusic", "钢琴曲");
            Assert.Equal(new[] {"停止", "播放"}, Play(form, "btn_backmusci"));
            PlayedStartOf(Decoded("http://localhost:1990/music/piano.mp3"));

            // This button resets the music choice to 无. The played file is then deleted, and
            // pressing play writes nothing within a second.
            Do(Get<Button>(form, "qqButton3").PerformClick);
            Assert.Equal("无", Do(() => Get<ComboBox>(form, "cmb_backmusic").Text));
            File.Delete(Played);
            Do(Get<Button>(form, "btn_backmusci").PerformClick);
            Thread.Sleep(1000);
            Assert.False(File.Exists(Played));
            Do(form.Dispose);
        }

        [Fact]
        public void ContactShowsTheBundledQrImage()
        {
            var form = Start();
            // No modal window opens here, so Do is enough; index 1 switches to the second tab
            // page.
            Do(() => Get<Paway.Windows.Forms.ToolBar>(form, "toolBar1").SelectedIndex = 1);
            Assert.Same(Get<TabPage>(form, "tabPage2"), Do(() => Get<TabControl>(form, "tabControl1").SelectedTab));
            Assert.NotNull(Do(() => Get<PictureBox>(form, "pictureBox1").BackgroundImage));
            Do(form.Dispose);
        }

        [Fact]
        public void RegistrationIsRefused()
        {
            var form = Start();
            // Index 2 opens the registration window modally, hence Post.
            Post(() => Get<Paway.Windows.Forms.ToolBar>(form, "toolBar1").SelectedIndex = 2);
            var reg = Dialog<Form4>();
            Post(Get<Button>(reg, "btn_reg").PerformClick);
            Assert.Equal("请输入注册码", Message());
            Do(() => Get<TextBox>(reg, "txt_code").Text = "TTS-2026-0001");
            Post(Get<Button>(reg, "btn_reg").PerformClick);
            Assert.Equal("注册码无效，注册失败", Message());
            // A refused code must not leave a regcode.txt next to the assembly.
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(SoftReg).Assembly.Location), "regcode.txt")));
            Do(reg.Close);
            Assert.False(PublicRegVar.boolreg);
            Do(form.Dispose);
        }
    
        /// <summary>
        /// This reads the total column of the AzureTotal row with this id and parses it. A missing
        /// row or a failed query gives null, and int.Parse then throws.
        /// </summary>
        private static int Total(int key) => int.Parse(new Myclass().getsqldata("select total from AzureTotal where id = " + key));

        [Fact]
        public void SynthesisRecordsTheUseAndPlays()
        {
            var form = Start();
            var before = Total(1);
            const string text = "你好，这是一段测试语音。";
            var play = Get<Button>(form, "btn_playAudio");
            // The listener is attached before synthesis so that it catches the automatic playback
            // that follows.
            var texts = Texts(play);
            Assert.Equal("语音合成成功", Synthesise(form, text));
            // The twelve characters of the text are charged to row 1, so its total drops by 12.
            Assert.Equal(before - text.Length, Total(1));
            Assert.Equal(text.Length.ToString(),
                new Myclass().getsqldata("select datalength from AzurettsRecord where wenben = '" + text + "' and platform = '电脑软件'"));
            // After synthesis the button goes to 停止播放 and back to 播放音频, which shows the audio
            // played by itself.
            Assert.Equal(new[] {"停止播放", "播放音频"}, Until(() => texts.Count == 2 ? texts : null));

            // With 晓悠 chosen, the same length is charged to row 3 instead of row 1.
            Choose(form, "cmb_voice", "晓悠");
            var spare = Total(3);
            Assert.Equal("语音合成成功", Synthesise(form, text));
            Assert.Equal(spare - text.Length, Total(3));

            // the preview's markup takes 语速 as the rate, as the synthesis does
            Do(() => Get<NumericUpDown>(form, "num_speech").Value = 150);
            // getDataXML is private and is invoked by reflection. A 语速 value of 150 appears as a
            // rate of 50%, with the pitch left at 0%.
            Assert.Contains("rate=\"50%\" pitch=\"0%\"",
                Do(() => (string)typeof(Form1).GetMethod("getDataXML", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null)));
            Do(form.Dispose);
        }
    
        [Fact]
        public void ACanceledPartIsLoggedKeptAndRecorded()
        {
            var form = Start();
            // The log sits next to LogHelper's assembly. It is deleted first, so only this run's
            // lines are checked.
            var log = Path.Combine(Path.GetDirectoryName(typeof(LogHelper).Assembly.Location), "ttslog.txt");
            File.Delete(log);
            const string text = "你好 & 再见";
            // With an ampersand in the text, synthesis fails. The log names the region and SSML,
            // the text box keeps the text, a record with length 0 is written, row 1 stays usable,
            // and no audio is kept.
            Assert.Equal("语音合成失败，请重试", Synthesise(form, text));
            Assert.Contains("区域：eastasia", File.ReadAllText(log));
            Assert.Contains("SSML", File.ReadAllText(log));
            Assert.Equal(text, Do(() => Get<TextBox>(form, "txt_data").Text));
            Assert.Equal("0", new Myclass().getsqldata("select datalength from AzurettsRecord where wenben = '你好 & 再见'"));
            Assert.Equal("1", new Myclass().getsqldata("select canuse from AzureTotal where id = 1"));
            Assert.Null(Get<byte[]>(form, "AudioData"));

            // no text, or no usable key: the progress window says it failed instead of waiting for ever
            Assert.Equal("语音合成失败，请重试", Synthesise(form, ""));
            // Every row is marked unusable so that no key can be used. The finally block marks
            // them usable again for the tests that follow.
            new Myclass().getsqlcom("update AzureTotal set canuse = 0");
            try
            {
                Assert.Equal("语音合成失败，请重试", Synthesise(form, "你好"));
            }
            finally
            {
                new Myclass().getsqlcom("update AzureTotal set canuse = 1");
            }

            Do(form.Dispose);
        }

        [Fact]
        public void AnotherVersionAsksForTheUpdate()
        {
            var form = Start();
            // With a different current version, pressing 合成音频 opens FormVersion and no visible
            // Form3.
            MyModule.softversion = "0.9.0";
            try
            {
                Post(Get<Button>(form, "qqButton1").PerformClick);
                var version = Dialog<FormVersion>();
                Assert.Equal("发现新版本，请更新到最新版本后再使用", Do(() => Get<Label>(version, "lab_tip").Text));
                Assert.Empty(Do(() => Application.OpenForms.OfType<Form3>().Where(f => f.Visible).ToArray()));
                Do(version.Close);
            }
            finally
            {
                MyModule.softversion = WindowsFormsApp3.Properties.Resources.Version;
            }

            Do(form.Dispose);
        }

        [Fact]
        public void PlayAudioPlaysTheSynthesisedAudio()
        {
            var form = Start();
            var play = Get<Button>(form, "btn_playAudio");
            Post(play.PerformClick);
            Assert.Equal("请先合成音频", Message());
            var texts = Texts(play);
            Synthesise(form, "今天天气很好，我们一起去公园散步吧。");
            // The test waits for the automatic playback to end before deleting the file, so the
            // file then holds only the manual playback.
            Until(() => texts.Count == 2);
            File.Delete(Played);
            Do(play.PerformClick);
            Assert.Equal(new[] {"停止播放", "播放音频", "停止播放", "播放音频"}, Until(() => texts.Count == 4 ? texts : null));
            // The first 44 bytes of AudioData, its WAV header, are skipped, in the same way
            // PlayedStartOf skips them in the played file.
            PlayedStartOf(Get<byte[]>(form, "AudioData").Skip(44));
            Do(form.Dispose);
        }

        /// <summary>
        /// Here the save dialog is a plain Form, so it is found by its title.
        /// </summary>
        private static Form SaveDialog() => Dialog<Form>("请选择要保存的目录");

        [Fact]
        public void DownloadSavesTheAudioAsOneWav()
        {
            var form = Start();
            var download = Get<Button>(form, "btn_download");
            Post(download.PerformClick);
            Assert.Equal("请先合成音频", Message());
            Synthesise(form, "下载测试。");
            Post(download.PerformClick);
            Do(Get<Button>(Dialog<FormUpload>(), "btn_yes").PerformClick);
            var save = SaveDialog();
            const string file = "/tmp/tts-download.wav";
            File.Delete(file);
            Do(() =>
            {
                // The file-name box is the combo box whose text ends in .wav, and the Save button
                // is found by its text.
                save.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".wav")).Text = file;
                save.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            Assert.Equal("保存成功!", Message());
            using (var saved = new WaveFileReader(file))
            using (var synthesised = new WaveFileReader(new MemoryStream(Get<byte[]>(form, "AudioData"))))
            {
                // The format and every data byte of the saved file must match the synthesised
                // audio, so the save writes the audio as one WAV.
                Assert.Equal(synthesised.WaveFormat, saved.WaveFormat);
                var expected = new byte[synthesised.Length];
                synthesised.Read(expected, 0, expected.Length);
                var actual = new byte[saved.Length];
                saved.Read(actual, 0, actual.Length);
                Assert.Equal(expected, actual);
            }

            Do(form.Dispose);
        }

        [Fact]
        public void UnregisteredDownloadOffersRegistrationOrCancel()
        {
            var form = Start();
            Synthesise(form, "选择测试。");
            var download = Get<Button>(form, "btn_download");
            Post(download.PerformClick);
            // btn_reg opens the registration window, which is closed directly.
            Do(Get<Button>(Dialog<FormUpload>(), "btn_reg").PerformClick);
            Do(Dialog<Form4>().Close);
            Post(download.PerformClick);
            Do(Get<Button>(Dialog<FormUpload>(), "btn_cancel").PerformClick);
            Thread.Sleep(1000);
            // After the cancel, the test waits a second and then checks that no visible window
            // other than Form1 is left open.
            Assert.Empty(Do(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is Form1)).ToArray()));
            Do(form.Dispose);
        }
    }
}
