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

            var again = new IniFile("configuration.ini");
            Assert.Equal("/other/InnDataBase.mdb", again.IniReadValue("CONECTION", "Path"));
            Assert.Equal("1", again.IniReadValue("DEFAULT", "DefaultRun"));
            Assert.Equal("/backup/InnDataBase.mdb", again.IniReadValue("BACKUP", "BackupPath"));
            Assert.Equal("", again.IniReadValue("DEFAULT", "Reg"));
        }

        [Fact]
        public void AShortDateParameterIsComparedAsADate()
        {
            Sql("INSERT INTO InnBudgetR(Category, DataTimeBox) VALUES('Rent', ?), ('Insurance', ?)", new DateTime(2026, 12, 1), new DateTime(2027, 1, 2));
            var grid = new DataGridView();
            var host = new Form();
            host.Controls.Add(grid);
            host.Show();
            var check = new CheckForm(grid, new DataGridView(), new ComboBox(), new ComboBox());
            check.DataTimePicker = new DateTimePicker { Value = new DateTime(2026, 12, 11) };

            check.RecurringLoadGrid("SELECT ID,DayBox,MonthText,SesoneBox,DataTimeBox,Category,GroupComboBox,Market,Notes,QtyBox,PriceUnit,Price,StatusTrans,UnitsLabel,DayCheck,SecundDate,StatusChack FROM InnBudgetR WHERE DataTimeBox<=?", grid);

            Assert.Equal(new[] { "Rent" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value.ToString()));
        }
    }
}
