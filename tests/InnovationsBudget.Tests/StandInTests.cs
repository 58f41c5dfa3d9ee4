/*
 * Checks two behaviours the program builds on. IniFile values must survive to a new IniFile on the
 * same file, and a DateTime parameter compared against stored dates must select rows by calendar
 * order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ini;
using Xunit;

namespace InnovationsBudget.Tests
{
    // What the program's code rests on in kernel32 and Jet.
    public class StandInTests : FormTest
    {
        [Fact]
        public void IniValuesAreWrittenAndReadBack()
        {
            Ini.IniWriteValue("BACKUP", "BackupPath", "/backup/InnDataBase.mdb");
            Ini.IniWriteValue("CONECTION", "Path", "/other/InnDataBase.mdb");

            // A second instance reads the file again, so the values must have been written to disk
            // rather than kept in memory.
            var again = new IniFile("configuration.ini");
            Assert.Equal("/other/InnDataBase.mdb", again.IniReadValue("CONECTION", "Path"));
            Assert.Equal("1", again.IniReadValue("DEFAULT", "DefaultRun"));
            Assert.Equal("/backup/InnDataBase.mdb", again.IniReadValue("BACKUP", "BackupPath"));
            // A key that was never written reads back as an empty string.
            Assert.Equal("", again.IniReadValue("DEFAULT", "Reg"));
        }

        [Fact]
        public void AShortDateParameterIsComparedAsADate()
        {
            Sql("INSERT INTO InnBudgetR(Category, DataTimeBox) VALUES('Rent', ?), ('Insurance', ?)", new DateTime(2026, 12, 1), new DateTime(2027, 1, 2));
            var main = new MainForm();
            main.Show();

            main.DataTimePicker.Value = new DateTime(2026, 12, 11);

            // With the picker on 11 December 2026, only Rent, dated 1 December, is due. Insurance,
            // dated 2 January 2027, must not be listed.
            Assert.Equal(new[] { "Rent" }, main.ReccuringGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Category"].Value.ToString()));
        }
    }
}
