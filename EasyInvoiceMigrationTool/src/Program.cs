/*
 * Reads an ODBC data source name from the current user's registry key named after the program's
 * startup folder, then opens a connection with it. The open connection goes into the static
 * clsMainClass.Gcon before the migration form starts, so it is ready when the form runs. If no
 * name is found or the connection fails, an error box is shown and the program exits.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using Microsoft.Win32;

namespace EasyInvoiceMigrationTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string dsnname = ReadDSNName();
            // ReadDSNName returns an empty string, never null, when nothing is configured, so the
            // empty check is what catches that case.
            if (dsnname != null && dsnname != "")
            {
                clsMainClass.Gcon = new OdbcConnection(@"DSN=" + dsnname);
                try
                {
                    clsMainClass.Gcon.Open();
                }
                catch (Exception ex)
                {
                    // Returning here ends the program without creating any form.
                    MessageBox.Show(ex.Message + "\n\nPlease configure the database connection from Easy Invoice software", "Easy Invoice Data Migration Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMigration());
            }
            else
            {
                MessageBox.Show("Please configure the database connection from Easy Invoice software", "Easy Invoice Data Migration Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        public static string ReadDSNName()
        {
            //Reading DSN Name from Registry Keys 
            string dsn_name = "";
            string application_name = "";
            try
            {
                string appstartup = Application.StartupPath;
                // For a startup path like C:\Tools\Invoice, endindex points past the last
                // backslash and the substring gives "Invoice".
                int endindex = appstartup.LastIndexOf("\\") + 1;
                int length = appstartup.Length - endindex;
                application_name = appstartup.Substring(endindex, length);
                RegistryKey reg_key = Registry.CurrentUser.OpenSubKey(@"Software\" + application_name, true);
                if (reg_key != null)
                {
                    dsn_name = (string)reg_key.GetValue("DSN");
                    reg_key.Close();
                    // GetValue returns null when the DSN value is absent.
                    if(dsn_name == null)
                    {
                        return "";
                    }
                    else
                    {
                        return dsn_name;
                    }
                }
                else
                {
                return "";
                }
            }
            catch (Exception ex)
            {
                // After any exception, the empty result also makes Main show its configuration
                // message.
                MessageBox.Show(ex.Message, "Easy Invoice Data Migration Tool", MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
                return "";

            }
        }
    }
}
