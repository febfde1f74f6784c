using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FluentFTP;
using HCommPro.Utils;

namespace HCommPro.Manager
{
    /// <summary>
    /// The controller's files over FTP (anonymous login). Remote paths are relative to the
    /// FTP home ("./files/..."); a download mirrors them under a local root folder.
    /// </summary>
    public class FileManager
    {
        /// <summary>
        /// Null while disconnected. The transfer methods expect Connect to have succeeded first.
        /// </summary>
        private AsyncFtpClient _client;

        /// <summary>Trace the FTP commands on the console.</summary>
        public bool IsLog { get; set; }

        public bool IsConnected => _client != null && _client.IsConnected;

        /// <summary>Progress of DownloadAllFilesAsync: (id given, percent).</summary>
        public Action<int, double> UpdateStatus { get; set; }

        public async Task<bool> Connect(string target, int port)
        {
            // Any earlier session is closed first. A failed attempt therefore leaves the manager
            // disconnected rather than still on the old server.
            await Disconnect();

            var client = new AsyncFtpClient(target, "anonymous", "anonymous", port);
            client.Config.LogToConsole = IsLog;
            try
            {
                await client.Connect();
            }
            catch (Exception)
            {
                // The failed client is disposed here and is never stored.
                client.Dispose();
                return false;
            }

            _client = client;
            return true;
        }

        public async Task Disconnect()
        {
            // The field is cleared before the await. IsConnected turns false at once, and a second
            // call finds nothing to close.
            var client = _client;
            _client = null;
            if (client == null)
                return;

            try
            {
                await client.Disconnect();
            }
            catch (Exception)
            {
                // the connection is gone already
            }
            // Disposed even when the disconnect command itself failed.
            client.Dispose();
        }

        /// <summary>Downloads the remote folder and its sub-folders (the log folder only when log is set).</summary>
        public async Task DownloadAllFilesAsync(string localRoot, string remoteDir, bool overwrite, bool log, int id)
        {
            // All paths are collected before the first download, so the percentage has a known
            // total.
            var files = new List<string>();
            // The log folder is skipped only on an exact string match with "./files/log/", so
            // remoteDir must use the same "./files/..." form. With log set, the skip is null and
            // matches nothing.
            await ListFiles(Folder(remoteDir), files, log ? null : Folder(SystemPath.LOG.GetDescription()));
            for (var i = 0; i < files.Count; i++)
            {
                // Exceptions are not caught here, so one failed download ends the whole run.
                await _client.DownloadFile(LocalPath(localRoot, files[i]), files[i], overwrite ? FtpLocalExists.Overwrite : FtpLocalExists.Skip);
                // Percent after file i, e.g. the 3rd of 8 files gives 37.5.
                UpdateStatus?.Invoke(id, (i + 1) * 100d / files.Count);
            }
            // Also reports 100 when the listing was empty and the loop never ran.
            UpdateStatus?.Invoke(id, 100d);
        }

        /// <summary>Downloads the files of a remote folder; false when it is missing or a file failed.</summary>
        public async Task<bool> DownloadFilesAsync(string localRoot, string remoteDir)
        {
            try
            {
                var dir = Folder(remoteDir);
                if (!await _client.DirectoryExists(dir))
                    return false;

                var result = true;
                // Only the top level is read; sub-folders are not entered. A failed file clears
                // the result, but the remaining files are still downloaded.
                foreach (var item in await _client.GetListing(dir))
                {
                    if (item.Type == FtpObjectType.File)
                        result &= await _client.DownloadFile(LocalPath(localRoot, dir + item.Name), dir + item.Name, FtpLocalExists.Overwrite) == FtpStatus.Success;
                }
                return result;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> UploadFileAsync(string local, string remote, bool createDir = false)
        {
            try
            {
                return await _client.UploadFile(local, remote, FtpRemoteExists.Overwrite, createDir) == FtpStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Task<bool> UploadFiles(IEnumerable<string> locals, string remoteDir, bool createDir) =>
            UploadFilesAsync(locals, remoteDir, createDir);

        public async Task<bool> UploadFilesAsync(IEnumerable<string> locals, string remoteDir, bool createDir)
        {
            var result = true;
            foreach (var local in locals)
                result &= await UploadFileAsync(local, Folder(remoteDir) + Path.GetFileName(local), createDir);
            return result;
        }

        /// <summary>Uploads the files of a local folder (and its sub-folders when recursive).</summary>
        public async Task<bool> UploadAllFilesAsync(string localDir, string remoteDir, bool overwrite, bool recursive)
        {
            var result = true;
            foreach (var local in Directory.GetFiles(localDir, "*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                // The local path minus localDir becomes the remote relative path. E.g.
                // "C:\jobs\a\b.job" under localDir "C:\jobs" with remoteDir "./files/job" gives
                // "./files/job/a/b.job".
                var remote = Folder(remoteDir) + local.Substring(localDir.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
                // A file skipped because it already exists counts as success. Remote folders are
                // always created.
                result &= await _client.UploadFile(local, remote, overwrite ? FtpRemoteExists.Overwrite : FtpRemoteExists.Skip, true) != FtpStatus.Failed;
            }
            return result;
        }

        /// <summary>Deletes the files of a remote folder.</summary>
        public async Task DeleteAllFilesAsync(string remoteDir)
        {
            var dir = Folder(remoteDir);
            // Files only; sub-folders and their contents stay.
            foreach (var item in await _client.GetListing(dir))
            {
                if (item.Type == FtpObjectType.File)
                    await _client.DeleteFile(dir + item.Name);
            }
        }

        public async Task<bool> DeleteFileAsync(string remote)
        {
            try
            {
                await _client.DeleteFile(remote);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Sets the permissions of a remote file (CHMOD notation, e.g. 755).</summary>
        public async Task<bool> ChmodAsync(string remote, int permissions)
        {
            try
            {
                await _client.Chmod(remote, permissions);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> ChangeFileName(string remote, string newRemote)
        {
            try
            {
                await _client.Rename(remote, newRemote);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private async Task ListFiles(string dir, List<string> files, string skip)
        {
            // Compared after Folder normalisation, so both sides end in '/'.
            if (dir == skip)
                return;

            foreach (var item in await _client.GetListing(dir))
            {
                // Other listing types, such as links, are ignored.
                if (item.Type == FtpObjectType.File)
                    files.Add(dir + item.Name);
                else if (item.Type == FtpObjectType.Directory)
                    await ListFiles(dir + item.Name + "/", files, skip);
            }
        }

        /// <summary>
        /// Exactly one trailing '/', e.g. "./files/job" and "./files/job//" both give
        /// "./files/job/".
        /// </summary>
        private static string Folder(string remoteDir) => remoteDir.TrimEnd('/') + "/";

        /// <summary>
        /// Strips every leading '.' and '/', e.g. "./files/log/a.txt" under "C:\dl" becomes
        /// "C:\dl\files\log\a.txt".
        /// </summary>
        private static string LocalPath(string localRoot, string remote) =>
            Path.Combine(localRoot, remote.TrimStart('.', '/').Replace('/', Path.DirectorySeparatorChar));

        /// <summary>The controller's folders (Description: the remote path).</summary>
        public enum SystemPath
        {
            [Description("./files/job/")] Job,
            [Description("./files/image/")] Image,
            [Description("./files/set/")] SET,
            [Description("./files/tool/")] TOOL,
            [Description("./files/sound/")] SOUND,
            [Description("./files/log/")] LOG,
            /// <summary>
            /// Same value as SOUND, so alarms share the sound folder.
            /// </summary>
            [Description("./files/sound/")] Alarm = SOUND
        }
    }
}
