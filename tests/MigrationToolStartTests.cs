/*
 * Checks that the migration tool's Main opens its window only once a DSN value that connects is
 * stored under the current user's registry key. SetDsn writes or removes that value, and each run
 * calls the non-public Program.Main through reflection. The message boxes and any frmMigration
 * opened are collected in order.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace EasyInvoice.Tests
{
    public class MigrationToolStartTests
    {
        static readonly Type Program = typeof(EasyInvoiceMigrationTool.frmMigration).Assembly.GetType("EasyInvoiceMigrationTool.Program");

        static void SetDsn(string dsn)
        {
            string path = Application.StartupPath;
            // The key is Software\ plus the last segment of the startup path: a folder ending in
            // \Tool gives Software\Tool.
            string key = @"Software\" + path.Substring(path.LastIndexOf("\\") + 1);
            // With false, DeleteValue does not throw when the value is already absent, so clearing
            // works on a fresh key.
            if (dsn == null) Registry.CurrentUser.CreateSubKey(key).DeleteValue("DSN", false);
            else Registry.CurrentUser.CreateSubKey(key).SetValue("DSN", dsn);
        }

        [Fact]
        public void StartsOnlyOnceEasyInvoiceHasRecordedTheDsn()
        {
            SetDsn(null);
            // Passing frmMigration lets an opened window appear in shown as its type name and
            // title, as the third run asserts.
            var shown = UI.Run(() => UI.Call(Program, "Main"), DialogResult.OK, null, typeof(EasyInvoiceMigrationTool.frmMigration));
            Assert.Equal(new[] { "Please configure the database connection from Easy Invoice software" }, shown);

            // A DSN that does not connect gives the configuration message, and no window.
            SetDsn("NoSuchDsn");
            shown = UI.Run(() => UI.Call(Program, "Main"), DialogResult.OK, null, typeof(EasyInvoiceMigrationTool.frmMigration));
            // Only the end of the single message is fixed, so only its ending is checked.
            Assert.EndsWith("Please configure the database connection from Easy Invoice software", Assert.Single(shown));

            SetDsn("EasyConTest");
            shown = UI.Run(() => UI.Call(Program, "Main"), DialogResult.OK, null, typeof(EasyInvoiceMigrationTool.frmMigration));
            Assert.Equal(new[] { "[frmMigration] Easy Invoice Data Migration Tool V3.0" }, shown);
            // The connection string is built straight from the stored DSN.
            Assert.Equal("DSN=EasyConTest", EasyInvoiceMigrationTool.clsMainClass.Gcon.ConnectionString);
        }
    }
}
