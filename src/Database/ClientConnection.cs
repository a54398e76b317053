/*
 * Holds one shared SQL Server Compact connection and builds its connection string from a file
 * name, a password and a directory. GetInstance creates the single instance on first use.
 * GetConnection creates the connection once and reopens it whenever it is closed, so all callers
 * share the same connection object. The directory is chosen on its first read: the ClickOnce data
 * directory when network deployed, otherwise the executable's startup folder.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Deployment.Application;

namespace OBSARIA.XRefTool.Offline.Database
{
    /// <summary>
    /// Process-wide holder for one SQL Server Compact connection to the password-protected database
    /// file; get it through GetInstance.
    /// </summary>
    public class ClientConnection : IDisposable
    {
        private const int HRESULT_SQLCE_UPGRADE_NOT_REQUIRED = unchecked((int)0x80004005);

        private string databaseFilename;
        public string DatabaseFilename
        {
            get { return databaseFilename; }
            set { databaseFilename = value; }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private string databasePath;
        public string DatabasePath
        {
            get
            {
                // The constructor sets the path empty so that the first read picks a folder. The
                // result is cached, and assigning an empty path again makes the next read choose
                // anew.
                if (databasePath == "")
                {
                    if (ApplicationDeployment.IsNetworkDeployed)
                    {
                        databasePath = ApplicationDeployment.CurrentDeployment.DataDirectory;
                    }
                    else
                    {
                        databasePath = Application.StartupPath;
                    }
                }
                return databasePath;
            }
            set { databasePath = value; }
        }



        public string GetFullpath()
        {
            return (Path.Combine(DatabasePath, DatabaseFilename));
        }

        public string GetConnectionString()
        {
            // This string is rebuilt from the current properties on every call. GetConnection uses
            // it only when it first creates the connection, so later changes to the path, file
            // name or password do not reach the existing connection.
            return String.Format("Data Source={0};Password={1}", GetFullpath(), Password);
        }





        static ClientConnection _instance;
        private SqlCeConnection connection;


        private ClientConnection()
        {
            password = "<database-password>";
            databaseFilename = "XRefTool.sdf";
            databasePath = "";
        }

        public static ClientConnection GetInstance()
        {
            // The instance is created on the first call, and every later call returns that same
            // object.
            if (_instance == null)
                _instance = new ClientConnection();

            return _instance;
        }



        public SqlCeConnection GetConnection()
        {
            if (null == connection)
            {
                connection = new SqlCeConnection();
                connection.ConnectionString = this.GetConnectionString();
            }
            // Only a Closed connection is reopened; a connection in any other state is returned as
            // it is.
            if (ConnectionState.Closed == connection.State)
                connection.Open();

            return connection;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The managed flag is not consulted: the connection, if one was created, is disposed in
        /// both cases.
        /// </summary>
        protected virtual void Dispose(bool managed)
        {
            if (null != connection)
                connection.Dispose();

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
