/*
 * Builds a SQL Server Compact database from two embedded scripts in a fresh temp folder and points
 * the ClientConnection singleton at it once per run. It then opens MainForm there while a timer
 * closes the disclaimer. Field and Raise let tests reach private controls and protected event
 * methods.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OBSARIA.XRefTool.Offline;
using OBSARIA.XRefTool.Offline.Database;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XRefTool.Tests
{
    /// <summary>
    /// The program's database, made from src/Database/XRefTool.sql and stubs/sample-data.sql in a
    /// folder of its own, and MainForm opened on it as Program.Main opens it.
    /// </summary>
    static class SampleDatabase
    {
        /// <summary>
        /// Null until the first Use, after which every test works on the database in this folder.
        /// </summary>
        private static string folder;

        public static void Make(string path)
        {
            string connectionString = "Data Source=" + path;
            new SqlCeEngine(connectionString).CreateDatabase();
            using (SqlCeConnection connection = new SqlCeConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                foreach (string file in new[] { "XRefTool.sql", "sample-data.sql" })
                {
                    using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(file)))
                    {
                        // Each script is split at ';' and run piece by piece, schema before data.
                        // Blank pieces, such as the one after the last ';', are skipped.
                        foreach (string statement in reader.ReadToEnd().Split(';'))
                        {
                            if (statement.Trim() != "")
                            {
                                SqlCeCommand command = connection.CreateCommand();
                                command.CommandText = statement;
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Points ClientConnection at the sample database, once for the whole run.</summary>
        public static void Use()
        {
            if (folder == null)
            {
                folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                Make(Path.Combine(folder, "XRefTool.sdf"));
                ClientConnection.GetInstance().DatabasePath = folder;
            }
        }

        /// <summary>Opens MainForm, closing the disclaimer that it shows; tells whether it was shown.</summary>
        public static MainForm OpenMainForm(out bool disclaimerShown)
        {
            Use();
            bool shown = false;
            Timer timer = new Timer { Interval = 50 };
            // A Windows Forms timer ticks only through a running message loop. So during the
            // MainForm constructor it can fire only inside a dialog loop, such as the
            // disclaimer's.
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is DisclaimerForm)
                    {
                        shown = true;
                        open.Close();
                        // Closing changes Application.OpenForms, so the loop stops rather than go
                        // on over the changed collection.
                        break;
                    }
                }
            };
            timer.Start();
            MainForm form = new MainForm();
            timer.Dispose();
            form.Show();
            disclaimerShown = shown;
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            // Only private instance fields declared on the owner's own type are found; a wrong
            // name gives null and then a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Raises an event of a control as Windows Forms does, through its protected On... method.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            MethodInfo raise = null;
            // DeclaredOnly finds a method only on its declaring type, so the loop climbs base
            // types. Invoke dispatches virtually, so the control's override still runs.
            for (Type type = control.GetType(); raise == null; type = type.BaseType)
            {
                raise = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            }
            raise.Invoke(control, new object[] { e });
        }
    }
}
