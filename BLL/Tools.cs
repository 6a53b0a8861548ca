/*
 * Holds shared static state: lazily created Publicity and Rod instances, and the user Options,
 * which are kept in an XML file under the per-user application data folder. The first read of
 * Options runs VerifyVersionChange and then LoadOptions, so stale cached files and outdated
 * preferences are removed before any preferences are read. LoadOptions keeps two Options objects,
 * a working one and a baseline. SaveOptions writes the working one and refreshes the baseline, and
 * DoesUserHasChangedOptions compares the two.
 */
using System;
using DalsaBex.DML;
using System.IO;
using System.Xml.Serialization;
using DalsaBex.User;
using NLog;
using System.Windows.Forms;

namespace DalsaBex.BLL
{
    public static class Tools
    {

        #region Version Revision Variables - should never change

        /// <summary>
        /// Holds the version pair last accepted; when this file is absent, both versions count as
        /// changed.
        /// </summary>
        private static string versionRevisionFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DalsaBex Wapp", "versionrevision.xml");
        private static string appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DalsaBex Wapp");

        #endregion

        private static Publicity publicity_;
        
        public static Publicity Publicity 
        {
            get
            {
                // Created on first access and reused afterwards.
                if (publicity_ == null) publicity_ = new Publicity(Publicity.TargetAdvertising.Vos_Awp);
                return publicity_;
            }
        }

        private static Rod rod;

        public static Rod Rod 
        {
            get 
            {
                if (rod == null) rod = new Rod();
                return rod;
            }
        }

        #region Options
        private static Options options;
        /// <summary>
        /// Baseline matching what was last loaded from or saved to disk, used to detect unsaved
        /// edits.
        /// </summary>
        private static Options copy;

        public static Options Options
        {
            get
            {
                if (options == null)
                {
                    // Verification must come first, because it may delete UserPreferences.xml;
                    // LoadOptions then falls back to defaults instead of reading outdated
                    // preferences.
                    VerifyVersionChange();
                    LoadOptions();

                }
                   

                return options;
            }
        }

        public static string VersionRevisionFilePath
        {
            get
            {
                return versionRevisionFilePath;
            }
           
        }

        public static string AppDataPath
        {
            get
            {
                return appDataPath;
                
            }


        }

        /// <summary>
        /// copy is only assigned by LoadOptions, so this relies on the options having been loaded
        /// first, for instance through the Options property.
        /// </summary>
        public static bool DoesUserHasChangedOptions()
        {
            return !copy.Compare(options);

        }

        

        public static bool SaveOptions()
        {
            string appDataPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "DalsaBex Wapp");
            bool exists = System.IO.Directory.Exists(appDataPath);

            if (!exists)
                System.IO.Directory.CreateDirectory(appDataPath);

            
            // Writes to the same file that LoadOptions reads.
            bool result = DalsaBex.DAL.XML.WriteToXmlFile(Path.Combine(appDataPath, "UserPreferences.xml"), options);

            // The baseline is refreshed only when the write succeeds, so a failed save still
            // reports the options as changed.
            if (result)
            { 
                copy.Copy(options);
               
            }

            return result;


        }

        public static void LoadOptions()
        {
                       
            Options options_ = new Options();
            // Any read failure, such as a missing or malformed file, is swallowed, and the
            // default-constructed Options are kept.
            try
            {
                options_ = DalsaBex.DAL.XML.ReadFromXmlFile<DalsaBex.User.Options>(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "DalsaBex Wapp", "UserPreferences.xml"));

            }
            catch
            {
            }

            options = new Options(options_);
            // The baseline is built as a separate object, so edits made through Options do not
            // alter it until SaveOptions copies them.
            copy = new Options(options);

            
        }

        public static void VerifyVersionChange()
        {
            

            // Any exception silently stops the remaining steps. The version file is written last,
            // so a failure before that point leaves it unchanged, and the check runs again on the
            // next load.
            try
            {
                // The files below are deleted and written in this folder, which a first start
                // has yet to make.
                Directory.CreateDirectory(appDataPath);
                bool verwapperror = false, veruserror = false;
                AppDataVersion newVersion = new AppDataVersion(Options.Version, Options.Revision);
                
                if (DalsaBex.DAL.XML.DoesXmlFileExist(VersionRevisionFilePath))
                {
                   
                    AppDataVersion appVersion = new AppDataVersion(DAL.XML.ReadFromXmlFile<AppDataVersion>(VersionRevisionFilePath));
                    
                    if (!newVersion.ValidateWappVersion(appVersion.WappVersion))
                    {
                        //appVersion expired - time to update
                        verwapperror = true;
                        
                    }


                    if (!newVersion.ValidateUserVersion(appVersion.UserVersion))
                    {
                        //appVersion expired - time to update
                        veruserror = true;
                    }

                 

                }
                else 
                {
                    // No stored version file, as on a first start, is treated as both versions
                    // changed. The caches and preferences are cleared, and the file is then
                    // written.
                    verwapperror = true;
                    veruserror = true;
                }

                if (verwapperror)
                {
                    //Delete all the files in the advertising json directory
                    DirectoryInfo dir = new DirectoryInfo(Path.Combine(appDataPath, "JSON"));
                    if (dir.Exists)
                    {
                        foreach (FileInfo file in dir.GetFiles("*")) 
                        {
                            file.Delete();
                        }
                    }

                    // File.Delete does not throw when the file is missing, and the folder itself
                    // was created above.
                    File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DalsaBex Wapp", "RealTime.txt"));

                    
                }

                if (veruserror)
                    File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DalsaBex Wapp", "UserPreferences.xml"));

                

                //If something has changed in the version or revision variables in the Wapp... store the current version and revision
                if (verwapperror | veruserror)
                {
                    // Later checks compare against these values, so the deletions above happen
                    // once per version change.
                    DalsaBex.DAL.XML.WriteToXmlFile(VersionRevisionFilePath, newVersion);
                }
                

            }
            catch 
            {
            }


        }


        #endregion
    }
}
