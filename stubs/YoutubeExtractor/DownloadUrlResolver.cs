// Stands in for the YoutubeExtractor package, which no registry here serves: reads a video's watch
// page and lists its streams. YOUTUBE_HOST (for example http://127.0.0.1:8642) replaces the site's address.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace YoutubeExtractor
{
    public static class DownloadUrlResolver
    {
        private static readonly Regex VideoUrl = new Regex(@"^(?:https?://)?(?:www\.)?(?:youtube\.com/watch\?(?:.*&)?v=|youtu\.be/)([\w-]{11})");

        /// <summary>
        /// The page's first line is the title; each further line is a stream:
        /// "itag sig SIGNATURE url" or, with a scrambled signature, "itag s SCRAMBLED url".
        /// </summary>
        public static IEnumerable<VideoInfo> GetDownloadUrls(string videoUrl, bool decryptSignature)
        {
            Match match = VideoUrl.Match(videoUrl.Trim());
            if (!match.Success)
            {
                throw new ArgumentException("URL is not a valid YouTube URL!");
            }

            var page = new Uri(new Uri(Environment.GetEnvironmentVariable("YOUTUBE_HOST") ?? "https://www.youtube.com"), "/watch?v=" + match.Groups[1].Value);
            string[] lines = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(page).Split('\n');

            var videoInfos = new List<VideoInfo>();
            foreach (string[] stream in lines.Skip(1).Select(line => line.Split(' ')).Where(fields => fields.Length == 4))
            {
                VideoInfo format;
                if (!VideoInfo.Formats.TryGetValue(int.Parse(stream[0]), out format))
                {
                    continue;
                }

                bool scrambled = stream[1] == "s";
                string url = new Uri(page, stream[3]).AbsoluteUri;
                var video = new VideoInfo(format, lines[0].Trim(), scrambled ? url : url + "&signature=" + stream[2], scrambled ? stream[2] : null);
                if (scrambled && decryptSignature)
                {
                    DecryptDownloadUrl(video);
                }

                videoInfos.Add(video);
            }

            return videoInfos;
        }

        /// <summary>The site scrambles a signature by reversing it.</summary>
        public static void DecryptDownloadUrl(VideoInfo videoInfo)
        {
            char[] signature = videoInfo.ScrambledSignature.ToCharArray();
            Array.Reverse(signature);
            videoInfo.SetSignature(new string(signature));
        }
    }
}
