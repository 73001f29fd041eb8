using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// Restores a .001 backup into a dataset's ACCDATA folder. After the BACKUPHEADER the file
    /// holds each packed file as a line "relative path TAB byte length" followed by its bytes.
    /// </summary>
    public class BackupHelper
    {
        private readonly string _companyBackupsXmlPath;
        private readonly string _backupFile;
        private readonly string _destinationPath;
        private readonly string _companyNameOnHeader;
        private readonly SupportedAccountsVersionNumber _versionNo;

        private IntPtr _dialog;
        private IntPtr _file;
        private IntPtr _size;
        private IntPtr _disk;
        private IntPtr _total;

        public event EventHandler RestoreComplete;

        public BackupHelper(string companyBackupsXmlPath, string backupFile, string destinationPath, string companyNameOnHeader, SupportedAccountsVersionNumber versionNo)
        {
            _companyBackupsXmlPath = companyBackupsXmlPath;
            _backupFile = backupFile;
            _destinationPath = destinationPath;
            _companyNameOnHeader = companyNameOnHeader;
            _versionNo = versionNo;
        }

        /// <summary>
        /// The handles of the progress form and of its labels for the file being restored, its
        /// size, the disk and the running total.
        /// </summary>
        public void LinkProgressDialog(IntPtr dialog, IntPtr file, IntPtr size, IntPtr disk, IntPtr total)
        {
            _dialog = dialog;
            _file = file;
            _size = size;
            _disk = disk;
            _total = total;
        }

        /// <summary>
        /// Runs as a thread's start. The ADM user holds the company's queue while the files are
        /// restored; nothing is restored when it cannot join the queue.
        /// </summary>
        public void Restore()
        {
            ICompanyInfo company = new CompanyInfo(_companyNameOnHeader, _versionNo, _destinationPath, false);
            string error;
            try
            {
                if (company.AddADMUserToQueueForRestore(out error) == QueueResultCode.SuccessfullyAddedUser)
                {
                    try
                    {
                        UnpackFiles(company.ACCDATAPath);
                    }
                    finally
                    {
                        company.RemoveADMUserFromQueueForRestore();
                    }

                    ICompanyBackupManager backups = new CompanyBackupManager(_companyBackupsXmlPath);
                    backups.Add(_companyNameOnHeader, _versionNo, File.GetLastWriteTime(_backupFile), _backupFile, ".001", _destinationPath, "");
                }
            }
            catch (IOException ioe)
            {
                Console.WriteLine(ioe.Message);
            }

            RestoreComplete?.Invoke(this, EventArgs.Empty);
        }

        private void UnpackFiles(string accDataPath)
        {
            using (var stream = File.OpenRead(_backupFile))
            {
                long start = stream.Seek(Marshal.SizeOf(typeof(BACKUPHEADER)), SeekOrigin.Begin);
                SetLabel(_disk, "1");

                string header;
                while ((header = ReadLine(stream)) != null)
                {
                    string[] parts = header.Split('\t');
                    long length = long.Parse(parts[1]);
                    string relativePath = parts[0].Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar);
                    SetLabel(_file, relativePath);
                    SetLabel(_size, string.Format("{0:N0} bytes", length));

                    string target = Path.Combine(accDataPath, relativePath);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (var output = File.Create(target))
                    {
                        CopyBytes(stream, output, length);
                    }

                    SetLabel(_total, string.Format("{0:N0} of {1:N0} bytes", stream.Position - start, stream.Length - start));
                }
            }
        }

        /// <summary>
        /// Reads a Latin-1 line ending in "\n"; null at the end of the file.
        /// </summary>
        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1 && b != '\n')
            {
                line.Append((char)b);
            }
            return b == -1 && line.Length == 0 ? null : line.ToString();
        }

        private static void CopyBytes(Stream input, Stream output, long length)
        {
            var buffer = new byte[81920];
            while (length > 0)
            {
                int read = input.Read(buffer, 0, (int)Math.Min(buffer.Length, length));
                if (read == 0)
                {
                    throw new EndOfStreamException("The backup file ends inside " + ((FileStream)output).Name);
                }
                output.Write(buffer, 0, read);
                length -= read;
            }
        }

        /// <summary>
        /// Sets a label of the progress form on the form's own thread. A handle that is not a
        /// control of this process is left alone.
        /// </summary>
        private void SetLabel(IntPtr handle, string text)
        {
            Control label = Control.FromHandle(handle);
            if (label == null)
            {
                return;
            }

            Control owner = Control.FromHandle(_dialog) ?? label;
            if (owner.InvokeRequired)
            {
                owner.BeginInvoke(new Action(() => label.Text = text));
            }
            else
            {
                label.Text = text;
            }
        }
    }
}
