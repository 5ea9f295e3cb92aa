using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataClass;
using NLayer;
using WindowsFormsApp3;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Runs the program's windows on a UI thread of their own, as Program does; the test thread acts as the user.
    public static class Ui
    {
        private static readonly Control marshal;

        static Ui()
        {
            // xunit runs in its own domain with its own config: hand the program's App.config to Mono's config system
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            ConfigurationManager.GetSection("appSettings");
            system.FieldType.Assembly.GetType("System.Configuration.ClientConfigurationSystem").GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(system.GetValue(null), ConfigurationManager.OpenExeConfiguration(typeof(Form1).Assembly.Location));
            var ready = new ManualResetEvent(false);
            Control control = null;
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    control = new Control();
                    control.CreateControl();
                }
                catch (Exception e)
                {
                    failure = e;
                }

                ready.Set();
                if (failure == null) Application.Run();
            }) {IsBackground = true};
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            if (failure != null) throw failure;
            marshal = control;
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                Post(Application.ExitThread);
                thread.Join(5000);
            };
        }

        public static T Do<T>(Func<T> func) => (T)marshal.Invoke(func);

        public static void Do(Action action) => marshal.Invoke(action);

        // for a click that opens a modal window: the test goes on while the window is up
        public static void Post(Action action) => marshal.BeginInvoke(action);

        public static Form1 Start() => Do(() =>
        {
            var form = new Form1();
            form.Show();
            return form;
        });

        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);

        public static T Until<T>(Func<T> probe, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                var value = Do(probe);
                if (!Equals(value, default(T))) return value;
                if (DateTime.Now > end) throw new TimeoutException();
                Thread.Sleep(50);
            }
        }

        public static T Dialog<T>(string title = null) where T : Form =>
            Until(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (title == null || f.Text == title)));

        // the text of the next Frm_msg, closed with its 确定 button
        public static string Message()
        {
            var msg = Dialog<Frm_msg>();
            return Do(() =>
            {
                Get<Button>(msg, "btn_ok").PerformClick();
                return Get<Label>(msg, "lab_msg").Text;
            });
        }

        // what reached the sound device: stubs/asound.conf has ALSA write it to this WAV file
        public const string Played = "/tmp/tts-played.wav";

        // the texts the button goes through from now on
        public static List<string> Texts(Button button)
        {
            var texts = new List<string>();
            Do(() => button.TextChanged += (s, e) => texts.Add(button.Text));
            return texts;
        }

        // clicks a play button and waits for it to read 播放 again; gives the texts it went through
        public static List<string> Play(Form1 form, string button)
        {
            File.Delete(Played);
            var control = Get<Button>(form, button);
            var texts = Texts(control);
            Do(control.PerformClick);
            Until(() => texts.Contains("播放") ? texts : null);
            return texts;
        }

        // the MP3 at the address, decoded to the 16-bit samples the program plays
        public static byte[] Decoded(string url)
        {
            var mp3 = new MpegFile(new MemoryStream(new WebClient().DownloadData(url)));
            var buffer = new float[4096];
            var pcm = new List<byte>();
            int count;
            while ((count = mp3.ReadSamples(buffer, 0, buffer.Length)) > 0)
            {
                pcm.AddRange(buffer.Take(count).SelectMany(sample => BitConverter.GetBytes((short)(short.MaxValue * sample))));
            }

            return pcm.ToArray();
        }

        // asserts that the sound device got the start of the samples: Mono's SoundPlayer closes the device, and ALSA
        // writes out its last buffer, only when it is finalised, so what is written by then is compared
        public static void PlayedStartOf(IEnumerable<byte> samples)
        {
            var played = File.ReadAllBytes(Played).Skip(44).ToArray();
            Assert.NotEmpty(played);
            Assert.Equal(samples.Take(played.Length), played);
        }

        // types the text, presses 合成音频 and waits for Form3's result, then closes Form3; gives Form3's status
        public static string Synthesise(Form1 form, string text)
        {
            Do(() => Get<TextBox>(form, "txt_data").Text = text);
            Post(Get<Button>(form, "qqButton1").PerformClick);
            var progress = Dialog<Form3>();
            Until(() => progress.btn_makevoice.Visible);
            var status = Do(() => progress.label3.Text);
            Do(progress.btn_makevoice.PerformClick);
            return status;
        }

        public static string[] Items(Form1 form, string combo) => Do(() => Get<ComboBox>(form, combo).Items.Cast<string>().ToArray());

        public static void Choose(Form1 form, string combo, string item) => Do(() => Get<ComboBox>(form, combo).SelectedItem = item);
    }
}
