using System;
using System.Data;
using System.Windows.Forms;

namespace DrugStore
{
    /// <summary>
    /// Mono's DataGridViewComboBoxCell shows its value, an id, where .NET shows the matching item's
    /// DisplayMember; grids whose combo box columns are bound to a DataTable format them here.
    /// </summary>
    static class ComboBoxColumnText
    {
        public static void Format(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn column = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (column != null && e.Value != null && e.Value != DBNull.Value)
            {
                DataRow[] items = ((DataTable)column.DataSource).Select(column.ValueMember + " = " + e.Value);
                if (items.Length > 0)
                {
                    e.Value = items[0][column.DisplayMember];
                    e.FormattingApplied = true;
                }
            }
        }
    }
}
