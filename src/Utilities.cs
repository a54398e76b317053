/*
 * Static helpers for the deployed application: a first-run desktop shortcut, plus checking for and
 * installing a newer database from the web path in the settings. CheckForDataBaseUpdate downloads
 * a small version file and compares the date on its first line, read by GetVersionDateFromFile,
 * with the caller's date. DoDatabaseUpdate then downloads the database itself and replaces the
 * local copy. Every method catches its own exceptions; the update methods report failures in a
 * message box, return 0 and delete their temp file in finally.
 */
using System;
using System.IO;
using System.Reflection;
using System.Net;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Deployment.Application;
using OBSARIA.XRefTool.Offline.Database;
using OBSARIA.XRefTool.Offline.Properties;

namespace OBSARIA.XRefTool.Offline
{
    class Utilities
    {

        /// <summary>
        /// Check if a shortcut is needed and create it.
        /// </summary>        
        public static void CheckForShortcut()
        {
            ApplicationDeployment ad = null;
            // CurrentDeployment throws when the program is not running as a ClickOnce deployment;
            // the catch swallows that, so a run started any other way never creates a shortcut.
            try
            {
                ad = ApplicationDeployment.CurrentDeployment;
                // IsFirstRun is true only on the first launch after an install or update, so the
                // shortcut is copied once per version.
                if (ad.IsFirstRun)
                {
                    CreateShortcut();
                }
            }
            catch (Exception ex)
            {
                string s = ex.ToString();
            }
        }

        /// <summary>
        /// Create a shortcut on user's desktop
        /// </summary>
        public static void CreateShortcut()
        {
            Assembly myassembly = Assembly.GetExecutingAssembly();
            string companyName = string.Empty;
            string assemblyTitle = string.Empty;
            string assemblyDescription = string.Empty;
            try
            {
                

                if (Attribute.IsDefined(myassembly, typeof(AssemblyCompanyAttribute)))
                {
                    AssemblyCompanyAttribute company = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(myassembly, typeof(AssemblyCompanyAttribute));
                    companyName = company.Company;
                }

                if (Attribute.IsDefined(myassembly, typeof(AssemblyProductAttribute)))
                {
                    AssemblyProductAttribute title = (AssemblyProductAttribute)Attribute.GetCustomAttribute(myassembly, typeof(AssemblyProductAttribute));
                    assemblyTitle = title.Product;
                }

                if (Attribute.IsDefined(myassembly, typeof(AssemblyDescriptionAttribute)))
                {
                    AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(myassembly, typeof(AssemblyDescriptionAttribute));
                    assemblyDescription = description.Description;
                }

                // The Start menu shortcut sits in a folder named after the company and a file
                // named after the product, so both attributes are needed to build its path.
                if (companyName != string.Empty && assemblyTitle != string.Empty)
                {
                    string lnkDesktopPath = string.Empty;
                    string lnkName = string.Empty;

                    lnkDesktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + assemblyTitle + ".appref-ms";
                    lnkName = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\" + companyName + "\\" + assemblyTitle + ".appref-ms";


                    // The desktop shortcut is a copy of the Start menu file; overwrite is on, so
                    // an existing desktop copy is replaced.
                    File.Copy(lnkName, lnkDesktopPath, true);
                }

            }
            catch (Exception ex)
            {
                string s = ex.ToString();
            }
        }

        /// <summary>
        /// Check if a version of DB is available on the web platform
        /// </summary>
        /// <param name="currentVersionDate"></param>
        /// <returns>
        /// 0 = no database on Web or file check on web is failed
        /// 1 = Web DB is more recent than the local one
        /// 2 = Local DB is on update
        /// </returns>
        public static int CheckForDataBaseUpdate(DateTime currentVersionDate)
        {
            // This starts at 0 so that every catch path returns the "no check possible" code.
            int returncode = 0;

            string versionFilename = "XRefTool_Version.txt";
            string remoteversionFilename = Path.GetTempFileName();
            
            WebClient webClient = new WebClient();
            DateTime webVersion;
            Settings props = new Settings();
            string dbWebPath = props.databaseWebPath;

            // get file 
            try
            {
                webClient.DownloadFile(dbWebPath + versionFilename, remoteversionFilename);
                // Update?
                webVersion = GetVersionDateFromFile(remoteversionFilename);
                // For example, a local date one day older than the web date gives 1, and an equal
                // or newer local date gives 2. If the remote file has no parsable first line, the
                // comparison uses the fallback date from GetVersionDateFromFile.
                if (currentVersionDate < webVersion)
                {
                    // yes
                    returncode = 1;
                }
                else
                {
                    // no
                    returncode = 2;
                }
                return returncode;
            }
            catch (System.Net.HttpListenerException ex)
            {
                string msg = "Error accessing " + dbWebPath + " - " + ex.Message;
                MessageBox.Show(msg);
                return returncode;
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                MessageBox.Show(msg);
                return returncode;
            }
            finally
            {
                // Deleting the temp file has its own try, so a failure here cannot replace the
                // return value or skip disposing the WebClient.
                try
                {
                    System.IO.File.Delete(remoteversionFilename);
                }
                catch (Exception ex)
                {
                    string loc = ex.Message;
                }
                webClient.Dispose();
            }

        }

        public static int DoDatabaseUpdate()
        {
            int returncode = 0;

            Settings props = new Settings();            
            string dbName ="XRefTool.sdf";            
            string localTempFile = System.IO.Path.GetTempFileName();
            string databaseWebPath = props.databaseWebPath;
            // The download replaces the file at whatever path
            // ClientConnection.GetInstance().GetFullpath() reports.
            string localDatabasePath = ClientConnection.GetInstance().GetFullpath();

            WebClient webClient = new WebClient();

            //get file 
            try
            {
                // The server copy carries a .deploy suffix. It is downloaded to the temp file
                // first, so a failed download leaves the local database untouched.
                webClient.DownloadFile(databaseWebPath + dbName + ".deploy", localTempFile);
                // copy download file beside the database first, so that a failed copy keeps the old one
                System.IO.File.Copy(localTempFile, localDatabasePath + ".new", true);
                if (System.IO.File.Exists(localDatabasePath))
                {
                    System.IO.File.Delete(localDatabasePath);
                }
                System.IO.File.Move(localDatabasePath + ".new", localDatabasePath);

                // 1 means the swap finished. Any exception leaves returncode at 0 and shows the
                // target path together with the message.
                returncode = 1;
                return returncode;
            }
            catch (System.Net.HttpListenerException ex)
            {
                string z = "Error accessing " + databaseWebPath + " - " + ex.Message;
                MessageBox.Show("returncode : " + returncode + "\n\n localDatabasePath : " + localDatabasePath + "\n\n expception : " + z);
                return returncode;
            }
            catch (Exception ex)
            {
                string z = ex.Message;
                MessageBox.Show("returncode : " + returncode + "\n\n localDatabasePath : " + localDatabasePath + "\n\n expception : " + z);
                return returncode;
            }
            finally
            {
                webClient.Dispose();
                // Because this runs in finally, the temp file is removed on both success and
                // failure.
                System.IO.File.Delete(localTempFile);
            }

        }

        /// <summary>
        /// Return the date of DB version
        /// </summary>
        /// <param name="file">source file path</param>
        /// <returns></returns>
        public static DateTime GetVersionDateFromFile(string file)
        {
            DateTime dDate;
            // This is the fallback, kept when the file cannot be read, its first line is blank or
            // the text does not parse.
            string sDate = "01/01/2000";
            try
            {
                string sRemoteFileDate;
                StreamReader reader = new StreamReader(file);
                // Only the first line is read. For an empty file ReadLine returns null, the Trim
                // call below throws into the catch, and the fallback is kept.
                sRemoteFileDate = reader.ReadLine();
                reader.Close();

                if (!string.IsNullOrEmpty(sRemoteFileDate.Trim()))
                {
                    sDate = sRemoteFileDate;
                }
            }
            catch (Exception ex)
            {
                var e = ex.Message;
            }
            // TryParse uses the current culture, so the same text can give a different day on
            // machines with another date format.
            if (!DateTime.TryParse(sDate, out dDate))
            {
                sDate = "01/01/2000";
                dDate = Convert.ToDateTime("01/01/2000 00:00:00");
            }
            return dDate;
        }
    }
}
