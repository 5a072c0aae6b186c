// Stands in for the YoutubeExtractor package, which no registry here serves: one stream of a video.
using System.Collections.Generic;

namespace YoutubeExtractor
{
    public enum VideoType
    {
        Flash,
        Mp4,
        Mobile,
        WebM
    }

    /// <summary>
    /// Unlike the package's VideoInfo, this stub has no format code or resolution, so a stream is
    /// told apart only by its type and extensions.
    /// </summary>
    public class VideoInfo
    {
        // The formats the stand-in site serves, by format code (itag). Only FLV's MP3 audio can be extracted.
        internal static readonly Dictionary<int, VideoInfo> Formats = new Dictionary<int, VideoInfo>
        {
            { 5, new VideoInfo(VideoType.Flash, ".flv", 64, ".mp3") },
            { 17, new VideoInfo(VideoType.Mobile, ".3gp") },
            { 18, new VideoInfo(VideoType.Mp4, ".mp4") },
            { 43, new VideoInfo(VideoType.WebM, ".webm") }
        };

        private VideoInfo(VideoType videoType, string videoExtension, int audioBitrate = 0, string audioExtension = null)
        {
            VideoType = videoType;
            VideoExtension = videoExtension;
            AudioBitrate = audioBitrate;
            AudioExtension = audioExtension;
        }

        internal VideoInfo(VideoInfo format, string title, string downloadUrl, string scrambledSignature)
            : this(format.VideoType, format.VideoExtension, format.AudioBitrate, format.AudioExtension)
        {
            Title = title;
            DownloadUrl = downloadUrl;
            ScrambledSignature = scrambledSignature;
            RequiresDecryption = scrambledSignature != null;
        }

        public string Title { get; private set; }

        public VideoType VideoType { get; private set; }

        public string VideoExtension { get; private set; }

        public bool CanExtractAudio { get { return AudioExtension != null; } }

        public int AudioBitrate { get; private set; }

        public string AudioExtension { get; private set; }

        public bool RequiresDecryption { get; private set; }

        public string DownloadUrl { get; private set; }

        internal string ScrambledSignature { get; private set; }

        internal void SetSignature(string signature)
        {
            DownloadUrl += "&signature=" + signature;
            RequiresDecryption = false;
        }
    }
}
