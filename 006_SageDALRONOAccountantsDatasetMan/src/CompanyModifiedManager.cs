using System;
using System.Collections.Generic;
using System.Linq;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using System.IO;
using System.Xml.Serialization;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    /// <summary>
    /// Keeps company modification entries in one XML file under the common application data folder,
    /// loaded once when constructed.
    /// </summary>
    public sealed class CompanyModifiedManager : ICompanyModifiedManager
    {
        List<ICompanyModified> _modified = new List<ICompanyModified>();

        /// <summary>
        /// An unreadable file is ignored and the list starts empty.
        /// </summary>
        public CompanyModifiedManager()
        {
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
            // Returns the live list, so changes made by callers are not saved until another call
            // here saves.
            return _modified;
        }

        public ICompanyModified GetCompanyByGuidAndPath(string guid, string path)
        {
            return _modified.Find(modified => modified.Guid == guid && modified.Path == path);
        }

        public void AddCompanyToList(ICompanyModified companyModified)
        {
            _modified.Add(companyModified);
            Save();
        }

        public void UpdateCompanyInList(ICompanyModified companyModified)
        {
            // FindIndex returns -1 when no entry matches guid and path, and indexing with -1
            // throws ArgumentOutOfRangeException.
            int ind = _modified.FindIndex(cm => cm.Guid == companyModified.Guid && cm.Path == companyModified.Path);
            _modified[ind] = companyModified;
            Save();
        }

        public void DeleteCompanyByGuidAndPath(string guid, string path)
        {
            // Saves even when nothing matched, rewriting the file unchanged.
            _modified.RemoveAll(modified => modified.Guid == guid && modified.Path == path);
            Save();
        }

        #endregion

        /// <summary>
        /// Rewrites the file from scratch after deleting it; a failure mid-write leaves it missing
        /// or partial and is not reported.
        /// </summary>
        private void Save()
        {
            #region check/clean target folders

            string localFileName = LocalFileName;
            if (File.Exists(localFileName))
            {
                File.Delete(localFileName);
            }
            else if (!Directory.GetParent(localFileName).Exists)
            {
                Directory.CreateDirectory(Directory.GetParent(localFileName).FullName);
            }

            #endregion

            XmlSerializer xS = null;
            StreamWriter w = null;
            try
            {
                xS = new XmlSerializer(typeof(List<CompanyModified>));
                w = new StreamWriter(localFileName);
                List<CompanyModified> cmlist = new List<CompanyModified>(_modified.Count);
                // Each entry must be a CompanyModified for the cast in this loop to succeed.
                foreach (CompanyModified cm in _modified)
                {
                    cmlist.Add(cm);
                }
                xS.Serialize(w, cmlist);
                w.Flush();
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
                // Fixed location shared by all users of the machine:
                // CommonApplicationData\Sage\ADM\CompanyModified.XML.
                return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sage"), "ADM"), "CompanyModified.XML");
            }
        }
    }
}
