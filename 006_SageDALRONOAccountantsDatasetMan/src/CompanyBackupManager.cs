/*
 * Keeps backup records in an XML file whose path is given at construction, and offers lookups,
 * additions and removals over them. Every public operation first calls ReadFromDisk, which reloads
 * the whole list from the file. The in-memory list is therefore only a working copy, and changes
 * written by another instance appear on the next call. Operations that change the list then call
 * Save to write all of it back as List<CompanyBackup>. The unreadable flag that ReadFromDisk sets
 * stops Save from overwriting a file it could not parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using System.IO;
using System.Xml.Serialization;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    public sealed class CompanyBackupManager : ICompanyBackupManager
    {
        private string _filePath = null;
        private List<ICompanyBackup> _backups = new List<ICompanyBackup>();
        /// <summary>
        /// Set by ReadFromDisk when the file exists but fails to load, and cleared again at the
        /// start of the next ReadFromDisk. Save writes nothing while it is true.
        /// </summary>
        private bool _unreadable;

        public CompanyBackupManager(string filePath)
        {
            _filePath = filePath;
        }

        #region ICompanyManager Members

        public bool Exists
        {
            get { return File.Exists(_filePath); }
        }

        public void UpdateBackupGuid(string companyName, string companyPath, string companyGuid)
        {
            // Reloads first so the guid is set on the record as it is now on disk. The search
            // wants a record whose guid is still empty, whose stored name is a prefix of
            // companyName (stored "Acme" matches "Acme Ltd") and whose destination equals
            // companyPath. Find takes only the first such record.
            ReadFromDisk();

            // find the matching company in the backup list
            ICompanyBackup foundBackup = _backups.Find(backup => backup.CompanyGuid == "" && companyName.StartsWith(backup.CompanyName) && companyPath == backup.DestinationPath);
            if (foundBackup != null)
            {
                // update it with the guid and save it to disk
                // if it is found, it is because ICompanyBackup is a reference type not a struct
                foundBackup.CompanyGuid = companyGuid;
                Save();
            }
        }
        public List<ICompanyBackup> GetBackupsByGuidAndPath(string destinationPath, string type, string companyGuid)
        {
            ReadFromDisk();
            // All three fields must match with ordinal, case-sensitive equality, and an empty list
            // comes back when none do.
            return _backups.FindAll(backup => backup.CompanyGuid == companyGuid && backup.DestinationPath == destinationPath && backup.Type == type);
        }

        /// <summary>
        /// Explicit interface member, so it can only be called through ICompanyBackupManager. The
        /// CompanyBackup constructor reads the backup file's size, so that file must already exist.
        /// </summary>
        void ICompanyBackupManager.Add(string companyName, SupportedAccountsVersionNumber versionNo, DateTime modifiedDate, string path, string type,
            string destinationPath, string companyGuid)
        {
            ReadFromDisk();
            _backups.Add(new CompanyBackup(companyName, versionNo, modifiedDate, path, type, destinationPath, companyGuid));
            Save();
        }

        public List<ICompanyBackup> FindAllBackups(string destinationPath)
        {
            ReadFromDisk();
            List<ICompanyBackup> backups = _backups.FindAll(backup => backup.DestinationPath == destinationPath);
            return backups;
        }

        public void DeleteBackupsByPath(string destinationPath)
        {
            ReadFromDisk();
            // RemoveAll returns how many records it removed. The file is rewritten only when at
            // least one went, so a path with no records leaves the file untouched.
            int k = _backups.RemoveAll(backup => backup.DestinationPath == destinationPath);
            if (k > 0)
            {
                Save();
            }
        }

        public void DeleteSingleBackupFile(string filePath)
        {
            ReadFromDisk();
            // Matches on the backup file's own path, not the destination folder, and removes every
            // record with that path. Only the list changes; the backup file stays on disk.
            int k = _backups.RemoveAll(backup => backup.PathToBackup == filePath);
            if (k > 0)
            {
                Save();
            }
        }

        #endregion ICompanyManager Members

        /// <summary>
        /// Writes a temporary file beside it, creating the parent folder when missing, and then
        /// replaces the whole file with it, so a failure leaves the file as it was; a file that
        /// could not be read is not saved over.
        /// </summary>
        private void Save()
        {
            #region check/clean target folders

            string localFileName = _filePath;
            string tempFileName = localFileName + ".tmp";
            // Checked before any folder is created, so a file that could not be parsed leads to no
            // change on disk at all.
            if (_unreadable)
            {
                return;
            }
            if (!Directory.GetParent(localFileName).Exists)
            {
                Directory.CreateDirectory(Directory.GetParent(localFileName).FullName);
            }

            #endregion

            XmlSerializer xS = null;
            StreamWriter w = null;
            try
            {
                xS = new XmlSerializer(typeof(List<CompanyBackup>));
                // Writing goes to the .tmp path. The stored file is touched only by the Replace or
                // Move below, after the writer is closed.
                w = new StreamWriter(tempFileName);
                List<CompanyBackup> cmlist = new List<CompanyBackup>(_backups.Count);
                // Each entry is cast to CompanyBackup because the serializer is built for
                // List<CompanyBackup>. Another ICompanyBackup class throws InvalidCastException
                // here, and the stored file stays as it was.
                foreach (CompanyBackup cm in _backups)
                {
                    cmlist.Add(cm);
                }
                xS.Serialize(w, cmlist);
                w.Flush();
                w.Close();
                // Cleared so that the finally block does not close the writer a second time.
                w = null;
                // File.Replace needs an existing destination, so the first save moves the temp
                // file into place instead.
                if (File.Exists(localFileName))
                {
                    File.Replace(tempFileName, localFileName, null);
                }
                else
                {
                    File.Move(tempFileName, localFileName);
                }
            }
            catch (Exception e)
            {
                String message = e.Message;
            }
            finally
            {
                if (w != null)
                {
                    w.Close();
                }
            }
        }

        private void ReadFromDisk()
        {
            // Clears before reading, so a missing or unreadable file leaves an empty list; an
            // unreadable file is not saved over.
            _backups.Clear();
            _unreadable = false;
            if (File.Exists(_filePath))
            {
                XmlSerializer xS = null;
                FileStream fs = null;
                try
                {
                    xS = new XmlSerializer(typeof(List<CompanyBackup>));
                    FileInfo fi = new FileInfo(_filePath);
                    fs = fi.OpenRead();
                    // Deserialize gives the whole list or throws, so on failure nothing from the
                    // file has been added.
                    List<CompanyBackup> backupList = (List<CompanyBackup>)xS.Deserialize(fs);
                    foreach (CompanyBackup backup in backupList)
                    {
                        _backups.Add(backup);
                    }
                }
                catch (Exception e)
                {
                    String message = e.Message;
                    _unreadable = true;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
        }
    }
}
