/*
 * Runs a form on a dedicated STA thread with its own message loop, as the program would, so a test
 * on the xunit thread can drive it. The constructor blocks until the form has shown, Call marshals
 * a function onto that thread and returns its result, and Dispose closes the form and ends the
 * loop. Wait polls a condition until it holds or a deadline passes. Test parallelization is off
 * for the whole assembly, since tests swap the device list through DeviceWindows.UseDevices and
 * open windows one after another.
 */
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
        /// <summary>
        /// The thread that owns the form and its message loop.
        /// </summary>
        private readonly Thread _thread;
        /// <summary>
        /// A hidden control created on the UI thread; Invoke and BeginInvoke go through it, so
        /// marshalling still works after the form itself is closed.
        /// </summary>
        private Control _invoker;

        public T Form { get; private set; }

        public FormRunner(Func<T> create)
        {
            // Set by the form's Shown event; the constructor waits on it before returning.
            ManualResetEvent shown = new ManualResetEvent(false);
            _thread = new Thread(() =>
            {
                // CreateControl forces the handle to exist on this thread, so calls invoked
                // through it run here.
                _invoker = new Control();
                _invoker.CreateControl();
                Form = create();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            // WinForms needs a single-threaded apartment on the thread that runs its windows.
            _thread.SetApartmentState(ApartmentState.STA);
            // A background thread cannot keep the test process alive if its loop never ends.
            _thread.IsBackground = true;
            _thread.Start();
            // Fails the test if the form has not shown within 20 seconds.
            Assert.True(shown.WaitOne(20000), "the form did not show");
        }

        public TResult Call<TResult>(Func<T, TResult> f)
        {
            // Invoke blocks until f has run on the UI thread with Form as argument, and rethrows
            // any exception f throws.
            return (TResult)_invoker.Invoke(f, Form);
        }

        public void Dispose()
        {
            // Only posts the shutdown when the thread still runs, then waits at most 10 seconds
            // for it to end.
            if (_thread.IsAlive)
                _invoker.BeginInvoke(new Action(() =>
                {
                    // Device windows only hide on Close, so the thread's message loop is ended too.
                    if (!Form.IsDisposed)
                        Form.Close();
                    // Ends the loop even when the form was already disposed.
                    Application.ExitThread();
                }));
            _thread.Join(10000);
        }
    }

    internal static class Wait
    {
        /// <summary>
        /// The condition is tested before the deadline, so one that already holds returns at once;
        /// otherwise it is retried every 50 ms until ms milliseconds have passed, then the assert
        /// fails naming what.
        /// </summary>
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
