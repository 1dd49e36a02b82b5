#!/usr/bin/env python3
"""Stands in for the robot's control board.

Listens on UDP 127.0.0.1 at the port given (default 8000) and prints each command it
receives (two bytes, high byte first) as its number, one line each: 9 for LL|LU.

    python3 stubs/robot.py [PORT]
"""
import socket
import sys

if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8000
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind(("127.0.0.1", port))
    print("robot: udp 127.0.0.1:%d" % port, flush=True)
    while True:
        data, _ = sock.recvfrom(64)
        print(int.from_bytes(data[:2], "big"), flush=True)
