#!/usr/bin/env python3
"""Stand-in for a grandMA2 lighting console: a device these machines lack.

Not the console, only what GMA2 LogMaster reads of it: a TCP server on port
30001 that sends each line it reads (from stdin, or from a file given after
the address) to every connected client, CRLF-ended, as the console sends its
command-line log. Lines it receives are ignored.

    python3 stubs/gma2_console.py [address] [file]

address defaults to 127.0.0.1; use 127.0.0.2, 127.0.0.3 ... for more consoles.
A file is sent a line a second once a client is connected.
"""
import socket
import sys
import threading
import time

address = sys.argv[1] if len(sys.argv) > 1 else "127.0.0.1"
clients = []
connected = threading.Event()


def accept(server):
    while True:
        client, peer = server.accept()
        print("client connected:", peer[0], flush=True)
        clients.append(client)
        connected.set()


def send(line):
    for client in list(clients):
        try:
            client.sendall(line.rstrip("\r\n").encode("utf-8") + b"\r\n")
        except OSError:
            clients.remove(client)


server = socket.create_server((address, 30001))
threading.Thread(target=accept, args=(server,), daemon=True).start()
print("grandMA2 stand-in listening on %s:30001" % address, flush=True)
try:
    if len(sys.argv) > 2:
        connected.wait()
        for line in open(sys.argv[2], encoding="utf-8"):
            send(line)
            time.sleep(1)
        threading.Event().wait()
    for line in sys.stdin:
        send(line)
except KeyboardInterrupt:
    pass
