/*
 * Holds the DataGridViewColumnHeaderCell passed to its constructor in a private field and defines
 * no other behaviour.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace InnovationsBudget
{
    internal class DataGridViewAutoFilterColumnHeaderCell
    {

        private DataGridViewColumnHeaderCell dataGridViewColumnHeaderCell;


        public DataGridViewAutoFilterColumnHeaderCell(DataGridViewColumnHeaderCell dataGridViewColumnHeaderCell)
        {
            this.dataGridViewColumnHeaderCell = dataGridViewColumnHeaderCell;
        }
    }
}
