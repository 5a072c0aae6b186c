// Stands in for the YoutubeExtractor package, which no registry here serves: fetches a stream,
// whole (VideoDownloader) or only the MP3 audio of an FLV (AudioDownloader), reporting progress.
using System;
using System.IO;
using System.Net;

namespace YoutubeExtractor
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(double progressPercentage)
        {
            ProgressPercentage = progressPercentage;
        }

        public double ProgressPercentage { get; private set; }
    }

    public class VideoDownloader
    {
        public VideoDownloader(VideoInfo video, string savePath)
        {
            Video = video;
            SavePath = savePath;
        }

        public event EventHandler<ProgressEventArgs> DownloadProgressChanged;

        protected VideoInfo Video { get; private set; }

        protected string SavePath { get; private set; }

        public virtual void Execute()
        {
            using (FileStream file = File.Create(SavePath))
            {
                Fetch(file);
            }
        }

        /// <summary>Copies the stream's bytes into target, reporting them against Content-Length.</summary>
        protected void Fetch(Stream target)
        {
            var request = (HttpWebRequest)WebRequest.Create(Video.DownloadUrl);
            using (WebResponse response = request.GetResponse())
            using (Stream source = response.GetResponseStream())
            {
                var buffer = new byte[4096];
                long received = 0;
                int count;
                while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    target.Write(buffer, 0, count);
                    received += count;
                    if (DownloadProgressChanged != null)
                    {
                        DownloadProgressChanged(this, new ProgressEventArgs(received * 100.0 / response.ContentLength));
                    }
                }
            }
        }
    }

    public class AudioDownloader : VideoDownloader
    {
        public AudioDownloader(VideoInfo video, string savePath)
            : base(video, savePath)
        {
        }

        /// <summary>
        /// Fetches the FLV, then writes the MP3 data of its audio tags, in order. Each tag is a type byte
        /// (8 for audio), a 24-bit size, 7 bytes of time and stream id, the data and a 4-byte back pointer;
        /// an audio tag's data starts with a byte whose high 4 bits give the sound format (2 for MP3).
        /// </summary>
        public override void Execute()
        {
            var flv = new MemoryStream();
            Fetch(flv);
            byte[] data = flv.ToArray();

            using (FileStream file = File.Create(SavePath))
            {
                // The header's last 4 bytes give its length; the first back pointer follows it.
                int position = (data[5] << 24 | data[6] << 16 | data[7] << 8 | data[8]) + 4;
                while (position + 11 <= data.Length)
                {
                    int size = data[position + 1] << 16 | data[position + 2] << 8 | data[position + 3];
                    if (data[position] == 8 && size > 0)
                    {
                        if (data[position + 11] >> 4 != 2)
                        {
                            throw new NotSupportedException("The FLV's audio is not MP3.");
                        }

                        file.Write(data, position + 12, size - 1);
                    }

                    position += 11 + size + 4;
                }
            }
        }
    }
}
