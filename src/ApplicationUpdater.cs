/*
 * Checks a ClickOnce deployment for a newer application version, installs it if the user agrees or
 * the update is required, and restarts; then it checks for a database update and applies it if the
 * user agrees. Update is the entry point: outside a network deployment it goes straight to
 * UpdateDatabase. Any failure while reaching, checking or installing the deployment shows a
 * message and returns, so the database step is skipped. UpdateDatabase reads integer codes from
 * Utilities: 0 for failure, 1 for an update available or applied, and 2 for nothing to do. A
 * successful install of either kind restarts and exits, so nothing later runs in the old instance.
 */
using OBSARIA.XRefTool.Offline.Database;
using System;
using System.Linq;
using System.Deployment.Application;
using System.Windows.Forms;
using System.Data.Common;
using OBSARIA.XRefTool.Offline;

namespace OBSARIA.XRefTool.Offline
{
    class ApplicationUpdater
    {
        /// <summary>
        /// currentVersionDate is not used here; it is only passed on to UpdateDatabase at the end.
        /// </summary>
        public static void Update(DateTime currentVersionDate)
        {
            UpdateCheckInfo info = null;

            // CurrentDeployment is only usable in a network-deployed process, so a locally run
            // copy skips the whole application check and only checks the database.
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = null;

                try
                {
                    // If the deployment cannot be obtained, the method returns before the database
                    // check as well.
                    ad = ApplicationDeployment.CurrentDeployment;
                }
                catch (Exception de)
                {
                    de.ToString();
                    MessageBox.Show("The new version of the application cannot be downloaded at this time.\nPlease check your network connection, or try again later.\n\n(If this problem persists, please download the latest tool from www.vendor-tools.example)");
                    return;
                }

                try
                {
                    // CheckForDetailedUpdate contacts the deployment server. Each of the three
                    // exception types caught below gets its own message, and all of them return,
                    // so UpdateDatabase is skipped. Other exception types are not caught here and
                    // propagate to the caller.
                    info = ad.CheckForDetailedUpdate();
                }
                catch (DeploymentDownloadException dde)
                {
                    dde.ToString();
                    MessageBox.Show("The new version of the application cannot be downloaded at this time.\nPlease check your network connection, or try again later.\n\n(If this problem persists, please download the latest tool from www.vendor-tools.example)");
                    return;
                }
                catch (InvalidDeploymentException ide)
                {
                    ide.ToString();
                    MessageBox.Show("Cannot check for new version of the application.\nThe ClickOnce deployment is corrupt.\nPlease reinstall the application and try again.");
                    return;
                }
                catch (InvalidOperationException ioe)
                {
                    ioe.ToString();
                    MessageBox.Show("This application can not be updated. It is likely not a ClickOnce application.\n\nPlease download the latest tool from www.vendor-tools.example");
                    return;
                }

                try
                {
                    // info is non-null here because every catch above returns.
                    if (info.UpdateAvailable)
                    {
                        Boolean doUpdate = true;

                        // An optional update asks the user first. A required update, where the
                        // running version is below MinimumRequiredVersion, only informs the user
                        // and then installs.
                        if (!info.IsUpdateRequired)
                        {
                            DialogResult dr = MessageBox.Show("An application update is available. Would you like to update the application now?", "Update Available", MessageBoxButtons.YesNo);


                            if (DialogResult.No == dr)
                            {
                                doUpdate = false;
                            }
                        }
                        else
                        {
                            MessageBox.Show("This application has detected a mandatory update for current version to version " + info.MinimumRequiredVersion.ToString() + ". The application will now install the update and restart.", "Update Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // doUpdate is false only when the user answered No to an optional update;
                        // execution then falls through to the database check.
                        if (doUpdate)
                        {
                            try
                            {
                                // The wait cursor covers the blocking download. It is reset both
                                // after success and in the download-failure catch.
                                Cursor.Current = Cursors.WaitCursor;
                                ad.Update();
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show("The application has been upgraded, and will now restart.");

                                // The shortcut is created after the new version is installed and
                                // before the process restarts.
                                Utilities.CreateShortcut();

                                // Exit ends this process right after Restart so that
                                // UpdateDatabase does not run in the old instance.
                                Application.Restart();
                                Environment.Exit(0);
                            }
                            catch (DeploymentDownloadException dde)
                            {
                                dde.ToString();
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show("Cannot install the latest version of the application.\n\nPlease check your network connection, or try again later.\n\n(If this problem persists, please download the latest tool from www.vendor-tools.example)");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // No update means no restart; the database check below still runs.
                        MessageBox.Show("No update available.","No Update Available", MessageBoxButtons.OK);
                    }
                }
                catch (Exception de)
                {
                    // This catch also handles exceptions from ad.Update other than
                    // DeploymentDownloadException, and from shortcut creation. It returns, so no
                    // database check follows.
                    de.ToString();
                    MessageBox.Show("The new version of the application can not be downloaded at this time.\nPlease check your network connection, or try again later.\n\n(If this problem persists, please download the latest tool from www.vendor-tools.example)");
                    return;
                }

            }
            // This line is reached when the process is not network deployed, when no update
            // exists, or when the user declined an optional update.
            UpdateDatabase(currentVersionDate);
        }

        public static void UpdateDatabase(DateTime currentVersionDate)
        {
            // The catch below returns, so the code after the try block only sees a value that
            // CheckForDataBaseUpdate actually returned.
            int retDBUpdate = 0;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                retDBUpdate = Utilities.CheckForDataBaseUpdate(currentVersionDate);
                Cursor.Current = Cursors.Default;

                // 0 means the check itself failed, so the user is told and no prompt follows.
                if (retDBUpdate == 0)
                {
                    MessageBox.Show("The new version of the database cannot be downloaded at this time.\nPlease check your network connection, or try again later.\n\n(If this problem persists, please download the latest tool from www.vendor-tools.example)");
                    return;
                }
            }
            catch (Exception de)
            {
                de.ToString();
                MessageBox.Show("The new version of the database cannot be downloaded at this time.\nPlease check your network connection, or try again later.\n\n(If this problem persists, please download the latest tool from www.vendor-tools.example)");
                return;
            }

            if (retDBUpdate == 1)
            {
                Boolean doUpdate = true;
                // 1 means a newer database exists; the user decides whether to download it.
                DialogResult dr = MessageBox.Show("A database update is available. Would you like to update the database now?\n\n The update process will do an internal ~12 MB download.", "Update Available", MessageBoxButtons.YesNo);

                if (DialogResult.No == dr)
                {
                    doUpdate = false;
                }

                if (doUpdate)
                {
                    int retDBUpdateDo = 0;
                    Cursor.Current = Cursors.WaitCursor;
                    // DoDatabaseUpdate uses its own codes: 1 means applied, which restarts and
                    // exits; 2 means nothing to apply; 0 means the download failed. Any other
                    // value shows no message.
                    retDBUpdateDo = Utilities.DoDatabaseUpdate();
                    Cursor.Current = Cursors.Default;

                    if (retDBUpdateDo == 1)
                    {
                        MessageBox.Show("The database has been upgraded, and will now restart.");
                        Application.Restart();
                        Environment.Exit(0);
                    }
                    if (retDBUpdateDo == 2)
                    {
                        MessageBox.Show("No database update available.");
                    }
                    if (retDBUpdateDo == 0)
                    {
                        MessageBox.Show("The new version of the database cannot be downloaded at this time.\nPlease check your network connection, or try again later.\n\n(If this problem persists, please download the latest tool from www.vendor-tools.example)");
                    }
                }
            }
            // 2 means the database is current. A code other than 0, 1 or 2 from the check shows no
            // message at all.
            if (retDBUpdate == 2)
            {
                MessageBox.Show("No database update available");
                return;
            }
        }
    }
}
