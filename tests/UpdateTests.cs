/*
 * Tests the update check and download of Utilities through a local HTTP proxy that serves files
 * from a temp folder. It also tests the date read from an empty or missing version file. The
 * default proxy and ClientConnection's folder are swapped in and restored afterwards.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using OBSARIA.XRefTool.Offline;
using OBSARIA.XRefTool.Offline.Database;
using Xunit;

namespace XRefTool.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// An HTTP proxy on 127.0.0.1 that answers every request with the file of its folder that the
        /// requested URL ends in, as the program reaches the update server through http_proxy.
        /// </summary>
        private sealed class UpdateServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, read back through Port.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly string folder;

            public UpdateServer(string folder)
            {
                this.folder = folder;
                this.listener.Start();
                // A background thread does not keep the test process alive after the run.
                new Thread(this.Serve) { IsBackground = true }.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)this.listener.LocalEndpoint).Port; }
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = this.listener.AcceptTcpClient())
                        using (NetworkStream stream = client.GetStream())
                        {
                            StreamReader reader = new StreamReader(stream);
                            // A proxied request line carries the absolute URL as its second word.
                            // The part after the URL's last slash, such as XRefTool_Version.txt,
                            // picks the file.
                            string url = reader.ReadLine().Split(' ')[1];
                            // Headers are skipped up to the blank line that ends them.
                            while (!string.IsNullOrEmpty(reader.ReadLine()))
                            {
                            }
                            byte[] body = File.ReadAllBytes(Path.Combine(this.folder, url.Substring(url.LastIndexOf('/') + 1)));
                            // Content-Length tells the client where the body ends; each connection
                            // serves one request and is then closed.
                            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n");
                            stream.Write(head, 0, head.Length);
                            stream.Write(body, 0, body.Length);
                        }
                    }
                }
                catch (SocketException)
                {
                }
            }

            public void Dispose()
            {
                this.listener.Stop();
            }
        }

        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        [Fact]
        public void TheCheckComparesTheServedDateAndTheUpdateDownloadsTheServedDatabase()
        {
            string served = NewFolder();
            File.WriteAllText(Path.Combine(served, "XRefTool_Version.txt"), "2026-12-01\n");
            File.WriteAllText(Path.Combine(served, "XRefTool.sdf.deploy"), "served database");
            ClientConnection connection = ClientConnection.GetInstance();
            // The singleton's folder and the default proxy are shared with other tests, so both
            // are saved here and restored in finally.
            string databasePath = connection.DatabasePath;
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            using (UpdateServer server = new UpdateServer(served))
            {
                try
                {
                    WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", server.Port);
                    // A fresh folder keeps the download from replacing the sample database.
                    connection.DatabasePath = NewFolder();
                    // A check date one day before the served date gives 1, and the served date
                    // itself gives 2.
                    Assert.Equal(1, Utilities.CheckForDataBaseUpdate(new DateTime(2026, 11, 30)));
                    Assert.Equal(2, Utilities.CheckForDataBaseUpdate(new DateTime(2026, 12, 1)));
                    Assert.Equal(1, Utilities.DoDatabaseUpdate());
                    Assert.Equal("served database", File.ReadAllText(connection.GetFullpath()));
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                    connection.DatabasePath = databasePath;
                }
            }
        }

        [Fact]
        public void AnEmptyOrUnreadableVersionFileGivesTheFirstOfJanuary2000()
        {
            // GetTempFileName creates an empty file; the same name with .missing added names no
            // file.
            string empty = Path.GetTempFileName();
            Assert.Equal(new DateTime(2000, 1, 1), Utilities.GetVersionDateFromFile(empty));
            Assert.Equal(new DateTime(2000, 1, 1), Utilities.GetVersionDateFromFile(empty + ".missing"));
        }
    }
}
