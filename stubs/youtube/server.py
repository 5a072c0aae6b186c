# Stands in for the video site, which these machines cannot reach: serves the videos of a folder on 127.0.0.1.
# Usage: python3 server.py PORT [VIDEOS]. VIDEOS (default: videos/ beside this file) holds a folder per video id
# with a file "title" and one media file per format, named by its format code: 5.flv, 17.3gp, 18.mp4, 43.webm.
# GET /watch?v=ID answers the title on the first line, then a line a stream: "itag sig SIGNATURE url", or
# "itag s SCRAMBLED url" for the first and every other stream, whose signature is scrambled by reversing it.
# GET /videoplayback?v=ID&itag=N&signature=SIG answers the media file; a wrong signature gets 403, an unknown video 404.
import hashlib
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

VIDEOS = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "videos")


def signature(video, itag):
    return hashlib.sha1(("%s/%s" % (video, itag)).encode()).hexdigest()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {key: values[0] for key, values in parse_qs(url.query).items()}
        folder = os.path.join(VIDEOS, os.path.basename(query.get("v", "")))
        if not query.get("v") or not os.path.isdir(folder):
            return self.answer(404, b"No such video")
        media = {name.split(".")[0]: name for name in os.listdir(folder) if name != "title"}
        if url.path == "/watch":
            with open(os.path.join(folder, "title"), encoding="utf-8") as title:
                lines = [title.read().strip()]
            for number, itag in enumerate(sorted(media, key=int)):
                sig = signature(query["v"], itag)
                scrambled = number % 2 == 0
                lines.append("%s %s %s /videoplayback?v=%s&itag=%s" % (itag, "s" if scrambled else "sig", sig[::-1] if scrambled else sig, query["v"], itag))
            return self.answer(200, "\n".join(lines).encode("utf-8"))
        if url.path == "/videoplayback" and query.get("itag") in media:
            if query.get("signature") != signature(query["v"], query["itag"]):
                return self.answer(403, b"Wrong signature")
            with open(os.path.join(folder, media[query["itag"]]), "rb") as file:
                return self.answer(200, file.read())
        self.answer(404, b"Not found")

    def answer(self, status, body):
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
