#!/usr/bin/env python3
"""Stands in for the robot's network camera, an MJPEG server.

Serves multipart/x-mixed-replace JPEG frames over HTTP on 127.0.0.1 at the port given
(default 8080), cycling through the JPEG files named on the command line at about
10 frames a second, to any number of clients one after another.

    python3 stubs/camera.py [--port 8080] FRAME.jpg [FRAME.jpg ...]
"""
import argparse
import http.server
import itertools
import time


def serve(port, frames):
    class Handler(http.server.BaseHTTPRequestHandler):
        def do_GET(self):
            self.send_response(200)
            self.send_header("Content-Type", "multipart/x-mixed-replace; boundary=frame")
            self.end_headers()
            try:
                for data in itertools.cycle(frames):
                    self.wfile.write(b"--frame\r\nContent-Type: image/jpeg\r\n"
                                     b"Content-Length: %d\r\n\r\n" % len(data) + data + b"\r\n")
                    self.wfile.flush()
                    time.sleep(0.1)
            except (BrokenPipeError, ConnectionResetError):
                pass  # the client went away; the next one is served

    http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8080)
    parser.add_argument("frames", nargs="+", help="JPEG files")
    args = parser.parse_args()
    frames = []
    for name in args.frames:
        with open(name, "rb") as f:
            frames.append(f.read())
    print("camera: http://127.0.0.1:%d/" % args.port, flush=True)
    serve(args.port, frames)
