using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Terminal.Tests
{
    /// <summary>Runs a form on its own UI thread, as Application.Run does in the program.</summary>
    internal sealed class FormRunner<T> : IDisposable where T : Form
    {
        private readonly Thread _thread;

        public T Form { get; private set; }

        public FormRunner(Func<T> create)
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            _thread = new Thread(() =>
            {
                Form = create();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.IsBackground = true;
            _thread.Start();
            Assert.True(shown.WaitOne(20000), "the form did not show");
        }

        public TResult Call<TResult>(Func<T, TResult> f)
        {
            return (TResult)Form.Invoke(f, Form);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Invoke(new Action(Form.Close));
            _thread.Join(10000);
        }
    }

    internal static class Wait
    {
        public static void Until(Func<bool> condition, string what, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }
    }
}
