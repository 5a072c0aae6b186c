using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Tests
{
    /// <summary>
    /// Serves the tests' own videos from the stand-in site on a free port and points YOUTUBE_HOST at it:
    /// "clipwithall" in every format, with a '/' in its title and a small FLV of known MP3 audio, and
    /// "onlyflash01" in FLV alone, whose audio is AAC.
    /// </summary>
    public sealed class Site : IDisposable
    {
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        public readonly string Videos = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process server;

        public Site()
        {
            string sample = Path.Combine(Root, "stubs/youtube/videos/rrk-zuuc77U");
            Directory.CreateDirectory(Path.Combine(Videos, "clipwithall"));
            File.WriteAllText(Path.Combine(Videos, "clipwithall/title"), "Clip A/B");
            File.WriteAllBytes(Path.Combine(Videos, "clipwithall/5.flv"), Flv((char)0x2F));
            foreach (string media in new[] { "17.3gp", "18.mp4", "43.webm" })
            {
                File.Copy(Path.Combine(sample, media), Path.Combine(Videos, "clipwithall", media));
            }

            Directory.CreateDirectory(Path.Combine(Videos, "onlyflash01"));
            File.WriteAllText(Path.Combine(Videos, "onlyflash01/title"), "Only Flash");
            File.WriteAllBytes(Path.Combine(Videos, "onlyflash01/5.flv"), Flv((char)0xAF));

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(Root, "stubs/youtube/server.py"), port, Videos)) { UseShellExecute = false });
            Environment.SetEnvironmentVariable("YOUTUBE_HOST", "http://127.0.0.1:" + port);
            App.WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return "up"; } catch (SocketException) { return null; } });
        }

        /// <summary>An FLV whose audio tags start with sound, the format in its high 4 bits (MP3 is 2, AAC 10); its video tag starts with 0x12.</summary>
        static byte[] Flv(char sound)
        {
            return Encoding.GetEncoding(28591).GetBytes(
                "FLV\x01\x05\0\0\0\x09\0\0\0\0" + Tag((char)8, sound + "ab") + Tag((char)9, (char)0x12 + "video") + Tag((char)8, sound + "cd"));
        }

        /// <summary>An FLV tag: type, 24-bit size, 7 bytes of time and stream id, the data, then the tag's whole size.</summary>
        static string Tag(char type, string data)
        {
            return type + "\0\0" + (char)data.Length + "\0\0\0\0\0\0\0" + data + "\0\0\0" + (char)(11 + data.Length);
        }

        public void Dispose()
        {
            server.Kill();
            Directory.Delete(Videos, true);
        }
    }
}
