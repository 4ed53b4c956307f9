/*
 * Checks the settings form opened from the main window's Settings menu. A save writes each value
 * to the registry under a name prefixed with the company code 1, updates the static names on
 * clsMainClass, and the values are read back when the form opens again. A refused save writes
 * nothing and leaves the edits on screen. UI.Run wraps each whole sequence, so every box raised
 * while opening, editing and saving is collected in order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyInvoice.Tests
{
    public class SettingsTests
    {
        static void Set(frmSettings f, string control, string text) { ((Control)UI.Get(f, control)).Text = text; }

        static string Text(frmSettings f, string control) { return ((Control)UI.Get(f, control)).Text; }

        [Fact]
        public void SaveWritesEachValueUnderTheCompanyAndPutsTheTallyNamesInEffect()
        {
            Db.Company();
            // Blank values for company 1 first, so the assertions see what this save wrote rather
            // than a previous run's.
            foreach (var name in new[] { "TallySalesName", "TallyReceiptName", "TallyContraName", "AutoBackup", "BackupLocation" })
                clsMainClass.WriteValueToRegKey("1" + name, "");
            // The temp folder exists, so the backup-location check passes.
            string folder = Path.GetTempPath();
            using (var main = new frmMain())
            {
                var shown = UI.Run(() =>
                {
                    var f = (frmSettings)UI.Open(main, "Settings");
                    Set(f, "txtTallySalesName", "GST Sales");
                    Set(f, "txtTallyReceiptName", "Receipt");
                    Set(f, "txtTallyContraName", "Contra");
                    ((CheckBox)UI.Get(f, "chkAutoBackup")).Checked = true;
                    Set(f, "txtLocation", folder);
                    UI.Click(f, "btnSave_Click");
                });
                Assert.Equal(new[] { "Successfully Updated." }, shown);
                Assert.Equal("GST Sales", clsMainClass.GetValueFromRegKey("1TallySalesName"));
                Assert.Equal("True", clsMainClass.GetValueFromRegKey("1AutoBackup"));
                Assert.Equal(folder, clsMainClass.GetValueFromRegKey("1BackupLocation"));
                // The save updates the in-memory names as well as the registry.
                Assert.Equal("GST Sales", clsMainClass.GstrTallySalesName);
                Assert.Equal("Receipt", clsMainClass.GstrTallyReceiptName);
                Assert.Equal("Contra", clsMainClass.GstrTallyContraName);

                // Opening the form again fills its boxes from the stored values.
                var again = (frmSettings)UI.Open(main, "Settings");
                Assert.Equal("GST Sales", Text(again, "txtTallySalesName"));
                Assert.Equal(folder, Text(again, "txtLocation"));
            }
        }

        [Fact]
        public void ARejectedSaveWritesNothingAndKeepsTheEdits()
        {
            Db.Company();
            // A known prior value, so a save that writes nothing leaves Old behind.
            clsMainClass.WriteValueToRegKey("1TallySalesName", "Old");
            using (var main = new frmMain())
            {
                frmSettings f = null;
                var shown = UI.Run(() =>
                {
                    f = (frmSettings)UI.Open(main, "Settings");
                    Set(f, "txtTallySalesName", "New");
                    ((ComboBox)UI.Get(f, "cboDefaultSales")).SelectedIndex = 2;
                    UI.Click(f, "btnSave_Click");
                    // Pumps pending window messages before the form is edited again.
                    Application.DoEvents();
                    ((ComboBox)UI.Get(f, "cboDefaultSales")).SelectedIndex = 0;
                    ((CheckBox)UI.Get(f, "chkAutoBackup")).Checked = true;
                    // A folder that does not exist is refused with the backup-location message.
                    Set(f, "txtLocation", "/no/such/folder");
                    UI.Click(f, "btnSave_Click");
                    Application.DoEvents();
                    // Coming back to the window activates it again (raised here as Windows does).
                    UI.Call(f, "OnActivated", EventArgs.Empty);
                });
                Assert.Equal(new[] { "You must select the any one bank account if default sales is card sales.", "Data backup location does not exists." }, shown);
                // Neither refusal wrote the registry, and reactivating the form kept the typed
                // texts instead of reloading them.
                Assert.Equal("Old", clsMainClass.GetValueFromRegKey("1TallySalesName"));
                Assert.Equal("New", Text(f, "txtTallySalesName"));
                Assert.Equal("/no/such/folder", Text(f, "txtLocation"));
            }
        }
    }
}
