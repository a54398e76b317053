/*
 * Downloads the database file into a temporary file on a background worker while showing byte
 * counts and speed, then swaps the download into the deployment data directory. Loading the form
 * calls DownloadStart, which picks the temp file and URL and starts the worker. doWork streams the
 * response to disk and hands each progress update to the UI thread through Invoke, and
 * completeWork runs on the UI thread once the loop ends. Cancelling or closing the form goes
 * through CloseProgressBarForm, which shares the stream fields and the closing flag with these
 * steps.
 */
using System;
using System.IO;               // for file class
using System.Net;              // for webrequest class
using System.Windows.Forms;
using System.ComponentModel;
using OBSARIA.XRefTool.Offline.Properties;
using System.Diagnostics;
using System.Deployment.Application;

namespace OBSARIA.XRefTool.Offline
{
    public partial class ProgressBarForm : Form
    {
        Settings props = new Settings();
        private Stopwatch timer;
        private long loaded;
        private double speed;
        /// <summary>
        /// Each read copies at most this many bytes, so progress is refreshed once per chunk.
        /// </summary>
        private Byte[] buffer = new Byte[32769];        // buffer for reading source file
        private string url;
        private string des;      // to store destination directory and file
        private string localTempFile;
        private long totBytes, curBytes, readBytes;    // long for largeval
        private BinaryReader bis;
        private FileStream fos;        
        private bool closing;          // set once the form is closing, so that Close is not called again

        private delegate object refreshGUIDel();


        // public property to keep track of worker.
        public BackgroundWorker worker
        {
            get { return withEventsField_worker; }
            // Replacing the worker moves the DoWork and Disposed handlers from the old instance to
            // the new one, so only the current worker runs the download.
            set
            {
                if (withEventsField_worker != null)
                {
                    withEventsField_worker.DoWork -= new System.ComponentModel.DoWorkEventHandler(doWork);
                    withEventsField_worker.Disposed -= new System.EventHandler(workerDisposing);
                }
                withEventsField_worker = value;
                if (withEventsField_worker != null)
                {
                    withEventsField_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(doWork);
                    withEventsField_worker.Disposed += new System.EventHandler(workerDisposing);
                }
            }
        }

        #region Constructor
        // use BackgroundWorker class to download asynchronously.
        private BackgroundWorker withEventsField_worker = new BackgroundWorker();
        public ProgressBarForm()
        {
            InitializeComponent();
            FormClosing += ProgressBarForm_FormClosing;
            worker.DoWork += new DoWorkEventHandler(doWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(completeWork);
        }
        #endregion

        #region Public Methods

        private void ProgressBarForm_Load(object sender, System.EventArgs e)
        {
            this.DownloadStart();
        }

        public void doWork(object sender, DoWorkEventArgs e)
        {
            timer = new Stopwatch();
            WebRequest WebReq = WebRequest.Create(url);        // url 
            // GetResponse blocks, but only the worker thread. ContentLength, copied into totBytes
            // below, is -1 when the server sends no length.
            WebResponse WebResp = WebReq.GetResponse();
            bis = new BinaryReader(WebResp.GetResponseStream());

            fos = new FileStream(des, FileMode.Create, FileAccess.Write);
            totBytes = WebResp.ContentLength;
            timer.Start();

            while (true)
            {
                readBytes = bis.Read(buffer, 0, buffer.Length);
                if (readBytes == 0) break;            // read until read is zero.
                fos.Write(buffer, 0, Convert.ToInt32(readBytes));
                curBytes += readBytes;
                loaded += readBytes;

                // Speed is the kilobytes counted since the last reset. For example, 524288 bytes
                // within one second gives 512 KB/s, after which loaded and the stopwatch start
                // over.
                if (timer.ElapsedMilliseconds >= 1000) // To elapsed a second, timer is running
                {
                    speed = loaded / 1024;
                    loaded = 0;
                    timer.Reset();
                    timer.Start();
                }

                // Invoke runs refreshGUI on the UI thread and waits for it, because controls may
                // only be touched from the thread that created them.
                percentLBL.Invoke(new refreshGUIDel(refreshGUI));
              
            }// while(true)

            timer.Stop();
            fos.Close();    // close after complete process
            bis.Close();

        }

        /// <summary>
        /// This runs on the UI thread. An exception thrown in doWork arrives in e.Error, and its
        /// message is shown only if the form is not already closing.
        /// </summary>
        public void completeWork(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (!this.closing)
                {
                    MessageBox.Show(e.Error.Message);
                    this.CloseProgressBarForm();
                }
                return;
            }
            string dbName ="XRefTool.sdf";
            string databaseWebPath = this.props.databaseWebPath;
            // The target is the ClickOnce data directory, so this path exists only for a deployed
            // application.
            string databasePath = ApplicationDeployment.CurrentDeployment.DataDirectory;
            databasePath = databasePath + "\\" + dbName;
            try
            {
                // copy download file beside the database first, so that a failed copy keeps the old one
                File.Copy(localTempFile, databasePath + ".new", true);
                if (File.Exists(databasePath))
                {
                    File.Delete(databasePath);
                }
                File.Move(databasePath + ".new", databasePath);
                // The temp file is removed only after the swap succeeds; on failure the message is
                // shown and the form stays open.
                File.Delete(localTempFile);

                CloseProgressBarForm();

            }
            catch (Exception ex)
            {
                string z = "Error accessing " + databaseWebPath + " - " + ex.Message;
                MessageBox.Show(z);
            }
        }
        
        private void workerDisposing(object sender, System.EventArgs e)
        {
            fos.Close();
            bis.Close();
        }

        #endregion Public Methods

        #region Private Methods

        private void DownloadStart()
        {
            try
            {
                // GetTempFileName creates an empty file with a unique name, which doWork then
                // overwrites with FileMode.Create.
                localTempFile = System.IO.Path.GetTempFileName();
                url = this.props.databaseWebPath + "XRefTool.sdf.deploy"; // Insert URL as required
                des = localTempFile;                                        // Insert location and name as required
                worker.WorkerSupportsCancellation = true;
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                string s = ex.ToString();
            }
        }
        
        private object refreshGUI()
        {
            // Values are shown in KB; for example, curBytes 1048576 with totBytes 2097152 shows
            // "1024 KiloByte / 2048 KiloByte".
            float kbcur = curBytes / 1024;
            float kbtot = totBytes / 1024;

            // ContentLength is -1 when the server sends none; the bar then stays as it is
            if (totBytes > 0)
            {
                DownloadProgressBar.Maximum = Convert.ToInt32(totBytes);
                DownloadProgressBar.Value = Convert.ToInt32(curBytes);
            }
            this.percentLBL.Text = kbcur + " KiloByte / " + kbtot + " KiloByte @ " +
            speed + " KB/s";
            return null;
        }

        private void CancelBTN_Click(object sender, System.EventArgs e)
        {
            this.CloseProgressBarForm();
        }

        private void ProgressBarForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set first so that CloseProgressBarForm does not call Close again from
            // inside FormClosing, and completeWork stays silent about the interrupted download.
            this.closing = true;
            this.CloseProgressBarForm();
        }
        
        private void CloseProgressBarForm()
        {
            try
            {
                // CancelAsync only records a cancellation request; the streams are closed and the
                // partial temp file is deleted here whatever state the worker is in.
                worker.CancelAsync();
                worker.Dispose();
                // The null-conditional calls cover a cancel that comes before doWork has opened
                // the streams.
                fos?.Close();
                bis?.Close();
                System.IO.File.Delete(des);
                if (!this.closing)
                    this.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion
    }
}
