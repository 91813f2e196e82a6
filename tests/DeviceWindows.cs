using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CcTalkDevices;
using whCcTalkCommunication;

namespace Terminal.Tests
{
    /// <summary>
    /// Runs the money reader's windows in the test process: the simulated devices come from a file
    /// the test writes; FrmMain reads its Chrome message from stdin, which is pointed at /dev/null
    /// so that its Load finds the end of input at once.
    /// </summary>
    internal static class DeviceWindows
    {
        [DllImport("libc")]
        private static extern int open(string path, int flags);

        [DllImport("libc")]
        private static extern int dup2(int oldfd, int newfd);

        /// <summary>Writes the devices file and makes the device stand-in read it again.</summary>
        public static void UseDevices(string json)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, json);
            Environment.SetEnvironmentVariable("CCTALK_DEVICES_FILE", file);
            SimDevice.Reload();
        }

        /// <summary>Shows FrmMain on its own UI thread, as Main does, with no Chrome message.</summary>
        public static FormRunner<FrmMain> ShowMain()
        {
            dup2(open("/dev/null", 0), 0);
            return new FormRunner<FrmMain>(() => new FrmMain());
        }

        /// <summary>Creates FrmMain and a device window on one UI thread, as FrmMain.ShowDevices does, and shows the window.</summary>
        public static FormRunner<T> Open<T>(int port, int address, Func<whCcTalkComm, USBSelConfig, FrmMain, T> create) where T : Form
        {
            return new FormRunner<T>(() =>
            {
                whCcTalkComm dev = new whCcTalkComm();
                dev.Port = port;
                dev.Address = address;
                return create(dev, new USBSelConfig(), new FrmMain());
            });
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Calls a private event handler, as a click on its control does.</summary>
        public static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(o, new object[] { null, EventArgs.Empty });
        }
    }

    /// <summary>
    /// A device window as FrmMain creates it, on a simulated device at port 1: the tests reach its
    /// controls by their field names and work them on the window's UI thread.
    /// </summary>
    internal class DeviceWindow<T> : IDisposable where T : Form
    {
        private readonly FormRunner<T> _runner;
        public readonly T Form;

        public DeviceWindow(string devices, int address, Func<whCcTalkComm, USBSelConfig, FrmMain, T> create)
        {
            DeviceWindows.UseDevices(devices);
            _runner = DeviceWindows.Open(1, address, create);
            Form = _runner.Form;
        }

        public TResult Get<TResult>(string field)
        {
            return Call(() => DeviceWindows.Get<TResult>(Form, field));
        }

        public TResult Call<TResult>(Func<TResult> f)
        {
            return (TResult)Form.Invoke(f);
        }

        public void Do(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>The text of a control or of a status bar item.</summary>
        public string Text(string field)
        {
            object o = Get<object>(field);
            return Call(() => o is ToolStripItem ? ((ToolStripItem)o).Text : ((Control)o).Text);
        }

        /// <summary>Brings the button's tab page to the front, as the user would, and clicks the button.</summary>
        public virtual void Click(string button)
        {
            Do(() => Press(Get<Button>(button)));
        }

        /// <summary>Clicks a button on the UI thread, its tab page brought to the front first.</summary>
        protected static void Press(Button b)
        {
            TabPage page = b.Parent as TabPage;
            if (page != null)
                ((TabControl)page.Parent).SelectedTab = page;
            b.PerformClick();
        }

        public void OpenAndRead()
        {
            Click("btnOpenClose");
            Click("btnRead");
        }

        /// <summary>One poll, as the timer's tick runs it; the timer is left stopped.</summary>
        public void Tick()
        {
            Do(() =>
            {
                DeviceWindows.Click(Form, "tmrPoll_Tick");
                Get<Timer>("tmrPoll").Enabled = false;
            });
        }

        /// <summary>The window only hides on Close, so it is disposed to end its UI thread.</summary>
        public void Dispose()
        {
            Do(Form.Dispose);
            _runner.Dispose();
        }
    }
}
