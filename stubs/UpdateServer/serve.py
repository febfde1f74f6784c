#!/usr/bin/python3
# Stand-in for the maker's update server of FormUpdate and FormUpdateXml (FTP on update-server.example:18921,
# which the README's setup points at 127.0.0.1 in /etc/hosts): Debian's python3-pyftpdlib serves a folder,
# read-only, to the account the program logs in with. The folder (default root/ beside this file) holds
#   <ProductName>/<version>/         software: <ProductName>Setup.msi and setup.exe (placeholders), README.txt
#   Firmware/<CompanyName>/<MODEL>/  firmware: <MODEL>_<version>_<yyyyMMdd>.bin (placeholder) and .txt
#   XMLModels/<MODEL>/               XML parameter maps newer than those shipped in ParaMon/XMLModels
# Usage: /usr/bin/python3 serve.py [folder]    (Ctrl-C or kill stops it)
import os
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.filesystems import AbstractedFS
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class SortedFS(AbstractedFS):
    # every listing in name order, as pyftpdlib does for LIST and NLST (RFC 959) and the maker's server does:
    # FormUpdate keeps its versions in listing order (a firmware's .bin before its .txt)
    def listdir(self, path):
        return sorted(super().listdir(path))


root = sys.argv[1] if len(sys.argv) > 1 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "root")
FTPHandler.authorizer = DummyAuthorizer()
FTPHandler.authorizer.add_user("update_user", "YOUR_FTP_PASSWORD", root)
FTPHandler.abstracted_fs = SortedFS
FTPServer(("127.0.0.1", 18921), FTPHandler).serve_forever()
