using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Music_Tube_Downloader;

namespace Tests
{
    /// <summary>
    /// Runs the program's Main and reaches into the window it opens. Under Mono every window's synchronization
    /// context posts to the thread that made the first one, so each test's program runs on that thread in turn.
    /// </summary>
    sealed class App : IDisposable
    {
        static readonly AutoResetEvent Start = new AutoResetEvent(false);
        readonly FormMain Form;

        static App()
        {
            var thread = new Thread(() =>
            {
                while (Start.WaitOne())
                {
                    typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public App()
        {
            Start.Set();
            Form = WaitFor(() => Application.OpenForms.OfType<FormMain>().FirstOrDefault());
            Ui(() => { });
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>Runs the action without waiting, for one that opens a modal box.</summary>
        public void UiLater(Action action)
        {
            Form.BeginInvoke(action);
        }

        public void ClickLater(string button)
        {
            UiLater(() => Get<Button>(button).PerformClick());
        }

        public static T WaitFor<T>(Func<T> find) where T : class
        {
            for (int i = 0; i < 300; i++)
            {
                T found = find();
                if (found != null)
                {
                    return found;
                }

                Thread.Sleep(100);
            }

            throw new TimeoutException();
        }

        /// <summary>Waits for the modal box or dialog over the window, answers it by its OK or Cancel button and returns its title.</summary>
        public string CloseBox(bool accept = true)
        {
            Form box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Form));
            string title = box.Text;
            box.Invoke((Action)(() => ((Button)(accept ? box.AcceptButton : box.CancelButton)).PerformClick()));
            WaitFor(() => Application.OpenForms.Cast<Form>().Contains(box) ? null : "closed");
            return title;
        }

        /// <summary>Waits until the download has ended and its completion has run.</summary>
        public void WaitForIdle()
        {
            WaitFor(() => Get<BackgroundWorker>("backgroundWorker").IsBusy ? null : "idle");
        }

        /// <summary>Closes the window once its download has ended, so that no report reaches a closed window.</summary>
        public void Dispose()
        {
            WaitForIdle();
            Ui(Form.Close);
            WaitFor(() => Application.OpenForms.OfType<FormMain>().Any() ? null : "closed");
        }
    }
}
