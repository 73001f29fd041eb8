/*
 * Keeps company-modified records in a fixed XML file under the machine-wide application data
 * folder. The file is loaded once, when the manager is built. Later calls work on that in-memory
 * list without reading the file again, and each change writes the whole list back through Save.
 * GetCompanies hands out the live list itself: callers see later changes, and edits made through
 * it are written only by the next change call. A file that failed to load blocks all saving for
 * the lifetime of the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using System.IO;
using System.Xml.Serialization;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    public sealed class CompanyModifiedManager : ICompanyModifiedManager
    {
        List<ICompanyModified> _modified = new List<ICompanyModified>();
        /// <summary>
        /// Set only in the constructor and never cleared, so one failed load stops every Save of
        /// this instance.
        /// </summary>
        bool _unreadable;

        /// <summary>
        /// An unreadable file leaves the list empty and is not saved over.
        /// </summary>
        public CompanyModifiedManager()
        {
            // A missing file just leaves the list empty, and the first Save creates it.
            if (File.Exists(LocalFileName))
            {
                XmlSerializer xS = null;
                FileStream fs = null;
                try
                {
                    xS = new XmlSerializer(typeof(List<CompanyModified>));
                    FileInfo fi = new FileInfo(LocalFileName);
                    fs = fi.OpenRead();
                    List<CompanyModified> cmlist = (List<CompanyModified>)xS.Deserialize(fs);
                    foreach (CompanyModified cm in cmlist)
                    {
                        _modified.Add(cm);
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

        #region ICompanyModifiedManager Members

        public List<ICompanyModified> GetCompanies()
        {
            return _modified;
        }

        public ICompanyModified GetCompanyByGuidAndPath(string guid, string path)
        {
            // Returns the first record whose guid and path are both equal, or null when none
            // match.
            return _modified.Find(modified => modified.Guid == guid && modified.Path == path);
        }

        public void AddCompanyToList(ICompanyModified companyModified)
        {
            // There is no duplicate check. A second record with the same guid and path is kept,
            // and later lookups find only the first.
            _modified.Add(companyModified);
            Save();
        }

        public void UpdateCompanyInList(ICompanyModified companyModified)
        {
            // The record must already be present. With no match, FindIndex gives -1 and the
            // indexer throws ArgumentOutOfRangeException before anything is saved. Only the first
            // match is replaced.
            int ind = _modified.FindIndex(cm => cm.Guid == companyModified.Guid && cm.Path == companyModified.Path);
            _modified[ind] = companyModified;
            Save();
        }

        public void DeleteCompanyByGuidAndPath(string guid, string path)
        {
            // Saves even when nothing was removed.
            _modified.RemoveAll(modified => modified.Guid == guid && modified.Path == path);
            Save();
        }

        #endregion

        /// <summary>
        /// Writes a temporary file and then replaces the stored file with it, so a failure leaves
        /// the stored file as it was; a file that could not be read is not saved over.
        /// </summary>
        private void Save()
        {
            #region check/clean target folders

            string localFileName = LocalFileName;
            string tempFileName = localFileName + ".tmp";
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
                xS = new XmlSerializer(typeof(List<CompanyModified>));
                w = new StreamWriter(tempFileName);
                List<CompanyModified> cmlist = new List<CompanyModified>(_modified.Count);
                // Cast to CompanyModified to suit the serializer. An entry of another
                // ICompanyModified class throws, and the stored file stays as it was.
                foreach (CompanyModified cm in _modified)
                {
                    cmlist.Add(cm);
                }
                xS.Serialize(w, cmlist);
                w.Flush();
                w.Close();
                w = null;
                // Replace needs the destination to exist, so the first save moves the temp file
                // into place instead.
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

        private static string LocalFileName
        {
            get
            {
                // Built from the common application data folder, two fixed folder names and
                // CompanyModified.XML, so every user on the machine shares one file.
                return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sage"), "ADM"), "CompanyModified.XML");
            }
        }
    }
}
