/*
 * A Windows Forms downloader that takes a video page URL, a target folder and a format choice,
 * then fetches one stream on a BackgroundWorker using the YoutubeExtractor library. The download
 * click copies the UI choices into fields and starts the worker. DoWork resolves the stream list
 * and passes it to DownloadAudio or DownloadVideo, which pick one stream, decrypt its URL when
 * needed and save it in the folder under a name built from the cleaned title. Downloader progress
 * goes through ReportProgress to ProgressChanged, which updates the label and bar on the UI
 * thread, and RunWorkerCompleted shows the result. The fields are the state shared between the UI
 * thread and the worker thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using YoutubeExtractor;

namespace Music_Tube_Downloader
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Title of the stream being downloaded; the download methods write it on the worker thread
        /// and the UI-thread handlers read it for the status text.
        /// </summary>
        string ContentName = "";
        /// <summary>
        /// One of "MP3", "MP4", "Flash", "Mobile" or "WebM", set from the radio buttons on each
        /// download click; "MP3" sends DoWork to the audio path and every other value to the video
        /// path.
        /// </summary>
        string DownloadType = "MP3";
        string URL = "";
        string Folder = "";
        /// <summary>
        /// Set when starting or running a download throws; the download click reads it to decide
        /// whether to show the connecting status.
        /// </summary>
        bool Error;
        /// <summary>
        /// Last percentage the downloader reported, 0 to 100; RunWorkerCompleted treats 100 as
        /// success, and it is reset to 0 before each download and after a success.
        /// </summary>
        long ProgressPercent;

        public FormMain()
        {
            InitializeComponent();
            // DoWork is wired in InitializeComponent; these two handlers are added here, and both
            // must stay attached for progress and completion to reach the form.
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
        }

        private string RemoveIllegalPathCharacters(string path)
        {
            // Joins the characters Windows rejects in file names and in paths into one string,
            // which becomes a single regex character class.
            string regexSearch = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            // Escape stops characters such as backslash from being read as regex syntax inside the
            // brackets. Example: the title "AC/DC: Live" becomes "ACDC Live", because slash and
            // colon are removed.
            Regex r = new Regex(string.Format("[{0}]", Regex.Escape(regexSearch)));
            return r.Replace(path, "");
        }

        private void DownloadAudio(System.Collections.Generic.IEnumerable<VideoInfo> videoInfos)
        {
            // Among streams that can yield audio, takes the one with the highest audio bitrate; if
            // none can, First throws and the catch in DoWork shows the message.
            VideoInfo video = videoInfos.Where(info => info.CanExtractAudio).OrderByDescending(info => info.AudioBitrate).First();
            // Decryption must happen before the downloader is built, since it rewrites the
            // stream's download URL.
            if (video.RequiresDecryption)
            {
                DownloadUrlResolver.DecryptDownloadUrl(video);
            }

            // Set before Execute so the progress text can name the title.
            ContentName = video.Title;

            var audioDownloader = new AudioDownloader(video, Path.Combine(Folder, RemoveIllegalPathCharacters(video.Title) + video.AudioExtension));
            // The library reports a fractional percentage; it is rounded to an int for
            // ReportProgress, so 99.6 becomes 100, which ProgressChanged and RunWorkerCompleted
            // treat as finished.
            audioDownloader.DownloadProgressChanged += (sender, args) => backgroundWorker.ReportProgress(Convert.ToInt32(Math.Round(args.ProgressPercentage, 0)));
            audioDownloader.Execute();
        }

        /// <summary>
        /// Handles every format except MP3. DownloadType holds one value, so at most one of the
        /// four blocks runs. Each block takes the first stream of the matching container type, with
        /// no ordering by quality, and First throws when that type is absent.
        /// </summary>
        private void DownloadVideo(System.Collections.Generic.IEnumerable<VideoInfo> videoInfos)
        {
            if (DownloadType == "MP4")
            {
                VideoInfo video = videoInfos.First(info => info.VideoType == VideoType.Mp4);
                if (video.RequiresDecryption)
                {
                    DownloadUrlResolver.DecryptDownloadUrl(video);
                }

                ContentName = video.Title;

                var videoDownloader = new VideoDownloader(video, Path.Combine(Folder, RemoveIllegalPathCharacters(video.Title) + video.VideoExtension));
                videoDownloader.DownloadProgressChanged += (sender, args) => backgroundWorker.ReportProgress(Convert.ToInt32(Math.Round(args.ProgressPercentage, 0)));
                videoDownloader.Execute();
            }

            if (DownloadType == "Flash")
            {
                VideoInfo video = videoInfos.First(info => info.VideoType == VideoType.Flash);
                if (video.RequiresDecryption)
                {
                    DownloadUrlResolver.DecryptDownloadUrl(video);
                }

                ContentName = video.Title;

                var videoDownloader = new VideoDownloader(video, Path.Combine(Folder, RemoveIllegalPathCharacters(video.Title) + video.VideoExtension));
                videoDownloader.DownloadProgressChanged += (sender, args) => backgroundWorker.ReportProgress(Convert.ToInt32(Math.Round(args.ProgressPercentage, 0)));
                videoDownloader.Execute();
            }

            if (DownloadType == "Mobile")
            {
                VideoInfo video = videoInfos.First(info => info.VideoType == VideoType.Mobile);
                if (video.RequiresDecryption)
                {
                    DownloadUrlResolver.DecryptDownloadUrl(video);
                }

                ContentName = video.Title;

                var videoDownloader = new VideoDownloader(video, Path.Combine(Folder, RemoveIllegalPathCharacters(video.Title) + video.VideoExtension));
                videoDownloader.DownloadProgressChanged += (sender, args) => backgroundWorker.ReportProgress(Convert.ToInt32(Math.Round(args.ProgressPercentage, 0)));
                videoDownloader.Execute();
            }

            if (DownloadType == "WebM")
            {
                VideoInfo video = videoInfos.First(info => info.VideoType == VideoType.WebM);
                if (video.RequiresDecryption)
                {
                    DownloadUrlResolver.DecryptDownloadUrl(video);
                }

                ContentName = video.Title;

                var videoDownloader = new VideoDownloader(video, Path.Combine(Folder, RemoveIllegalPathCharacters(video.Title) + video.VideoExtension));
                videoDownloader.DownloadProgressChanged += (sender, args) => backgroundWorker.ReportProgress(Convert.ToInt32(Math.Round(args.ProgressPercentage, 0)));
                videoDownloader.Execute();
            }

        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            labelProgress.Text = "Ready to download!";
            // The Desktop is the target folder until the user chooses another.
            textBoxFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            textBoxURL.Focus();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The success text is shown only if the last reported progress reached 100 and DoWork
            // did not end in its catch, which marks the work cancelled. After a failure the status
            // text is left as it was.
            if (ProgressPercent == 100 && !e.Cancelled)
            {
                labelProgress.Text = ContentName + " - Downloaded successfully!";

                System.Diagnostics.Process.Start("http://downloads.example/dc.html");
                ProgressPercent = 0;
            }
        }

        /// <summary>
        /// Runs on the UI thread, which is why the label and bar can be updated here.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ProgressPercent = e.ProgressPercentage;

            labelProgress.Text = "Downloading " + ContentName + Environment.NewLine + ProgressPercent + " % Complete";

            // Switches the bar from the marquee set at start to a filled bar now that real
            // percentages arrive.
            progressBar.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
            progressBar.Value = Convert.ToInt32(ProgressPercent);

            if (ProgressPercent == 100)
            {
                // This only sets CancellationPending; DoWork does not check it again after it
                // starts, so it does not mark the run as cancelled.
                backgroundWorker.CancelAsync();
            }
        }

        void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Ends early, marked as cancelled, if a cancellation was already pending when the
            // handler begins.
            if (backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                // Both branches fetch the full stream list for the URL; the method called next
                // picks one entry from it.
                if (DownloadType == "MP3")
                {
                    var videoInfos = DownloadUrlResolver.GetDownloadUrls(URL, true);
                    DownloadAudio(videoInfos);
                }
                else
                {
                    var videoInfos = DownloadUrlResolver.GetDownloadUrls(URL, true);
                    DownloadVideo(videoInfos);
                }

            }
            catch (Exception ex)
            {
                // Setting e.Cancel makes RunWorkerCompleted see Cancelled and skip the success
                // message.
                backgroundWorker.CancelAsync();
                e.Cancel = true;
                Error = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonClose_Click_1(object sender, EventArgs e)
        {
            //The application will be closed
            Close();
        }

        private void buttonPaste_Click(object sender, EventArgs e)
        {
            // Clearing first makes the clipboard text replace the box's content rather than being
            // inserted at the caret.
            textBoxURL.Clear();
            textBoxURL.Paste();
        }

        private void buttonOpenFolder_Click(object sender, EventArgs e)
        {
            //Open the folder where are the downloaded files
            System.Diagnostics.Process.Start(textBoxFolder.Text);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            //The application will be closed
            Close();
        }

        private void buttonMinimize_Click(object sender, EventArgs e)
        {
            //The application will be minimized
            WindowState = FormWindowState.Minimized;
        }

        private void buttonSelectFolder_Click(object sender, EventArgs e)
        {
            //Folder select dialog will be shown
            folderBrowserDialog.ShowDialog();

            //If a folder is selected, then the folder path is written
            //Else, (if no folder is selected) the path is set in Desktop by default
            if (folderBrowserDialog.SelectedPath != "")
            {
                textBoxFolder.Text = folderBrowserDialog.SelectedPath;
            }
            else
            {
                textBoxFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            //If URL box is not empty, the Download will be started
            if (textBoxURL.Text != "")
            {
                try
                {
                    // Both values are reset so the state of an earlier run does not carry into
                    // this one.
                    Error = false;

                    ProgressPercent = 0;

                    // The radio buttons share one group box, so only one is checked and the
                    // matching if below sets DownloadType.
                    if (radioButtonMP3.Checked)
                    {
                        DownloadType = "MP3";
                    }

                    if (radioButtonMP4.Checked)
                    {
                        DownloadType = "MP4";
                    }

                    if (radioButtonFlash.Checked)
                    {
                        DownloadType = "Flash";
                    }

                    if (radioButtonMobile.Checked)
                    {
                        DownloadType = "Mobile";
                    }

                    if (radioButtonWebM.Checked)
                    {
                        DownloadType = "WebM";
                    }

                    // DoWork runs on a pool thread, so it reads these copies and not the text boxes.
                    URL = textBoxURL.Text;
                    Folder = textBoxFolder.Text;

                    // RunWorkerAsync throws if the worker is still busy with an earlier download;
                    // that exception lands in the catch below, which sets Error and leaves the
                    // current status text as it is.
                    backgroundWorker.RunWorkerAsync();

                }
                catch (Exception ex)
                {
                    backgroundWorker.CancelAsync();
                    Error = true;
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // The connecting text and the marquee are shown only when the worker was started.
                if (!Error)
                {
                    labelProgress.Text = "Connecting to YouTube and Decrypting URL";
                    progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;

                    // Clears the previous title for this new download.
                    ContentName = "";
                }
            }
        }

        private void linkLabelAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Redirect to the developer's website
            System.Diagnostics.Process.Start("http://author.example");
        }
    }

}
