using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataClass;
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
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) {IsBackground = true};
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = control;
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                Post(Application.ExitThread);
                thread.Join();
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

        public static T Dialog<T>() where T : Form => Until(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));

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

        public static string[] Items(Form1 form, string combo) => Do(() => Get<ComboBox>(form, combo).Items.Cast<string>().ToArray());

        public static void Choose(Form1 form, string combo, string item) => Do(() => Get<ComboBox>(form, combo).SelectedItem = item);
    }
}
