/*
 * Tests drive the program's real window. Each test gets a fresh App, which runs Main and opens a
 * new FormMain, and its own temporary folder to download into. The shared Site fixture serves the
 * videos from a local server. A test sets controls through App's reflection helpers, clicks
 * buttons on the window's thread, then polls the label, the written files or the modal box.
 * Parallel runs are turned off, since every window shares one UI thread and Application.OpenForms.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class FormMainTests : IClassFixture<Site>, IDisposable
    {
        static readonly string Desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        /// <summary>
        /// xUnit builds a new instance for each test, and field initializers run before the
        /// constructor, so the window is already open when a test starts.
        /// </summary>
        readonly App app = new App();
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        readonly Site site;

        public FormMainTests(Site site)
        {
            this.site = site;
        }

        public void Dispose()
        {
            // The window goes first because App.Dispose waits for any running download, and that
            // download must not write into a folder that is already deleted.
            app.Dispose();
            Directory.Delete(folder, true);
        }

        string Text(string control)
        {
            string text = null;
            // Invoke blocks until the read has run on the window's thread, so text is set before
            // it is returned.
            app.Ui(() => text = app.Get<Control>(control).Text);
            return text;
        }

        /// <summary>Picks the address, folder and format and clicks Download, without waiting for what follows.</summary>
        void Download(string url, string radioButton, int clicks = 1)
        {
            // BeginInvoke is used because a click may open the modal error box, and Invoke would
            // then not return until that box closed.
            app.UiLater(() =>
            {
                app.Get<TextBox>("textBoxURL").Text = url;
                app.Get<TextBox>("textBoxFolder").Text = folder;
                app.Get<RadioButton>(radioButton).Checked = true;
                for (int i = 0; i < clicks; i++)
                {
                    app.Get<Button>("buttonDownload").PerformClick();
                }
            });
        }

        void WaitForSuccess()
        {
            // App.WaitFor polls 300 times at 100 ms, giving up after about 30 seconds.
            App.WaitFor(() => Text("labelProgress").EndsWith("successfully!") ? "done" : null);
        }

        [Fact]
        public void StartShowsReadyAndTheDesktop()
        {
            Assert.Equal("Ready to download!", Text("labelProgress"));
            Assert.Equal(Desktop, Text("textBoxFolder"));
        }

        [Fact]
        public void PasteReplacesTheAddressWithTheClipboard()
        {
            app.Ui(() =>
            {
                Clipboard.SetText("https://youtu.be/clipwithall");
                // The field starts with text, so the assertion shows that the paste replaces the
                // old address rather than inserting at the caret.
                app.Get<TextBox>("textBoxURL").Text = "old, with the caret at its start";
                app.Get<Button>("buttonPaste").PerformClick();
            });
            Assert.Equal("https://youtu.be/clipwithall", Text("textBoxURL"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SelectFolderTakesTheChosenFolderOrElseTheDesktop(bool choose)
        {
            // The dialog opens on the folder it was given; a folder on the Desktop, since Mono's tree starts there.
            string chosen = Directory.CreateDirectory(Path.Combine(Desktop, Path.GetRandomFileName())).FullName;
            // An empty selection stands for the cancelled case, where the Desktop is expected
            // back.
            app.Ui(() => app.Get<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = choose ? chosen : "");
            app.ClickLater("buttonSelectFolder");
            if (choose)
            {
                // Mono's dialog finds the given folder in its tree after it opens, passing the Desktop; the OK comes once it
                // shows the folder and has taken its path.
                App.WaitFor(() => Application.OpenForms.Cast<Form>().SelectMany(form => form.Controls.OfType<TreeView>())
                    .Select(tree => tree.SelectedNode).FirstOrDefault(node => node != null && node.Text == Path.GetFileName(chosen)
                        && app.Get<FolderBrowserDialog>("folderBrowserDialog").SelectedPath == chosen));
            }

            // CloseBox presses OK when a folder was chosen and Cancel otherwise.
            app.CloseBox(choose);
            // The folder is deleted before the assertion, so it is removed even when the assertion
            // fails.
            Directory.Delete(chosen);
            Assert.Equal(choose ? chosen : Desktop, Text("textBoxFolder"));
        }

        [Fact]
        public void AnEmptyAddressStartsNothing()
        {
            Download("", "radioButtonMP3");
            // This read is queued behind the click, so the click has already run when the label is
            // checked.
            Assert.Equal("Ready to download!", Text("labelProgress"));
            Assert.False(app.Get<System.ComponentModel.BackgroundWorker>("backgroundWorker").IsBusy);
        }

        [Fact]
        public void Mp3WritesOnlyTheFlvsAudio()
        {
            Download("https://www.youtube.com/watch?v=clipwithall", "radioButtonMP3");
            WaitForSuccess();
            // The title keeps its '/', while the file name drops it.
            Assert.Equal("Clip A/B - Downloaded successfully!", Text("labelProgress"));
            Assert.Equal(100, app.Get<ProgressBar>("progressBar").Value);
            // The FLV's two audio tags carry "ab" and "cd" after their sound byte, and its video
            // tag is skipped.
            Assert.Equal("abcd", File.ReadAllText(Path.Combine(folder, "Clip AB.mp3")));
        }

        [Theory]
        [InlineData("radioButtonMP4", "18.mp4", ".mp4")]
        [InlineData("radioButtonFlash", "5.flv", ".flv")]
        [InlineData("radioButtonMobile", "17.3gp", ".3gp")]
        [InlineData("radioButtonWebM", "43.webm", ".webm")]
        public void VideoWritesTheServedStream(string radioButton, string media, string extension)
        {
            Download("youtu.be/clipwithall", radioButton);
            WaitForSuccess();
            byte[] served = File.ReadAllBytes(Path.Combine(site.Videos, "clipwithall", media));
            Assert.Equal(served, File.ReadAllBytes(Path.Combine(folder, "Clip AB" + extension)));
        }

        [Theory]
        [InlineData("https://example.com/watch?v=clipwithall", "radioButtonMP3")]
        [InlineData("https://www.youtube.com/watch?v=onlyflash01", "radioButtonWebM")]
        public void AnAddressTheResolverRefusesOrAMissingFormatEndsInTheErrorBox(string url, string radioButton)
        {
            Download(url, radioButton);
            Assert.Equal("Error", app.CloseBox());
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void AFailureAfterTheLastPercentIsNotShownAsSuccess()
        {
            // The window waits while the worker's box is open, since two threads drawing at once can crash Mono.
            var closed = new ManualResetEvent(false);
            // This video's audio is AAC. The whole FLV is fetched, reaching 100 %, and the
            // extraction then throws.
            Download("https://www.youtube.com/watch?v=onlyflash01", "radioButtonMP3");
            // The UI thread is held behind the click until the box is answered. The finally block
            // releases it even if CloseBox times out.
            app.UiLater(() => closed.WaitOne());
            try
            {
                Assert.Equal("Error", app.CloseBox());
            }
            finally
            {
                closed.Set();
            }

            app.WaitForIdle();
            // The label keeps the last progress report instead of a success message.
            Assert.Equal("Downloading Only Flash" + Environment.NewLine + "100 % Complete", Text("labelProgress"));
        }

        [Fact]
        public void AClickWhileADownloadRunsEndsInTheErrorBox()
        {
            // The second click comes from the same callback while the worker is still busy with
            // the first download.
            Download("https://youtu.be/clipwithall", "radioButtonMP3", 2);
            Assert.Equal("Error", app.CloseBox());
        }
    }
}
