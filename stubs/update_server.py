#!/usr/bin/env python3
"""Stand-in for the vendor's update web server (the setting databaseWebPath), which can't be reached
from here. It serves, by file name, the two files that Utilities downloads from that path:
XRefTool_Version.txt (first line: the date of the served data) and XRefTool.sdf.deploy (a database
made from src/Database/XRefTool.sql and stubs/sample-data.sql). The program reaches it as its HTTP
proxy (http_proxy), so the setting keeps its default. Both files are made anew in FOLDER at each start;
write a later date into FOLDER/XRefTool_Version.txt to offer an update.

Usage: python3 stubs/update_server.py PORT FOLDER
"""
import http.server
import os
import sqlite3
import sys

here = os.path.dirname(os.path.abspath(__file__))
port, folder = int(sys.argv[1]), sys.argv[2]
os.makedirs(folder, exist_ok=True)
database = os.path.join(folder, "XRefTool.sdf.deploy")
if os.path.exists(database):
    os.remove(database)
connection = sqlite3.connect(database)
with open(os.path.join(here, "..", "src", "Database", "XRefTool.sql")) as schema, open(os.path.join(here, "sample-data.sql")) as data:
    connection.executescript(schema.read() + data.read())
date = connection.execute("SELECT lastUpdated FROM OfflineGlobalVariables").fetchone()[0]
connection.close()
with open(os.path.join(folder, "XRefTool_Version.txt"), "w") as version:
    version.write(date.split()[0] + "\n")


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return os.path.join(folder, path.split("?")[0].rsplit("/", 1)[-1])


http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
